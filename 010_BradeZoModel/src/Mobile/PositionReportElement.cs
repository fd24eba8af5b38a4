/*
 * Holds one fleet position report as mutable properties. Measurement properties start as their
 * Empty values, so an unset field stays apart from a real zero. Strings, BoatType and Rank keep
 * language defaults, and only FleetTargetType is fixed, set once by the constructor.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Model.Mobile
{
	public class PositionReportElement
	{
		public string ID { get; set; }
		public FleetTargetType FleetTargetType { get; private set; }
		public Distance Length { get; set; } = Distance.Empty;
		public Distance Width { get; set; } = Distance.Empty;
		public string BoatName { get; set; }
		public Mmsi MMSI { get; set; } = Mmsi.Empty;
		public string Registration { get; set; }
		public string TzAccount { get; set; }
		public Date PosDate { get; set; } = Date.Empty;
		public Position Position { get; set; } = Position.Empty;
		public Speed SpeedOverGround { get; set; } = Speed.Empty;
		public Angle CourseOverGround { get; set; } = Angle.Empty;
		public BoatModel BoatType { get; set; }
		public Distance Depth { get; set; } = Distance.Empty;
		public Speed TrueWindSpeed { get; set; } = Speed.Empty;
		public Angle TrueWindDirection { get; set; } = Angle.Empty;
		public int Rank { get; set; }
		public string Comment { get; set; }

		/// <summary>
		/// The target type is the one value needed up front; the rest are filled in afterwards
		/// through the setters.
		/// </summary>
		public PositionReportElement(FleetTargetType fleetTargetType)
		{
			FleetTargetType = fleetTargetType;
		}
	}
}
