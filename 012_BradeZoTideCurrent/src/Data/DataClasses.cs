/*
 * Declares two plain property holders with no logic: a public class of secondary tide offsets,
 * split into high-water and low-water time shifts in hours and multiplicative and additive height
 * corrections, and an internal struct holding a single time-zone value.
 */
using System.Reflection;

namespace BradeZo.TideCurrent.Data
{
    [Obfuscation]
    public class SecondaryTideInfo
    {
        public int Id { get; set; }
        public double Units { get; set; }
        public double TimeOffsetHighHours { get; set; }
        public double TimeOffsetLowHours { get; set; }
        public double HeightMultiplyOffsetHigh { get; set; }
        public double HeightMultiplyOffsetLow { get; set; }
        public double HeightAddOffsetHigh { get; set; }
        public double HeightAddOffsetLow { get; set; }
    }
    [Obfuscation]
    internal struct TimeZoneData
    {
        public double TimeZone { get; set; }
    }
}
