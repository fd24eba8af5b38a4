/*
 * Computes range and bearing from one process-wide reference device to a given position, for every
 * user object that reports them. SetMarineDevice must be called first; until then, or while either
 * position is empty, the results are Heading.Empty and Distance.Empty.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Model.MarineDevices;

namespace BradeZo.Model.UserObject
{
    public static class RangeBearingHelper
    {
        private static MarineDevice _UserReferenceDevice = null;

        public static void SetMarineDevice(MarineDevice userReferenceDevice)
        {
            _UserReferenceDevice = userReferenceDevice;
        }

        public static Heading ComputeBearingFromOwnShip(Position position)
        {
            if (_UserReferenceDevice == null || _UserReferenceDevice.Position.IsEmpty || position.IsEmpty)
            {
                return Heading.Empty;
            }

            var distanceAndCourse = Calculator.EstimateDistanceAndCourse(_UserReferenceDevice.Position, position);
            // The course is wrapped as a Heading at the target position, with zero distance and
            // stamped with the current UTC time.
            return Heading.FromGeographic(distanceAndCourse.Course, position, Distance.Zero, Date.UtcNow);
        }

        public static Distance ComputeRangeFromOwnShip(Position position)
        {
            if (_UserReferenceDevice == null || _UserReferenceDevice.Position.IsEmpty || position.IsEmpty)
            {
               return Distance.Empty;
            }

            var distanceAndCourse = Calculator.EstimateDistanceAndCourse(_UserReferenceDevice.Position, position);
            return distanceAndCourse.Distance;
        }
    }
}
