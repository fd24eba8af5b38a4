// Stands in for Xamarin.Essentials.Geolocation: the phone's position is the host's HOST_GPS setting
// ("latitude,longitude" in degrees); with none set there is no fix, and the request ends empty after its timeout.
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Geolocation
    {
        public static async Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            // This only checks the status; Xamarin.Essentials asks for the permission when it is
            // not yet granted and throws only if it is still refused.
            if (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() != PermissionStatus.Granted)
                throw new PermissionException("LocationWhenInUse permission was not granted: " + PermissionStatus.Denied);

            var parts = (Platform.GetHostSetting("HOST_GPS") ?? string.Empty).Split(',');
            if (parts.Length >= 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
            {
                return new Location(latitude, longitude);
            }

            await Task.Delay(request.Timeout);
            return null;
        }
    }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; set; }

        public TimeSpan Timeout { get; set; }
    }

    public enum GeolocationAccuracy
    {
        Default = 0,
        High = 4
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
