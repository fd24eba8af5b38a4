using System;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Angle constants in radians.
    /// </summary>
    internal static class NumberConstants
    {
        /// <summary>
        /// Pi (half a turn).
        /// </summary>
        public const double Pi = Math.PI;

        /// <summary>
        /// Pi / 2 (a quarter turn).
        /// </summary>
        public const double PiOver2 = Math.PI / 2.0;
    }
}
