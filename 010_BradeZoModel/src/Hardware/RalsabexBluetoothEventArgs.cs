using System;
namespace BradeZo.Model.Hardware
{
    /// <summary>
    /// Specifies the type of the RalsabexBluetoothEventListener event: for `RalsabexBluetoothDeviceReceiver.ScanFinished` , the type is `BluetoothScanFinished`
    /// </summary>
    public class RalsabexBluetoothEventArgs : EventArgs
    {
        /// <summary>
        /// Specifies the type of the RalsabexBluetoothEventListener event: for `RalsabexBluetoothDeviceReceiver.ScanFinished` , the type is `BluetoothScanFinished`
        /// </summary>
        public RALSABEXBluetoothEventType EventType { get; internal set; }

        /// <summary>
        /// Initializes an event with the corresponding `EventType`.
        /// </summary>
        /// <param name="type">Type of the event.</param>
        public RalsabexBluetoothEventArgs(RALSABEXBluetoothEventType type)
        {
            EventType = type;
        }
    }


    /// <summary>
    /// Specifies the type of the RalsabexBluetoothDeviceReceiver event: for `RalsabexBluetoothDeviceReceiver.DeviceFound` , the type is `BluetoothDeviceFound`. parameters will specify device name, address and Rssi. 
    /// </summary>
    public class RalsabexBluetoothDeviceStatusEventArgs : EventArgs
    {
        public string DeviceName { get; private set; }

        public string DeviceAddress { get; private set; }

        public int Rssi { get; private set; }

        public RALSABEXBluetoothDeviceStatus Status { private set; get; }

        public RalsabexBluetoothDeviceStatusEventArgs(string name, string addr, int rssi, RALSABEXBluetoothDeviceStatus status)
        {
            // This gives listeners a displayable name for devices that advertise none.
            if (string.IsNullOrEmpty(name))
            {
                DeviceName = "Unknown";
            }
            else
            {
                DeviceName = name;
            }


            DeviceAddress = addr;
            Rssi = rssi;
            Status = status;
        }
    }
}
