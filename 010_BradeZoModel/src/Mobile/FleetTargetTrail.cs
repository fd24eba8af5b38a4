/*
 * Specialises MobileTrail for a fleet target. It keeps a back-reference to the owning FleetTarget
 * and passes the point count and length limits to the base class. Its two template-method
 * overrides supply fixed values: a two-hour duration and a 20 km Mercator distance between points.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Model.Mobile
{
    public class FleetTargetTrail : MobileTrail
    {
        #region FleetTarget

        public FleetTarget FleetTarget { get; private set; }

        #endregion

        public FleetTargetTrail(FleetTarget target, int maximumPointCount, Duration maximumLength)
            : base(maximumPointCount, maximumLength)
        {
            this.FleetTarget = target;
        }

        #region Template methods

        protected override Duration ComputeMaxDurationBetweenPoints()
        {
            return Duration.FromSpecifiedUnit(2, DurationUnit.Hour);
        }

        protected override double ComputeMaxMercatorMeterDistanceBetweenPoints()
        {
            // For very remote point sources (satellites)
            return 20000; // 20000 m = 20 km
        }

        #endregion
    }
}
