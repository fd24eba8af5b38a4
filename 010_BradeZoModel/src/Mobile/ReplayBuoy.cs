/*
 * Shows a buoy at a replayed moment by pairing its BuoyTarget identity with the current
 * BuoyTrackPoint. Every reading property forwards to one of the two, so both must be assigned
 * before any of them is read. Assigning a new BuoyTrackPoint moves the buoy and changes all its
 * readings at once.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
	public class ReplayBuoy : IPositioned
	{
		public string ID { get { return BuoyTarget.ID; } }
		public string Name { get { return BuoyTarget.Name; } }
		public BuoyIcon BuoyIcon { get { return BuoyTarget.BuoyIcon; } }
		public BuoyTrackPoint BuoyTrackPoint { get; set; }
		public AtomicTypes.Data.Date UtcOfPosition { get { return BuoyTrackPoint.Date; } }
		public AtomicTypes.Data.Position Position { get { return BuoyTrackPoint.Position; } }
		/// <summary>
		/// Builds the Heading on each read, with zero distance and the current UTC clock, not the
		/// track point's own date.
		/// </summary>
		public AtomicTypes.CompositeData.Heading CourseOverGround { get { return AtomicTypes.CompositeData.Heading.FromGeographic(BuoyTrackPoint.CourseOverGround, BuoyTrackPoint.Position, Distance.Zero, AtomicTypes.Data.Date.UtcNow); } }
		public AtomicTypes.Data.Speed SpeedOverGround { get { return BuoyTrackPoint.SpeedOverGround; } }
		public Temperature SeaSurfaceTemperature { get { return BuoyTrackPoint.SeaSurfaceTemperature; } }
		public Voltage BatteryVoltage { get { return BuoyTrackPoint.Battery; } }
		public BuoyTarget BuoyTarget { get; set; }
	}
}
