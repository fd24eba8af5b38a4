/*
 * Returns the SSID of the current Wi-Fi connection as reported by the system WifiManager, or null
 * when the manager is unavailable or any exception is thrown.
 */
using TZCompanion.Services;

namespace TZCompanion.Droid.Services
{
    public class WifiService : IWifiService
    {
        public string GetWifiSSID()
        {
            string ssid = null;
            try
            {
                var wifiManager = (Android.Net.Wifi.WifiManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.WifiService);
                if (wifiManager != null)
                    ssid = wifiManager.ConnectionInfo.SSID;
            }
            catch
            { }
            return ssid;
        }
    }
}
