using System;

namespace BradeZo.Model.FishFinder
{
    /// <summary>
    /// Represents the values describing distribution of Distance between adjacent BottomDetectionPoints.
    /// </summary>
    public class BottomDetectionPointsDistributionStatistics
    {
        /// <summary>
        /// Gets the minimal distance between two BottomDetectionPoints.
        /// </summary>
        public Single? MinimumInterBeamDistance { get; private set; }
        /// <summary>
        /// Gets the maximal distance between two BottomDetectionPoints.
        /// </summary>
        public Single? MaximumInterBeamDistance { get; private set; }
        /// <summary>
        /// Gets the average of distance between two BottomDetectionPoints.
        /// </summary>
        public Single? InterBeamDistanceAverage { get; private set; }
        /// <summary>
        /// Gets the median of distance between two BottomDetectionPoints.
        /// </summary>
        public Single? InterBeamDistanceMedian { get; private set; }

        /// <summary>
        /// Every value may be null when no adjacent pair of points had non-zero lateral distances.
        /// </summary>
        public BottomDetectionPointsDistributionStatistics(Single? minimumInterBeamDistance, Single? maximumInterBeamDistance, Single? interBeamDistanceAverage, Single? interBeamDistanceMedian)
        {
            MinimumInterBeamDistance = minimumInterBeamDistance;
            MaximumInterBeamDistance = maximumInterBeamDistance;
            InterBeamDistanceAverage = interBeamDistanceAverage;
            InterBeamDistanceMedian = interBeamDistanceMedian;
        }
    }
}
