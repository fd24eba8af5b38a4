namespace TZCompanion.Services
{
    /// <summary>
    /// Wifi platform interface
    /// </summary>
    public interface IWifiService
    {
        /// <summary>
        /// Gets Wifi SSID
        /// </summary>
        /// <returns>SSID</returns>
        string GetWifiSSID();
    }
}
