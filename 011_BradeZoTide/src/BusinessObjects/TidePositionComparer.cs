/*
 * Orders CartoTideItem instances by their estimated distance from a fixed reference position,
 * nearest first. Each Compare call recomputes both distances with
 * Calculator.EstimateDistanceAndCourse. Only the distance is compared, and the course is ignored.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using System.Collections.Generic;

namespace BradeZo.Tide.BusinessObjects
{
    /// <summary>
    /// Useful to sort two GEAN positions from a reference position
    /// </summary>
    internal sealed class TidePositionComparer : IComparer<CartoTideItem>
    {
        private readonly Position _ReferencePosition;

        public TidePositionComparer(Position referencePosition)
        {
            this._ReferencePosition = referencePosition;
        }

        public int Compare(CartoTideItem x, CartoTideItem y)
        {
            DistanceAndCourse distanceAndCourseX = Calculator.EstimateDistanceAndCourse(this._ReferencePosition, x.Position);
            DistanceAndCourse distanceAndCourseY = Calculator.EstimateDistanceAndCourse(this._ReferencePosition, y.Position);
            return distanceAndCourseX.Distance.CompareTo(distanceAndCourseY.Distance);
        }
    }
}
