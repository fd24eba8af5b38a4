/*
 * Holds one alarm zone's state as seen from the own ship: its status, name, prepared geometry, the
 * distance to it and the nearest point on it. The constructor sets every value, and the setters
 * are internal, so only code in the same assembly can change them afterwards.
 */
using System.Diagnostics;
using GeoAPI.Geometries.Prepared;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Alarms
{
	[DebuggerDisplay("{Name} - {Status} - {DistanceFromOwnShip}")]
	public class AlarmZoneInformation
	{
		public AlarmZoneStatus Status { get; internal set; }

		public string Name { get; internal set; }

		public IPreparedGeometry Geometry { get; internal set; }

		public Distance DistanceFromOwnShip { get; internal set; }

		public Position NearestPointToOwnShip { get; internal set; }

		public AlarmZoneInformation(AlarmZoneStatus status, string name, IPreparedGeometry geometry, Distance distanceFromOwnShip, Position nearestPointToOwnShip)
		{
			this.Status = status;
			this.Name = name;
			this.Geometry = geometry;
			this.DistanceFromOwnShip = distanceFromOwnShip;
			this.NearestPointToOwnShip = nearestPointToOwnShip;
		}
	}
}
