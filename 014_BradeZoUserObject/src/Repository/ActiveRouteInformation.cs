/*
 * Holds the state of the route being followed: a start position, an optional temporary
 * destination, two point indices, a man-overboard flag, the route's Guid, a tick counter and a
 * modification date. A fresh instance is the empty state: both positions empty, both indices -1
 * and an empty Guid. IsEmpty tests for exactly those values. Clone and ResetIfMalformed both build
 * on CopyTo, which overwrites all eight properties of the target.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using System;

namespace BradeZo.UserObject.Repository
{
    public class ActiveRouteInformation
    {
        public Position Origin { get; set; }
        public Position TemporaryDestination { get; set; }
        public int IndexOfNextRealDestinationPoint { get; set; }
        public int IndexOfDestinationPoint { get; set; }
        public bool IsManOverBoard { get; set; }
        public Guid RouteGuid { get; set; }
        public long CurrentTick { get; set; }
        public Date LastModificationDate { get; set; }

        /// <summary>
        /// Ignores IsManOverBoard, CurrentTick and LastModificationDate, so an instance with only
        /// those set still counts as empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return Origin.IsEmpty
                    && TemporaryDestination.IsEmpty
                    && IndexOfNextRealDestinationPoint == -1
                    && IndexOfDestinationPoint == -1
                    && RouteGuid == Guid.Empty;
            }
        }

        public ActiveRouteInformation()
        {
            Origin = Position.Empty;
            TemporaryDestination = Position.Empty;
            IndexOfNextRealDestinationPoint = -1;
            IndexOfDestinationPoint = -1;
            IsManOverBoard = false;
            RouteGuid = Guid.Empty;
            LastModificationDate = Date.Empty;
        }

        public ActiveRouteInformation Clone()
        {
            var newANR = new ActiveRouteInformation();
            this.CopyTo(newANR);
            return newANR;
        }

        public void CopyTo(ActiveRouteInformation dest)
        {
            dest.Origin = Origin;
            dest.TemporaryDestination = TemporaryDestination;
            dest.IndexOfNextRealDestinationPoint = IndexOfNextRealDestinationPoint;
            dest.IndexOfDestinationPoint = IndexOfDestinationPoint;
            dest.IsManOverBoard = IsManOverBoard;
            dest.RouteGuid = RouteGuid;
            dest.CurrentTick = CurrentTick;
            dest.LastModificationDate = LastModificationDate;
        }

        /// <summary>
        /// Leaves an empty instance untouched. Otherwise it resets the instance when there is no
        /// origin, or when there is neither a temporary destination nor a destination index.
        /// </summary>
        public void ResetIfMalformed()
        {
            if (!IsEmpty)
            {
                bool needsReset = false;
                if (Origin.IsEmpty)
                {
                    needsReset = true;
                }
                // A temporary destination alone, or a destination index alone, is enough to keep
                // the instance.
                if (TemporaryDestination.IsEmpty && IndexOfDestinationPoint == -1)
                {
                    needsReset = true;
                }
                if (needsReset)
                {
                    // Copying a fresh instance onto this object, rather than replacing the object,
                    // returns every property to the empty state, including CurrentTick 0 and an
                    // empty LastModificationDate. References that callers hold stay valid.
                    ActiveRouteInformation newANR = new ActiveRouteInformation();
                    newANR.CopyTo(this);
                    Logger.Error("ActiveRouteInformation has been fixed");
                }
            }
        }

        public override string ToString()
        {
            if (IsEmpty)
            {
                return "Empty";
            }
            // Example: with MOB set, no temporary destination and IndexOfDestinationPoint 3, the
            // text reads "MOB :<origin> to  point #3 - Rte <first six Guid characters>... - Tick
            // <tick>". The double space comes from the leading space in the point text.
            // Substring(0, 6) cannot fail, since a Guid string is 36 characters long.
            return string.Format("{0}{1} to {2} - Rte {3}... - Tick {4}",
                IsManOverBoard ? "MOB :" : "",
                Origin,
                TemporaryDestination.IsEmpty ? $" point #{IndexOfDestinationPoint}" : $"{TemporaryDestination}",
                RouteGuid.ToString().Substring(0, 6),
                CurrentTick);
        }
    }
}
