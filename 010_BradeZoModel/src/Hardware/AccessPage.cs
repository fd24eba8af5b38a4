using System;
using System.Collections.Generic;
using BradeZo.Framework;

namespace BradeZo.Model.Hardware
{
    /// <summary>
    /// The Enum representing all supported Bluetooth event types (public for GRPC)
    /// </summary>
    public enum RALSABEXBluetoothEventType
    {
        BluetoothOn, //Indicates that Bluetooth adapter is ON on the device
        BluetoothOff, // Indicates that Bluetooth adapter is OFF on the device
        BluetoothScanEnd // Indicates that Bluetooth scanning finished on the device
    }

    /// <summary>
    /// The Enum repesenting all supported Bluetooth device status events (public for GRPC)
    /// </summary>
    public enum RALSABEXBluetoothDeviceStatus
    {
        BTDeviceFound, //Indicates a matching (based on name) device is found from Bluetooth scanning
        BTDeviceGone, // Indicates a matching device found earlier, which is not nearby anymore
        BTDeviceConnecting, // Indicates the Bluetooth pairing is in progress (pairing begins automatically after device is connected)
        BTDeviceConnected, // Indicates the Bluetooth device has been connected
        BTDeviceDisconnected, // Indicates the Bluetooth device is disconnected
        BTDevicePaired // Indicates the Bluetooth device has been paired (connected and can tranfer data)
    }

    /// <summary>
    /// Describes a web page shown in the embedded browser, with the permissions granted to it.
    /// </summary>
    public interface IAccessPage
	{
		string Name { get; }           // Name of the website.
		string Name_Short { get; }           // Name of the website.
        string URL { get; }            // Home URL (OR homepage) for the website.
		string Icon { get; }           // Logo 64x64 for this website.
		string Icon_White { get; }     // Inverted 64x64 Logo.
		string Icon_Small { get; }     // Logo 32x32 

		/// <summary>
		/// Besides the URL host, only these extra domains may be used by the page.
		/// </summary>
		List<string> AllowedDomain { get; }   // List of complementary domain which can be used by the site.
        bool JavaScriptAllowed { get; }       // Indicate if the website authorize javascript.
		bool FileSchemeAllowed { get; }       // Indicate if it's possible to access to local FS.
		/// <summary>
		/// Allows plain-http content to load inside a page served over https.
		/// </summary>
		bool NonSecureAllowed { get; }        // Indicate if non-secure element are authorized with https URL.
		
		/// <summary>
		/// A method rather than a property, since the check may contact the server on each call.
		/// </summary>
		bool IsServerAvailable();             // Need to check the website availability.
        bool QuarterScreenCompatible { get; }  // Website is compatible whith display in quarter mode.
		bool VerticalScreenCompatible { get; }  // Website is compatible whith display in vertical mode.
		bool FreeAccessAllowed { get; }        // Indicate that you can have free access to the page.

		System.Drawing.Color BackgroundColor { get; }    // Specific backgournd color
    }

    public interface IRalsabexBluetoothApi
    {
        event EventHandler<RalsabexBluetoothEventArgs> BluetoothEvent;                           // Raised when a Bluetooth event 
        event EventHandler BluetoothDeviceStatusChangeEvent;

        /// <summary>
        /// Returns the adapter address as a string; the address of each device comes from
        /// DeviceList.
        /// </summary>
        string MacAddress { get; }                                                          // Get Mac Address

        bool isAvailable { get; }                                                           // Indicate if Bluetooth magnager is available   
        bool BluetoothEnable { get; set; }                                                  // Indicate if Bluetooth adapter is ON on the device
        /// <summary>
        /// scantime is in seconds; BluetoothScanEnd is raised when the scan is over.
        /// </summary>
        void ScanStart(int scantime);                                                       // This function starts a Bluetooth inquiry scanning, lasting as per scantime (seconds)
        void ScanStop();                                                                    // This function stops ongoing an Bluetooth inquiry scan
        /// <summary>
        /// The returned bool reports only the start of the connection; later steps come through
        /// BluetoothDeviceStatusChangeEvent.
        /// </summary>
        bool ConnectDevice(string address);                                                 // This function initiates connection to a Bluetooth device
        void DisconnetDevice(string address);                                               // This function removes the connection to a Bluetooth device
        List<RalsabexBluetoothDevice> DeviceList { get; }                                        // Frequent list of BT scan devices
    }

    /// <summary>
    /// Each changeable value here has a matching Changed event; subscribe to it rather than
    /// polling.
    /// </summary>
    public interface IRalsabexHardwareApi : IEndBoot
    {
        void OnTouchEvent(IRalsabexMotionEvent e);
        bool IsMountedSdCardPartitionForDeployment();
        string GeneralMenuManagerUri { get; }
        event EventHandler GeneralMenuManagerUriChanged;
        bool GeneralMenuManagerAvailable { get; }
        event EventHandler GeneralMenuManagerAvailabilityChanged;
        bool IsBBPrimary { get; }
        bool IsBBSecondary { get; }
        List<IAccessPage> GetAccessPage();
        event EventHandler AccessPageConnectionStatusChanged;

        event EventHandler MainPowerVoltageChanged;
        BradeZo.AtomicTypes.Data.Voltage MainPowerVoltage
        {
            get;
        }
        /// <summary>
        /// Raw reading as a double, next to the typed MainPowerVoltage; check
        /// IsMainPowerVoltageAvailable before reading either.
        /// </summary>
        double VoltageRaw { get; }
        bool IsMainPowerVoltageAvailable { get; }

        void SetCursorPosition(int x, int y);
        void SetCursorDisplay(bool enable);
        void SetCursorInactivityTimeout(bool enable);
        void SetCursorDayDuskNight(DayDuskNight dayDuskNight);

        /// <summary>
        /// Starts the Nmea2000 log from a directory path
        /// </summary>
        /// <param name="dirpath">Directory path.</param>
        void Nmea2kLogStart(string dirpath);

        /// <summary>
        /// Stops the Nmea2000 log.
        /// </summary>
        void Nmea2kLogStop();

        /// <summary>
        /// Nmea2000 log status
        /// </summary>
        Nmea2kLogStatusAlternatives Nmea2kLogStatus { get; }

        /// <summary>
        /// Occurs when status has changed.
        /// </summary>
        event EventHandler Nmea2kLogStatusChanged;                                                          
        /// <summary>
        /// The index chooses an entry of PairedHattelandDisplayIpTable.
        /// </summary>
        int PairedHattelandDisplayIndex { get; set; }
        System.Net.IPAddress[] PairedHattelandDisplayIpTable { get; }

        void PowerKeyBeep();

    }
    /// <summary>
    /// The Abort values mark log stops that were not requested through Nmea2kLogStop.
    /// </summary>
    public enum Nmea2kLogStatusAlternatives
    {
        Stop = 0,
        Start = 1,
        AbortUnplugged = 2,
        AbortMaybeFull = 3
    }
}
