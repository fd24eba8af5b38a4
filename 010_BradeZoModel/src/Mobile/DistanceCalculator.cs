using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Distances between trail points, in Mercator meters (see MobileTrail).
    /// </summary>
    internal static class DistanceCalculator
    {
        /// <summary>
        /// The straight-line distance between two positions on the Mercator plane.
        /// </summary>
        public static double ComputeDistanceDouble(Position position1, Position position2)
        {
            double dx = position2.X - position1.X;
            double dy = position2.Y - position1.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
