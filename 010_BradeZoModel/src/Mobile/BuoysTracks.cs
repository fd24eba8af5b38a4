/*
 * Maps each buoy to its track points, kept sorted by date. AddTrackPoint stores incoming points,
 * and UpdateComputedData then, for each buoy, seeds LastTrackPoint from the earliest point if
 * needed. It next walks in date order through the points at or after the buoy's current fix, fills
 * in each point's course and speed relative to that fix, and advances LastTrackPoint. Points added
 * after UpdateComputedData only take effect on its next call.
 */
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Model.Mobile
{
   public class BuoysTracks : Dictionary<BuoyTarget,SortedList<Date,BuoyTrackPoint> >
   {
      public void AddTrackPoint(BuoyTarget buoy, BuoyTrackPoint trackPoint)
      {
         SortedList<Date, BuoyTrackPoint> trackPoints = null;
         // A buoy's list is created on first use, even if the point itself is then rejected.
         if(TryGetValue(buoy, out trackPoints) == false)
         {
            trackPoints = new SortedList<Date, BuoyTrackPoint>();
            Add(buoy, trackPoints);
         }
         // A second point with the same date is ignored.
         if(trackPoints.ContainsKey(trackPoint.Date) == false)
         {
            bool shouldAddTrackPoint = false;
            Duration acceptableDelay = Duration.FromHourMinuteSecond(0, 9, 55);
            if(buoy.LastTrackPoint != null)
            {
               if(buoy.LastTrackPoint.Date.IsEmpty == false)
               {
                  // A point is dropped when it falls within 9 min 55 s of the buoy's last fix.
                  // Example: with a last fix at 10:00:00, a point at 10:05:00 is dropped, while
                  // 10:09:55 is kept because the test is a strict less-than. Buoys without a dated
                  // last fix keep every point.
                  if(trackPoint.Date < buoy.LastTrackPoint.Date + acceptableDelay)
                  {
                     shouldAddTrackPoint = true;
                  }
               }
            }
            if(shouldAddTrackPoint == false)
            {
               trackPoints.Add(trackPoint.Date, trackPoint);
            }
         }
      }

      public void UpdateComputedData()
      {
         foreach(var buoy in this.Keys)
         {
            SortedList<Date, BuoyTrackPoint> trackPoints = null;
            TryGetValue(buoy, out trackPoints);

            if(buoy.LastTrackPoint.IsEmpty)
            {
               // Values[0] is the earliest stored point, because the SortedList orders by date.
               buoy.UpdateLastTrackPoint(trackPoints.Values[0]);
            }

            foreach(var trackPoint in trackPoints.Values)
            {
               // The point equal to the current fix is included as well, and its distance and
               // elapsed time are zero.
               if(trackPoint.Date >= buoy.UtcOfPosition)
               {
                  DistanceAndCourse distanceAndCourse;
                  if(Calculator.TryEstimateDistanceAndCourse(buoy.Position, trackPoint.Position,out distanceAndCourse))
                  {
                     trackPoint.CourseOverGround = distanceAndCourse.Course;
                     if(buoy.UtcOfPosition.IsEmpty == false && trackPoint.Date.IsEmpty == false)
                     {
                        // Speed is the distance from the current fix divided by the absolute time
                        // between the two dates; a zero interval gives Speed.Zero.
                        var time = buoy.UtcOfPosition.Subtract(trackPoint.Date).AbsoluteDuration;
                        if(time > Duration.Zero)
                        {
                           trackPoint.SpeedOverGround = distanceAndCourse.Distance.Divide(time);
                        }
                        else
                        {
                           trackPoint.SpeedOverGround = Speed.Zero;
                        }
                     }
                  }
                  // UpdateLastTrackPoint ignores points that are not newer, so an equal-date point
                  // leaves the fix unchanged.
                  buoy.UpdateLastTrackPoint(trackPoint);
               }
            }
         }
      }
   }
}
