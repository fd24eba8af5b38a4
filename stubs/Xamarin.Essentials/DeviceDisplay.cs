// Stands in for Xamarin.Essentials.DeviceDisplay and DisplayInfo: the host's screen from its HOST_DISPLAY setting
// ("WIDTHxHEIGHT@DENSITY" in pixels), else a 1080 x 1920 phone screen at density 2.625.
using System.Globalization;
using System.Text.RegularExpressions;

namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo
        {
            get
            {
                var match = Regex.Match(Platform.GetHostSetting("HOST_DISPLAY") ?? string.Empty, @"^(\d+)\s*x\s*(\d+)\s*(?:@\s*([0-9.]+))?$");
                if (!match.Success)
                    return new DisplayInfo(1080, 1920, 2.625);
                return new DisplayInfo(
                    double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture),
                    double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture),
                    match.Groups[3].Success ? double.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) : 1);
            }
        }
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        /// <summary>Width in pixels.</summary>
        public double Width { get; }

        /// <summary>Height in pixels.</summary>
        public double Height { get; }

        /// <summary>Pixels per device-independent unit.</summary>
        public double Density { get; }
    }
}
