using System;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>Angle constants shared by the coordinate conversions.</summary>
    internal static class Conversion
    {
        /// <summary>A right angle in radians (π / 2).</summary>
        internal const double RightAngleRadian = Math.PI / 2;
    }
}
