// Stands in for Xamarin.Essentials.Platform (Android): keeps the activity that hosts the app, whose UI thread the other
// device APIs use, and reads the host's settings. The host passes its settings as environment variables:
//   HOST_GPS           "latitude,longitude" in degrees (no position when unset)
//   HOST_PRESSURE_HPA  barometer reading in hPa (no barometer when unset)
//   HOST_PERMISSIONS   "Name=Answer,..." with Name a permission (LocationWhenInUse, Camera, StorageRead, StorageWrite,
//                      Photos) or *, and Answer Granted, Denied, Disabled or Restricted (Granted when unset)
//   HOST_NETWORK       Internet, Local or None (else read from this machine's network interfaces)
//   HOST_DEVICE_NAME   the device's name (else this machine's name)
//   HOST_DISPLAY       "WIDTHxHEIGHT@DENSITY" in pixels (else 1080x1920@2.625)
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        internal static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }

        /// <summary>
        /// Requests are answered at once from the host's settings, so no request is ever left waiting for this result.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        /// <summary>The host's setting of this name, or null when it is unset.</summary>
        internal static string GetHostSetting(string name)
        {
            var value = System.Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }
    }
}
