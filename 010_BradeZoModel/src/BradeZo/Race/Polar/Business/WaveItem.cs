/*
 * Represents a wave as a direction vector whose norm is a WaveCaracteristic. It can be built from
 * typed quantities or from raw meters, seconds and degrees.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Race.Routing.Business;

namespace BradeZo.Race.Polar.Business
{
    public class WaveItem : Vector<WaveCaracteristic>
    {
        public WaveItem(Distance height, Duration period, Angle direction)
            : base(new WaveCaracteristic(height, period), direction)
        {
        }
        public WaveItem(float heightMeters, float periodSeconds, float directionDegree)
            : base()
        {
            base.Norm = new WaveCaracteristic(Distance.FromMeter(heightMeters), Duration.FromSpecifiedUnit(periodSeconds, DurationUnit.Second));
            this.Angle = Angle.FromDegree(directionDegree);
        }

        /// <summary>
        /// Through this type the norm is read-only. A reference typed as
        /// Vector&lt;WaveCaracteristic&gt; still exposes the base setter.
        /// </summary>
        public new WaveCaracteristic Norm
        {
            get { return base.Norm; }
        }

        /// <summary>
        /// Zero has zero height and period, so Zero.IsEmpty is true.
        /// </summary>
        public static readonly WaveItem Zero = new WaveItem(0f, 0f, 0f );

        public override bool IsEmpty
        {
            get
            {
                return this.Norm.IsEmpty || this.Angle.IsEmpty;
            }
        }
    }
}
