using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.UserObject
{
    internal static partial class RouteStreamCalculator
    {
        /// <summary>
        /// A leg computed at one heading stops once its last point has reached the end point, or
        /// has gone as far along the leg as the end point (past the perpendicular through it).
        /// </summary>
        private static bool ComputeLegOneAngleStopCondition(Position start, Position end, Position current)
        {
            if (ReachedWaypoint(start, end, current))
            {
                return true;
            }

            var leg = Calculator.EstimateDistanceAndCourse(start, end);
            var travelled = Calculator.EstimateDistanceAndCourse(start, current);
            var offset = travelled.Course.Subtract(leg.Course).SetInRangeMinusPiToPi();
            var alongLeg = travelled.Distance.Multiply(Math.Cos(offset.Divide(Angle.FromRadian(1d))));
            return alongLeg >= leg.Distance;
        }

        /// <summary>
        /// Distance between two positions.
        /// </summary>
        private static Distance DistanceToPoint(Position from, Position to)
        {
            return Calculator.EstimateDistanceAndCourse(from, to).Distance;
        }
    }
}
