/*
 * Describes a Bluetooth device seen during a scan, with its name, address, signal strength and
 * status; both constructors set the status to found.
 */
namespace BradeZo.Model.Hardware
{
    public class RalsabexBluetoothDevice
    {
        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Settable after construction, so a later reading can replace the 0 left by the
        /// two-argument constructor.
        /// </summary>
        public int Rssi { get; set; }
        public RALSABEXBluetoothDeviceStatus Status { get; set; }
        public RalsabexBluetoothDevice(string devicename, string address)
        {
            Name = devicename;
            Address = address;
            Status = RALSABEXBluetoothDeviceStatus.BTDeviceFound;
            Rssi = 0;//not significant 
           
        }
        public RalsabexBluetoothDevice(string devicename, string address, int rssi)
        {
            Name = devicename;
            Address = address;
            Status = RALSABEXBluetoothDeviceStatus.BTDeviceFound;
            Rssi = rssi;

        }
    }
}
