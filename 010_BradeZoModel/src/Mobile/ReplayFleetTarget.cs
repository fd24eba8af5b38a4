/*
 * Wraps a live fleet target for replay: the names are read from it, while Position and course are
 * assigned separately from outside.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
	public class ReplayFleetTarget : IPositioned
	{
		public static readonly Duration TrailDuration = Duration.FromSpecifiedUnit(1, AtomicTypes.Unit.DurationUnit.Minute);

		public ReplayFleetTarget(FleetTarget liveTarget)
		{
			// Each replay target gets its own trail with capacity 17280 points and a one-minute
			// length.
			Trail = new FleetTargetTrail(liveTarget, 17280, TrailDuration);
			FleetTarget = liveTarget;
		}

		public string Name { get { return FleetTarget.BoatName; } }
		public string NickName { get { return FleetTarget.NickName; } }
		public AtomicTypes.Data.Position Position { get; set; }
		public AtomicTypes.Data.Angle CourseOverGround { get; set; }
		public FleetTarget FleetTarget { get; private set; }
		public FleetTargetTrail Trail { get; private set; }
	}
}
