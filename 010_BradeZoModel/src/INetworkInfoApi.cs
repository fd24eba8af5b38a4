using System;
using System.Collections.Generic;
using BradeZo.Model.Mobile;
using BradeZo.Poco;

namespace BradeZo.Model
{
	/// <summary>
	/// Important : communication is established from CxServer to Native through STPs !!! Attention aux threads STPs !
	/// </summary>
	public interface INetworkInfoApi
	{
		/// <summary>
		/// Raised from STP threads, so handlers must not assume the UI thread.
		/// </summary>
		event EventHandler<DeviceConnectivityArgs> DeviceConnectedEvent;
		event EventHandler<DeviceConnectivityArgs> DeviceDeconnectedEvent;
		event EventHandler DeviceInfoUpdatedEvent;

		bool IsMaster { get; }
		string MyName { get; }
		bool IsInPcRadarMode { get; } // PC Radar === Genesis
		bool IsInPcDff3dMode { get; }
		bool IsInPcSounderMode { get; }
		bool IsInPcMode { get; }
		bool IsFA170Connected { get; }

		/// <summary>
		/// Important : this list will reset if native app disconnect itself.
		/// </summary>
		List<ConnectedDeviceInfo> AllDevicesList { get; }
		/// <summary>
		/// Important : Cannot trust this list. Native app disconnection can be caught only with an TCP packet verification (TCP/IP)
		/// Ok on Sativa, Samoa.
		/// </summary>
		List<ConnectedDeviceInfo> NetworkDeviceList { get; }
		/// <summary>
		/// Important : Cannot trust this list. Native app disconnection can be caught only with an TCP packet verification (TCP/IP)
		/// Not implemented for Sativa, Samoa.
		/// </summary>
		List<ConnectedDeviceInfo> CanBusDeviceList { get; }

		// BillFishes
		List<ConnectedDeviceInfo> GetOtherBillFishes();

		/// <summary>
		/// DR3XXX radar device serial or static Source IP (Wired/ WiFi Linked).
		/// DRS(2) radar device serial or static Source IP (Wired linked).
		/// DRS4-W already have device serial as Source IP (WiFi linked).
		/// On Genesis (24") application we get the static Source IP.
		/// </summary>    
		List<ConnectedDeviceInfo> GetDrsRadars();

		List<ConnectedDeviceInfo> GetMFDs();
		List<ConnectedDeviceInfo> GetNN3DMFDs();
		/// <summary>
		/// Lists devices able to provide the given data, in the order used for source selection.
		/// </summary>
		List<ConnectedDeviceInfo> GetSortedDataSourceList(DeviceDataAlternatives data);
		ConnectedDeviceInfo Self { get; }
		/// <summary>
		/// Chooses which device feeds the given data type.
		/// </summary>
		void SelectSource(DeviceDataAlternatives data, ConnectedDeviceInfo dev);
		void OutputSourceSelectionInfoForEvbeNex();
		void StopSourceSelectionInfoForEvbeNex();
		bool CanPerformSourceSelectionForEvbeNex();

		// FIsEtNmeas
		List<ConnectedDeviceInfo> GetIfNmeaFIs();
		bool IsSiriusInstalled();
	}
}
