/*
 * Holds time offsets in hours and multiplicative and additive height offsets, each split into high
 * and low.
 */
namespace BradeZo.TideCurrent
{
    internal sealed class OffsetsNoaa
    {
        public double TimeOffsetHighHours;
        public double TimeOffsetLowHours;
        public double HeightMultiplyOffsetHigh;
        public double HeightMultiplyOffsetLow;
        public double HeightAddOffsetHigh;
        public double HeightAddOffsetLow;
    }
}
