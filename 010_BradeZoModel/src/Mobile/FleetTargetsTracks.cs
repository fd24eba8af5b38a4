using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using System.Collections.Generic;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Collects incoming track points per target, keyed and ordered by date, before they are
    /// applied to the targets.
    /// </summary>
    public class FleetTargetsTracks : Dictionary<FleetTarget, SortedList<Date, FleetTargetTrackPoint>>
    {
        #region AddTrackPoint

        /// <summary>
        /// A date already present is ignored. A point less than 5 seconds after the target's
        /// current last point, or older than it, is also refused.
        /// </summary>
        public void AddTrackPoint(FleetTarget fleetTarget, FleetTargetTrackPoint trackPoint)
        {
            SortedList<Date, FleetTargetTrackPoint> trackPointsByDate = null;
            if (!this.TryGetValue(fleetTarget, out trackPointsByDate))
            {
                trackPointsByDate = new SortedList<Date, FleetTargetTrackPoint>();
                this.Add(fleetTarget, trackPointsByDate);
            }

            if (!trackPointsByDate.ContainsKey(trackPoint.Date))
            {
                // Check that the fleet target is not too close to the last already recorded track point
                // This could happen with BradeZoTactical, in case an API sends several duplicated track points...
                bool trackPointIsTooClose = false;
                Duration maximumGapForTrackPoints = Duration.FromHourMinuteSecond(0, 0, 5);
                if (fleetTarget.LastTrackPoint != null)
                {
                    if (!fleetTarget.LastTrackPoint.Date.IsEmpty)
                    {
                        if (trackPoint.Date < (fleetTarget.LastTrackPoint.Date + maximumGapForTrackPoints))
                        {
                            trackPointIsTooClose = true;
                        }
                    }
                }
                if (!trackPointIsTooClose)
                {
                    trackPointsByDate.Add(trackPoint.Date, trackPoint);
                }
            }
        }
        #endregion

        #region UpdateComputedData

        /// <summary>
        /// For each target, replays the collected points oldest first. Points older than the
        /// current position are skipped. Missing course and speed are filled in from the
        /// displacement relative to the target's current position before each point is applied.
        /// </summary>
        public void UpdateComputedData()
        {
            SortedList<Date, FleetTargetTrackPoint> trackPointsByDate;
            DistanceAndCourse distanceAndCourse = default(DistanceAndCourse);

            foreach (FleetTarget fleetTarget in this.Keys)
            {
                this.TryGetValue(fleetTarget, out trackPointsByDate);

                // Update used to be on fleetTarget, but changed in version 23r2 to prevent updating first tarck point (with empty date), which was sent to the
                // Toolkit Js API with a Date uninitialized to -infinity, and after a plugin restarts causes error 'JSON: number cannot be negative zero'
                if (fleetTarget.LastTrackPoint.IsEmpty)
                {
                    fleetTarget.UpdateLastTrackPoint(trackPointsByDate.Values[0]);
                }

                foreach (FleetTargetTrackPoint trackPoint in trackPointsByDate.Values)
                {
                    // Ignore obsolete points
                    if (trackPoint.Date < fleetTarget.UtcOfPosition )
                    {
                        continue;
                    }

                    // Update less recent track points COG and SOG
                    if (Calculator.TryEstimateDistanceAndCourse(fleetTarget.Position, trackPoint.Position, out distanceAndCourse))
                    {
                        if (trackPoint.CourseOverGround.IsEmpty)
                        {
                            trackPoint.CourseOverGround = distanceAndCourse.Course;
                        }

                        if (trackPoint.SpeedOverGround.IsEmpty)
                        {
                            if (!fleetTarget.UtcOfPosition.IsEmpty)
                            {
                                if (!trackPoint.Date.IsEmpty)
                                {
                                    // Speed is distance over elapsed time, for example 1 km
                                    // covered in 10 min gives 6 km/h. When no time has elapsed,
                                    // speed is zero rather than a division by zero.
                                    Duration time = fleetTarget.UtcOfPosition.Subtract(trackPoint.Date).AbsoluteDuration;
                                    if (time > Duration.Zero)
                                    {
                                        trackPoint.SpeedOverGround = distanceAndCourse.Distance.Divide(time);
                                    }
                                    else
                                    {
                                        trackPoint.SpeedOverGround = Speed.Zero;
                                    }
                                }
                            }
                        }
                    }

                    fleetTarget.UpdateLastTrackPoint(trackPoint);
                }
            }
        }
        #endregion
    }
}
