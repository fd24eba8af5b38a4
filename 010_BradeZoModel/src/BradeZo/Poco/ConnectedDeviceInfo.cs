/*
 * Pairs a connected flag with a DeviceInfo in a settable holder.
 */
namespace BradeZo.Poco
{
    public class ConnectedDeviceInfo
    {
        /// <summary>
        /// Leaves IsConnected false and DeviceInfo at its default.
        /// </summary>
        public ConnectedDeviceInfo()
        { }

        public ConnectedDeviceInfo(bool isConnected, DeviceInfo deviceInfo)
        {
            this.IsConnected = isConnected;
            this.DeviceInfo = deviceInfo;
        }

        public bool IsConnected { get; set; }

        public DeviceInfo DeviceInfo { get; set; }
    }
}
