/*
 * Boundary flags: ten monitoring levels on bits 0x2 through 0x400, followed by ARPA, radar mask
 * and own-ship bits; no member uses 0x1.
 */
using System;

namespace BradeZo.Model.UserObject
{
	[System.Reflection.Obfuscation]
	[Flags]
	public enum BoundaryFlags
	{
		None = 0,

		MonitoringLevel0	= 0x2,
		MonitoringLevel1	= 0x4,
		MonitoringLevel2	= 0x8, 
		MonitoringLevel3	= 0x10, 
		MonitoringLevel4	= 0x20, 
		MonitoringLevel5	= 0x40, 
		MonitoringLevel6	= 0x80, 
		MonitoringLevel7	= 0x100, 
		MonitoringLevel8	= 0x200, 
		MonitoringLevel9	= 0x400,
		/// <summary>
		/// All ten monitoring levels.
		/// </summary>
		MonitoringAll	= 0x7FE,
        /// <summary>
        /// 0x800 lies just above MonitoringAll (0x7FE = 0x2|0x4|…|0x400), so masking with
        /// MonitoringAll never includes it.
        /// </summary>
        ArpaAutoAcquisition = 0x800,
        ArpaExclusion = 0x1000,
        RadarMask = 0x2000,
        OwnShipAlarm = 0x4000
    }
}
