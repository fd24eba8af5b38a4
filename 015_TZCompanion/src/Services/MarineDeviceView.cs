using BradeZo.Framework;
using BradeZo.IOC;
using System.Collections.Generic;
using BradeZo.Core;
using BradeZo.Model.MarineDevices;
using System.ComponentModel;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model;

namespace TZCompanion.Services
{
	/// Class to manage the different marine devices in a global point of view.
	/// May be used to facilitate the management of the devices in the GUI
	public class MarineDeviceView : IMarineDeviceView, INotifyPropertyChanged
	{
		private MarineDevice _DefaultMarineDevice;
		
		#region Public API

		/// Name of the host slot A
		public string RadarSlotAHostName { get; set; }
		
		/// Name of the host slot B
		public string RadarSlotBHostName {get; set; }

		/// GPS device is faked
		public bool DynamicPositioning { get; }

		/// List of all registered devices
		public IList<MarineDevice> Devices { get; }
		
		/// List of all registered smoothed devices		
		public IList<MarineDevice> SmoothedDevices { get; }

		public UserReferenceModeEnum UserReferenceMode { get; }

		public IMobile UserReferenceOnMobile { get; }

		public Position UserReferenceOnFixedPosition { get; }

		public IPositioned UserReferenceOnWaypoint { get; }

		public string UserReferenceOnDevice { get; }

		public event PropertyChangedEventHandler PropertyChanged;

		public MarineDeviceView()
        {
			_DefaultMarineDevice = new MarineDevice("USER_REFERENCE", new MarineDeviceSettings(), MarineDeviceType.UserReference);
			// The default device is given a non-empty position so consumers reading it get a
			// usable value.
			_DefaultMarineDevice.Position = Position.NotEmpty;
		}

		/// Register a new device
		public void AddDevice(MarineDevice md, bool addSmooth, MarineDeviceType deviceType)
		{
			//no op
		}

		/// Register a new device from its settings
		public void AddDevice(string deviceId, MarineDeviceSettings ds, bool addSmooth, MarineDeviceType deviceType)
		{
			//no op
		}

		public MarineDevice GetDevice(string deviceId, bool askForSmooth)
		{
			return _DefaultMarineDevice;
		}

		public MarineDevice GetDevice(IMobile mobile, string deviceId)
		{
			return _DefaultMarineDevice;
		}

		/// Get the GPS device
		public MarineDevice GetGPSDevice(bool askForSmooth)
		{
			return _DefaultMarineDevice;
		}

		/// Get the io device used as reference of the viewer
		public MarineDevice GetUserReferenceDevice(bool askForSmooth)
		{
			return _DefaultMarineDevice;
		}

		/// Unregister a device
		public void RemoveDevice(string deviceId)
		{
			//no op
		}

		public void ResetUserReference()
        {
			//no op
		}

		public void SetDevicesValuesByDefault()
		{
			// no op
		}

		public void SetUserReference(Position position)
		{
			//no op
		}

		public void SetUserReference(IPositioned positioned)
		{
			//no op
		}

		public void SetUserReference(IMobile mobile)
		{
			//no op
		}

		#endregion

		#region Event Handler

		/// Notify the changes of a property
		private void OnPropertyChanged(string propertyName)
		{
			// Never raised, because no setter calls this method.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
