/*
 * Describes one monitoring sensor, identified by a byte instance id, with a nickname, a device
 * type, and min, max, low and high limits for both temperature and pressure.
 */
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.CZone
{
	[DebuggerDisplay("{NickName} Id={InstanceId}")]
	public class CZoneMonitoringDevice
	{
		#region DeviceType enum

		public enum DeviceType
		{
			Temperature = 0,
			Pressure = 1,
			BatteryAC = 2,
			BatteryDC = 3,
			Tank = 4
		}

		#endregion

		public byte InstanceId { get; set; }
		public string NickName { get; set; }
		public DeviceType Type { get; set; }
		public Temperature MinTemperature;
		public Temperature MaxTemperature;
		public Temperature LowTemperature;
		public Temperature HighTemperature;
		public Pressure MinPressure;
		public Pressure MaxPressure;
		public Pressure LowPressure;
		public Pressure HighPressure;
		public bool IsAtmosphericPressure { get; set; }

		public CZoneMonitoringDevice(byte instanceId, string nickName, DeviceType type)
		{
			InstanceId = instanceId;
			NickName = nickName;
			Type = type;
			// All eight limits start as Empty whatever the device type, so a limit that was never
			// set stays apart from a real value. The limits are public fields, not properties.
			MinTemperature = Temperature.Empty;
			MaxTemperature = Temperature.Empty;
			LowTemperature = Temperature.Empty;
			HighTemperature = Temperature.Empty;
			MinPressure = Pressure.Empty;
			MaxPressure = Pressure.Empty;
			LowPressure = Pressure.Empty;
			HighPressure = Pressure.Empty;
		}
	}
}
