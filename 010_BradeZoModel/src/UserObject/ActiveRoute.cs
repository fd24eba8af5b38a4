/*
 * Tracks the navigation state of one followed route or direct goto: an active leg from an origin
 * point to a destination, plus a working point list made by splicing that origin, and a
 * destination not matching a catalog point, into the catalog route's points. Every activation
 * overload goes through DoActivation, which either terminates and activates afresh or, for the
 * same route, only replaces the leg. Events from the attached route rebuild the bounding box or
 * working list and are re-raised here. Navigation values arrive through notifying setters, are
 * reset on construction and termination, and count as current for three seconds after LastUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BradeZo.Framework;
using BradeZo.AtomicTypes.Unit;
using System.Reflection;

namespace BradeZo.Model.UserObject
{
    [Obfuscation]
    public sealed class ActiveRoute : INotifyPropertyChanged, IBoundingBoxed, IGeometryChanged
    {
        /// <summary>
        /// Raised last in TerminateActiveRoute, after the leg is disposed and the computed values
        /// are cleared, so handlers already see an empty route.
        /// </summary>
        public event EventHandler<RouteTerminatedEventArgs2> RouteTerminated;

        /// <summary>
        /// Raised early in TerminateActiveRoute, while Route and ActiveLeg are still set, so
        /// handlers can still read the route being ended.
        /// </summary>
        public event EventHandler<RouteTerminatedEventArgs2> RouteTerminating;

        /// <summary>
        /// Raised only by a fresh activation, right before RouteActivated, once the working list,
        /// leg and bounding box exist; a leg change within the same route raises neither.
        /// </summary>
        public event EventHandler RouteActivating;

        public event EventHandler RouteActivated;

        /// <summary>
        /// Carries the destination before and after the leg was replaced, plus the reason given by
        /// the caller.
        /// </summary>
        public event EventHandler<LegChangedEventArgs2> ActiveLegChanged;

        /// <summary>
        /// Re-raised for point changes coming from either the active leg or the attached route, and
        /// for the new origin created by ChangeOrigin.
        /// </summary>
        public event EventHandler<RoutePointChangedEventArgs> RoutePointPropertyChanged;

        /// <summary>
        /// Raised after the working list has been rebuilt to match the attached route's new point
        /// list.
        /// </summary>
        public event EventHandler<RoutePointListChangedEventArgs> RoutePointListChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the computed values are initialised; ActiveLeg, Route, the working list and
        /// BoundingBox stay unset until the first activation, so IsEmpty is true and Points returns
        /// null.
        /// </summary>
        public ActiveRoute()
        {
            ClearComputedData();
        }

        /// <summary>
        /// Each assignment goes through a notifying setter, so one call raises a PropertyChanged
        /// per value; WaypointDateFromBoat is not reset here and keeps its last value.
        /// </summary>
        private void ClearComputedData()
        {
            EndRouteDistanceFromBoat = Distance.Empty;
            CourseOrthodromicToSteer = Heading.Empty;
            CourseLoxodromicToSteer = Heading.Empty;
            BearingOriginToDestination = Heading.Empty;
            BearingBoatToDestination = Heading.Empty;
            SmoothBearingOriginToDestination = Heading.Empty;
            SmoothBearingBoatToDestination = Heading.Empty;
            NextCourse = Heading.Empty;
            // Null is the empty state of this nullable value.
            RouteDirection = null;
            AbsoluteCrossTrackError = Distance.Empty;
            CrossTrackError = Distance.Empty;
            EndRouteEstimatedTimeOfArrival = Date.Empty;
            WaypointOrthodromicDistanceFromBoat = Distance.Empty;
            WaypointLoxodromicDistanceFromBoat = Distance.Empty;
            VelocityMadeCourse = Speed.Empty;
            HeadingToSteerRT = Heading.Empty;
            HeadingToSteer = Heading.Empty;
            RelativeHeadingToSteer = Angle.Empty;
            ActiveWaypointName = string.Empty;
            WaypointTimeFromBoat = Duration.Empty;
            EndRouteTimeFromBoat = Duration.Empty;
            // Emptying LastUpdate makes HasBeenComputed false until fresh values are stamped.
            LastUpdate = Date.Empty;
        }
        /// <summary>
        /// Set from the isMob argument of a fresh activation, so only ActivateManOverBoard or a
        /// restore can make it true; termination clears it.
        /// </summary>
        public bool IsManOverBoard
        {
            get;
            private set;
        }

        /// <summary>
        /// Null means no active route; CreateActiveLeg replaces it and disposes the previous
        /// instance.
        /// </summary>
        public Leg2 ActiveLeg
        {
            get;
            private set;
        }

        /// <summary>
        /// Stamped by whoever computes the navigation values; here only HasBeenComputed reads it.
        /// </summary>
        public Date LastUpdate
        {
            get;
            set;
        }

        public bool HasBeenComputed
        {
            get
            {
                // Needs an active leg and a stamp younger than three seconds: stamped two seconds
                // ago gives true, stamped three or more seconds ago gives false.
                return !IsEmpty && !LastUpdate.IsEmpty && Date.UtcNow - LastUpdate < Duration.FromSpecifiedUnit(3, DurationUnit.Second);
            }
        }

        /// <summary>
        /// Keys on the leg alone, so a goto or man-overboard with no Route still counts as active.
        /// </summary>
        public bool IsEmpty
        {
            get { return ActiveLeg == null; }
        }

        /// <summary>
        /// Changed only through SetInnerRoute, which moves the event subscriptions and route point
        /// data with it.
        /// </summary>
        public Route Route
        {
            get;
            private set;
        }

        /// <summary>
        /// True for activations without a catalog route: the two-position Activate and
        /// ActivateManOverBoard.
        /// </summary>
        public bool IsSimpleGoto
        {
            get { return ActiveLeg != null && Route == null; }
        }

        /// <summary>
        /// Working list in order: catalog points before the destination's index, the leg origin,
        /// the destination when no catalog point matches it, then the rest of the catalog points;
        /// with no route it is just origin and destination.
        /// </summary>
        public IReadOnlyList<RoutePoint> Points
        {
            get { return _ActiveRoutePoints; }
        }

        /// <summary>
        /// Working points before the destination, origin left out. Example: list A, B, O, C, D with
        /// destination C at index 3 takes A, B, O and drops O, giving A, B; a destination absent
        /// from the list gives an empty result.
        /// </summary>
        public IReadOnlyList<RoutePoint> GetPastRoutePoints()
        {
            int destinationIndex = _ActiveRoutePoints.IndexOf(ActiveLeg.Destination);
            return _ActiveRoutePoints.Take(destinationIndex).Where(p => p != ActiveLeg.Origin).ToList();
        }

        /// <summary>
        /// Working points from the destination onward, destination included: A, B, O, C, D with
        /// destination C gives C, D; if the destination is absent, Skip(-1) returns the whole list.
        /// </summary>
        public IReadOnlyList<RoutePoint> GetNextRoutePoints()
        {
            int destinationIndex = _ActiveRoutePoints.IndexOf(ActiveLeg.Destination);

            return _ActiveRoutePoints.Skip(destinationIndex).ToList();
        }

        /// <summary>
        /// One-based rank counted in the working list without the origin, lowered by one when some
        /// working point is missing from the catalog and the catalog index is smaller. Example:
        /// route A, B, C, D with inserted destination X before C gives A, B, X, C, D once the
        /// origin is dropped; C has rank1 3 and catalog index 2, so the method returns 3, its
        /// catalog position. A point absent from the working list returns 0.
        /// </summary>
        public int GetRoutePointRankInRoute(RoutePoint point)
        {
            int rank1 = _ActiveRoutePoints.Where(p => p != ActiveLeg.Origin).ToList().IndexOf(point);
            int rank2 = -1;
            if (Route != null)
            {
                rank2 = Route.IndexOf(point);
            }

            int rank = rank1;
            if (Route != null 
                && _ActiveRoutePoints.Exists(p => Route.IndexOf(p) == -1)   // at least one point is manually inserted, ie: if we pass on a point of the route manually 
                && rank2 < rank1)
            {
                rank--;
            }
            else if( rank2 == -1 && rank1 != -1 && point!= ActiveLeg.Origin && point != ActiveLeg.Destination ) // not inside the route, not the origin nor the destination (due to implemenation, origin and destination aren't in the route), it's a bug.
            {
                try // temporary bad but useful
                {
                    throw new ArgumentOutOfRangeException(nameof(point), "The RoutePoint does not belong to the active route!");
                }
                catch { }
            }

            // Converts the zero-based index to a rank starting at 1.
            return rank + 1;
        }

        /// <summary>
        /// Reports whether a point at this position would land ahead of the active leg: the edge
        /// lookup over the working positions gives an end index, which must exceed the
        /// destination's index. Needs an active leg and a catalog route. Example: working list A,
        /// B, O, X, C, D with X not a catalog point gives destination index 3, bumped to 4; an end
        /// index of 5 returns true, 4 returns false.
        /// </summary>
        public bool CanInsertPoint(Position position) //whitout create the waypoint before
        {

            //Find the last segment end element.. it depend on if we've past the route point in curent leg !
            int destinationIndex = _ActiveRoutePoints.IndexOf(ActiveLeg.Destination);
            // A destination spliced in as its own entry is stepped over, so the edge ending at the
            // following catalog point also counts as part of the current leg.
            if (Route.IndexOf(ActiveLeg.Destination) == -1)
            {
                destinationIndex++;
            }

            RoutePoint[] routePoints = _ActiveRoutePoints.ToArray();
            int lastInSegmentIndex = routePoints.Select(rp => rp.Position).ToArray().GetIndexOfEdgeEndPositionClosestToPosition(position);
            
            return lastInSegmentIndex > destinationIndex;
        }

        /// <summary>
        /// False when no leg is active, so it can be called on an empty route.
        /// </summary>
        public bool IsDestination(RoutePoint point)
        {
            return ActiveLeg != null && ActiveLeg.Destination == point;
        }

        /// <summary>
        /// Working-list successor of the destination; null when the destination is last or not in
        /// the list.
        /// </summary>
        public RoutePoint GetNextDestination()
        {
            int index = _ActiveRoutePoints.IndexOf(ActiveLeg.Destination);
            if (index != -1 && index < _ActiveRoutePoints.Count - 1)
            {
                return _ActiveRoutePoints[index + 1];
            }

            return null;
        }

        /// <summary>
        /// Last point before the destination other than the origin, or null when nothing precedes
        /// it.
        /// </summary>
        public RoutePoint GetPreviousDestination()
        {
            return GetPastRoutePoints().LastOrDefault();
        }

        /// <summary>
        /// Accepts every position; the argument is not read.
        /// </summary>
        public bool CanInsertParallelLine(Position position) //whitout create the waypoint before
        {
            return true;
        }

        public void Activate(Route route, Position originPosition, RoutePoint destination)
        {
            Check(route.Points.Contains(destination));

            // The origin is a new point at the given position, separate from any catalog point.
            RoutePoint origin = new RoutePoint(originPosition,RoutePointCreationMode.Standard);

            RoutePoint dest = destination;

            // If route is the one already attached, only the leg changes and ActiveLegChanged
            // fires instead of the activation events.
            DoActivation(route, origin, dest);
        }

        /// <summary>
        /// With a null route DoActivation always activates afresh, ending any current route first.
        /// </summary>
        public void Activate(Position originPosition, Position destinationPosition)// activation without a route
        {
            DoActivation(null, new RoutePoint(originPosition, RoutePointCreationMode.Standard), new RoutePoint(destinationPosition, RoutePointCreationMode.Standard));
        }

        public void Activate(Route route, Position originPosition, Position destinationPosition)
        {
  
            // The edge lookup runs on the catalog positions, so its result is a catalog index,
            // passed on as the splice point for the new destination.
            Position[] posArray = route.Points.Select(p=>p.Position).ToArray();
            int lastInSegmentIndex = posArray.GetIndexOfEdgeEndPositionClosestToPosition(destinationPosition);

            RoutePoint origin = new RoutePoint(originPosition,RoutePointCreationMode.Standard);
            RoutePoint dest = new RoutePoint(destinationPosition,RoutePointCreationMode.Standard);

            int destinationIndex = lastInSegmentIndex;
            DoActivation(route, origin, dest, destinationIndex);
        }

        public void ActivateManOverBoard(Position originPosition)
        {
            // Origin and destination are two distinct points at the same spot; with no route the
            // working list is just these two.
            DoActivation(null, new RoutePoint(originPosition, RoutePointCreationMode.Standard), new RoutePoint(originPosition, RoutePointCreationMode.Standard), -1, true);
        }

        public void RestoreActiveRoute(Route route, RoutePoint origin, RoutePoint destination, int routePointDestinationIndex, bool isMob)
        {
            // Passes the stored points and index straight through, so origin and destination keep
            // their identity and the index is looked up only when it is -1.
            DoActivation(route, origin, destination, routePointDestinationIndex, isMob);
        }

        /// <summary>
        /// Moves to a new leg on the attached route; Route must be set because its points are read
        /// first, and the -1 index makes the rebuild look the destination up.
        /// </summary>
        public void SetActiveLeg(Position originPosition, RoutePoint destination, LegChangedReason reason)
        {
            Check(Route.Points.Contains(destination));

            RoutePoint origin = new RoutePoint(originPosition,RoutePointCreationMode.Standard);
            SetActiveLeg(origin, destination, -1, reason);
        }

        /// <summary>
        /// Replaces the origin while keeping the destination; the index is looked up again, the leg
        /// is rebuilt with its LegIndex kept, and instead of ActiveLegChanged only a Position
        /// change for the new origin and GeometryChanged are raised.
        /// </summary>
        public void ChangeOrigin(Position originPosition)
        {
            RoutePoint origin = new RoutePoint(originPosition, RoutePointCreationMode.Standard);
            UpdateActiveRoutePointList(origin, ActiveLeg.Destination);
            OnRoutePointPropertyChanged(origin, nameof(origin.Position));
            OnRouteGeometryChanged();
        }

        /// <summary>
        /// Does nothing when no leg is active. The order matters: Terminating fires while route and
        /// leg exist, the route is detached and its point data cleared, the leg is unsubscribed and
        /// disposed, computed values are reset, then Terminated fires.
        /// </summary>
        public void TerminateActiveRoute(RouteTerminatedReason reason)
        {
            if (IsEmpty)
            {
                return;
            }

            // Cleared before either event, so handlers of both see IsManOverBoard false.
            IsManOverBoard = false;
            if (RouteTerminating != null)
            {
                RouteTerminating(this, new RouteTerminatedEventArgs2(reason));
            }

            SetInnerRoute(null);

            if (ActiveLeg != null)
            {
                ActiveLeg.RoutePointPropertyChanged -= ActiveLeg_RoutePointPropertyChanged;
                ActiveLeg.Dispose();
            }

            ActiveLeg = null;
            ClearComputedData();
            if (RouteTerminated != null)
            {
                RouteTerminated(this, new RouteTerminatedEventArgs2(reason));
            }
        }

        /// <summary>
        /// Decides between a fresh activation and a leg change; the default index -1 means look it
        /// up from the destination.
        /// </summary>
        private void DoActivation(Route route, RoutePoint origin, RoutePoint destination, int routePointDestinationIndex = -1, bool isMob = false)
        {
            // Cleared up front; UpdateActiveRoutePointList sets it again on both paths.
            RealDestinationIndex = -1;
            //Activate a new route or change the route to follow
            if (route != Route || route == null)
            {
                if (!IsEmpty)
                {
                    // Ends the current route with reason Canceled, raising both termination events
                    // before the new activation begins.
                    TerminateActiveRoute(RouteTerminatedReason.Canceled);
                }
                // Set after termination, which clears the flag.
                IsManOverBoard = isMob;
                // Attached before the list is built, because UpdateActiveRoutePointList and
                // CreateActiveLeg read Route.
                SetInnerRoute(route);
                UpdateActiveRoutePointList(origin, destination, routePointDestinationIndex);
                // Computed from the finished working list, so it includes the origin.
                ComputeBoundingBox();
                OnRouteActivating();
                OnRouteActivated();
                return;
            }

            //Change the leg to follow on a route
            SetActiveLeg(origin, destination, routePointDestinationIndex);
        }
        /// <summary>
        /// Rebuilds the working list and the leg from the catalog route. Example: route A, B, C, D
        /// with destination C at index 2 gives A, B, O, C, D; an unmatched destination X with
        /// splice index 2 gives A, B, O, X, C, D.
        /// </summary>
        private void UpdateActiveRoutePointList(RoutePoint origin, RoutePoint destination, int routePointDestinationIndex = -1)
        {
            int realDestinationIndex = -1;
            List<RoutePoint> result = new List<RoutePoint>();
            var routePoints = Route?.Points;
            if (routePoints != null)
            {
                // A destination that is a catalog point, or shares a position with one, is not
                // added again; the catalog point keeps its place among the next points.
                var isEquivalent = routePoints.Contains(destination) || routePoints.Any(p => p.Position == destination.Position);

                // -1 when the destination is not itself a catalog point.
                realDestinationIndex = Route.IndexOf(destination);
                if (routePointDestinationIndex == -1)
                {
                    routePointDestinationIndex = GetCurrentDestinationRoutePointIndex(destination);
                }
                // When the index is still -1, Take yields nothing and Skip yields everything, so
                // the origin leads the list.
                IEnumerable<RoutePoint> pastPoints = routePoints.Take(routePointDestinationIndex);
                IEnumerable<RoutePoint> nextPoints = routePoints.Skip(routePointDestinationIndex);
                result.AddRange(pastPoints);
                result.Add(origin);
                if (!isEquivalent)
                {
                    result.Add(destination);
                }
                result.AddRange(nextPoints);
            }
            else
            {
                // Without a route the list holds just the leg's two points.
                result.Add(origin);
                result.Add(destination);
            }

            // The list must be stored before CreateActiveLeg, whose fallback index reads it.
            _ActiveRoutePoints = result;
            ActiveLeg = CreateActiveLeg(origin, destination);
            // Stored last so OnRoutePointListChanged can later find the point that takes over the
            // destination's catalog slot.
            RealDestinationIndex = realDestinationIndex;
        }

        /// <summary>
        /// Needs an active leg; its destination is captured before the rebuild so the event can
        /// report old and new.
        /// </summary>
        private void SetActiveLeg(RoutePoint origin, RoutePoint destination, int destinationIndex = -1, LegChangedReason reason = LegChangedReason.ManualSkip)
        {
            RoutePoint previousDest = ActiveLeg.Destination;

            UpdateActiveRoutePointList(origin, destination, destinationIndex);

            if (ActiveLegChanged != null)
            {
                ActiveLegChanged(this, new LegChangedEventArgs2(previousDest, destination, reason));
            }
        }

        /// <summary>
        /// Catalog index at which the destination is spliced in; -1 while no leg exists or when no
        /// fallback applies.
        /// </summary>
        private int GetCurrentDestinationRoutePointIndex(RoutePoint destination)
        {
            if (ActiveLeg == null)
            {
                return -1;
            }
            int result = Route != null ? Route.IndexOf(destination) : -1;
            if (result == -1)
            {
                //C'est pour le cas MOB.
                //Le MOB est une route qui n'a pas de waypoint, donc IndexOf renverra -1;
                //Et il est impossible de récupérer le -1. Dans les autres cas (normal), le -1 est lerp de l'index destination.
                //1 waypoint normal devenu destination, c'est rang 0, 
                //les rangs suivants sont décallés de 1 dans la route catalogue 
                //donc pour trouver le rang en (-2) dans le catalogue, il faut retirer 1,
                //et pour le rang en (-1), le rang prévu était l'origin du leg, dont le rang catalogue est inconnu (sauf pour le Mob).
                int index = _ActiveRoutePoints.IndexOf(destination);
                // Example: working list A, B, O, X, C, D with X not a catalog point puts X at 3;
                // the catalog point at 2 is C, so X is spliced in before C again. The bounds check
                // and ElementAtOrDefault, which returns null out of range, cover a destination
                // that is first or past the end.
                if (index != -1 && index - 1 < Route.Points.Count)
                {
                    var dest = Route.Points.ElementAtOrDefault(index - 1);
                    if (dest != null)
                    {
                        result = Route.IndexOf(dest);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Covers every working point, origin and spliced destination included.
        /// </summary>
        private void ComputeBoundingBox()
        {
            List<Position> boundingBoxPositions = _ActiveRoutePoints.Select(p => p.Position).ToList();
            BoundingBox = new BoundingBox(boundingBoxPositions);
        }

        /// <summary>
        /// Replaces the leg, keeping the old LegIndex and unsubscribing and disposing the old leg
        /// first.
        /// </summary>
        private Leg2 CreateActiveLeg(RoutePoint origin, RoutePoint destination)
        {
            int legIndex = -1;
            if (ActiveLeg != null)
            {
                legIndex = ActiveLeg.LegIndex;

                ActiveLeg.RoutePointPropertyChanged -= ActiveLeg_RoutePointPropertyChanged;
                ActiveLeg.Dispose();
            }

            Leg2 result = null, activeLeg = null;
            // If subscribing fails after construction, the finally block disposes the new leg;
            // clearing activeLeg on success hands ownership to result.
            try
            {
                // Stays 0 when there is no catalog route, as for a goto or man-overboard.
                int destinationRoutePointIndex = 0;
                if (Route != null)
                {
                    destinationRoutePointIndex = Route.IndexOf(destination);
                    if (destinationRoutePointIndex == -1)
                    {
                        //c'est pour le cas MOB, pour MOB le destinationrouteindex = IndexOf(destination) - IndexOf(origin)
                        //ainsi ActiveLeg[destinationRoutePointIndex] != ActiveLeg[index];
                        destinationRoutePointIndex = _ActiveRoutePoints.Where(rp => rp != origin).ToList().IndexOf(destination) - 1;
                    }
                }

                activeLeg = new Leg2(origin, destination, destinationRoutePointIndex, legIndex);

                result = activeLeg;
                result.RoutePointPropertyChanged += ActiveLeg_RoutePointPropertyChanged;
                activeLeg = null;
            }
            finally
            {
                if (activeLeg != null)
                {
                    activeLeg.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Swaps the attached route: the old one has its point data cleared and handlers removed,
        /// the new one has its point data loaded and handlers added; null just detaches.
        /// </summary>
        private void SetInnerRoute(Route route)
        {
            if (Route != null)
            {
                Route.ClearRoutePointsData();
                Route.GeometryChanged -= Route_GeometryChanged;
                Route.RoutePointPropertyChanged -= Route_RoutePointPropertyChanged;
                Route.RoutePointListChanged -= Route_RoutePointListChanged;
            }
            Route = route;
            if (Route != null)
            {
                Route.LoadRoutePointsData();
                Route.GeometryChanged += Route_GeometryChanged;
                Route.RoutePointPropertyChanged += Route_RoutePointPropertyChanged;
                Route.RoutePointListChanged += Route_RoutePointListChanged;
            }
        }

        /// <summary>
        /// Recomputes the box, then rebuilds the working list and forwards the event.
        /// </summary>
        private void Route_RoutePointListChanged(object sender, RoutePointListChangedEventArgs e)
        {
            ComputeBoundingBox();
            OnRoutePointListChanged(e);
        }

        /// <summary>
        /// Recomputes the box and tells listeners that navigation computing can start again.
        /// </summary>
        private void Route_GeometryChanged(object sender, EventArgs e)
        {
            ComputeBoundingBox();
            OnRouteGeometryChanged();
        }

        /// <summary>
        /// Forwards leg point changes with this object as sender.
        /// </summary>
        private void ActiveLeg_RoutePointPropertyChanged(object sender, RoutePointChangedEventArgs e)
        {
            OnRoutePointPropertyChanged(e.RoutePoint, e.PropertyName);
        }

        private void Route_RoutePointPropertyChanged(object sender, RoutePointChangedEventArgs e)
        {
            OnRoutePointPropertyChanged(e.RoutePoint, e.PropertyName);
        }

        private void OnRoutePointPropertyChanged(RoutePoint routePoint, string propertyName)
        {
            if (RoutePointPropertyChanged != null)
            {
                RoutePointPropertyChanged(this, new RoutePointChangedEventArgs(routePoint, propertyName));
            }
        }
        /// <summary>
        /// Catalog index of the destination at the last rebuild, -1 when it was not a catalog
        /// point; lets a removed destination be replaced by the point that moves into its slot.
        /// </summary>
        int RealDestinationIndex = -1;

        /// <summary>
        /// Rebuilds the working list after the route changes, following the same route point, or the
        /// one now at its stored index when it was removed; it needs an active leg.
        /// </summary>
        private void OnRoutePointListChanged(RoutePointListChangedEventArgs e)
        {
            RoutePoint destination = ActiveLeg.Destination;
            if (RealDestinationIndex >= 0)
            {
                // Example: route A, B, C, D with destination C at stored index 2; removing C
                // leaves A, B, D and D becomes the destination. If the last point was removed and
                // the index now equals the count, the old destination is kept.
                if (Route != null && Route.IndexOf(destination) == -1 && RealDestinationIndex < Route.Points.Count)
                {
                    // The destination left the route, so the point now at its stored index takes over.
                    destination = Route.Points[RealDestinationIndex];
                }
            }
            // Rebuilds with an index lookup; ActiveLegChanged is not raised even when the
            // destination was replaced here.
            UpdateActiveRoutePointList(ActiveLeg.Origin, destination);
            if (RoutePointListChanged != null)
            {
                RoutePointListChanged(this, e);
            }
        }

        private Distance _EndRouteDistanceFromBoat;
        public Distance EndRouteDistanceFromBoat
        {
            get { return _EndRouteDistanceFromBoat; }
            set
            {
                // Stores and notifies on every assignment, even when the value is unchanged; the
                // other computed-value setters below work the same way.
                _EndRouteDistanceFromBoat = value;
                OnPropertyChanged();
            }
        }

        private Heading _CourseOrthodromicToSteer;
        public Heading CourseOrthodromicToSteer
        {
            get { return _CourseOrthodromicToSteer; }
            set
            {
                _CourseOrthodromicToSteer = value;
                OnPropertyChanged();
            }
        }

        private Heading _CourseLoxodromicToSteer;
        public Heading CourseLoxodromicToSteer
        {
            get { return _CourseLoxodromicToSteer; }
            set
            {
                _CourseLoxodromicToSteer = value;
                OnPropertyChanged();
            }
        }

        private Heading _BearingOriginToDestination;

        public Heading BearingOriginToDestination
        {
            get { return _BearingOriginToDestination; }
            set
            {
                _BearingOriginToDestination = value;

                OnPropertyChanged();
            }
        }


        private Heading _BearingBoatToDestination;

        public Heading BearingBoatToDestination
        {
            get { return _BearingBoatToDestination; }
            set
            {
                _BearingBoatToDestination = value;

                OnPropertyChanged();
            }
        }

        private Heading _SmoothBearingOriginToDestination;

        public Heading SmoothBearingOriginToDestination
        {
            get { return _SmoothBearingOriginToDestination; }
            set
            {
                _SmoothBearingOriginToDestination = value;
                OnPropertyChanged();
            }
        }

        private Heading _SmoothBearingBoatToDestination;

        public Heading SmoothBearingBoatToDestination
        {
            get { return _SmoothBearingBoatToDestination; }
            set
            {
                _SmoothBearingBoatToDestination = value;
                OnPropertyChanged();
            }
        }

        private Heading _NextCourse;
        public Heading NextCourse
        {
            get { return _NextCourse; }
            set
            {
                _NextCourse = value;
                OnPropertyChanged();
            }
        }

        private RouteDirectionToSteer? _RouteDirection;
        public RouteDirectionToSteer? RouteDirection
        {
            get { return _RouteDirection; }
            set
            {
                _RouteDirection = value;
                OnPropertyChanged();
            }
        }

        private Distance _AbsoluteCrossTrackError;
        public Distance AbsoluteCrossTrackError
        {
            get { return _AbsoluteCrossTrackError; }
            set
            {
                _AbsoluteCrossTrackError = value;
                OnPropertyChanged();
            }
        }

        private Distance _CrossTrackError;
        public Distance CrossTrackError
        {
            get { return _CrossTrackError; }
            set
            {
                _CrossTrackError = value;
                OnPropertyChanged();
            }
        }

        private Date _EndRouteEstimatedTimeOfArrival;
        public Date EndRouteEstimatedTimeOfArrival
        {
            get { return _EndRouteEstimatedTimeOfArrival; }
            set
            {
                _EndRouteEstimatedTimeOfArrival = value;
                OnPropertyChanged();
            }
        }

        private Distance _WaypointOrthodromicDistanceFromBoat;
        public Distance WaypointOrthodromicDistanceFromBoat
        {
            get { return _WaypointOrthodromicDistanceFromBoat; }
            set
            {
                _WaypointOrthodromicDistanceFromBoat = value;
                OnPropertyChanged();
            }
        }

        private Distance _WaypointLoxodromicDistanceFromBoat;
        public Distance WaypointLoxodromicDistanceFromBoat
        {
            get { return _WaypointLoxodromicDistanceFromBoat; }
            set
            {
                _WaypointLoxodromicDistanceFromBoat = value;
                OnPropertyChanged();
            }
        }

        private Speed _VelocityMadeCourse;
        public Speed VelocityMadeCourse
        {
            get { return _VelocityMadeCourse; }
            set
            {
                _VelocityMadeCourse = value;
                OnPropertyChanged();
            }
        }

        private Heading _HeadingToSteerRT;
        public Heading HeadingToSteerRT
        {
            get { return _HeadingToSteerRT; }
            set
            {
                _HeadingToSteerRT = value;
                OnPropertyChanged();
            }
        }

        private Heading _HeadingToSteer;
        public Heading HeadingToSteer
        {
            get { return _HeadingToSteer; }
            set
            {
                _HeadingToSteer = value;
                OnPropertyChanged();
            }
        }

        private Angle _RelativeHeadingToSteer;
        public Angle RelativeHeadingToSteer
        {
            get { return _RelativeHeadingToSteer; }
            set
            {
                _RelativeHeadingToSteer = value;
                OnPropertyChanged();
            }
        }

        private string _ActiveWaypointName;
        public string ActiveWaypointName
        {
            get { return _ActiveWaypointName; }
            set
            {
                _ActiveWaypointName = value;
                OnPropertyChanged();
            }
        }

        private Duration _WaypointTimeFromBoat;
        public Duration WaypointTimeFromBoat
        {
            get { return _WaypointTimeFromBoat; }
            set
            {
                _WaypointTimeFromBoat = value;
                OnPropertyChanged();
            }
        }

        private Date _WaypointDateFromBoat;
        public Date WaypointDateFromBoat
        {
            get { return _WaypointDateFromBoat; }
            set
            {
                _WaypointDateFromBoat = value;
                OnPropertyChanged();
            }
        }

        private Duration _EndRouteTimeFromBoat;
        public Duration EndRouteTimeFromBoat
        {
            get { return _EndRouteTimeFromBoat; }
            set
            {
                _EndRouteTimeFromBoat = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Derived from the smoothed origin-to-destination bearing with no notification of its own,
        /// so listeners must watch SmoothBearingOriginToDestination.
        /// </summary>
        public Angle CourseUp
        {
            get { return SmoothBearingOriginToDestination.GeographicValue; }
        }

        /// <summary>
        /// Derived from the smoothed boat-to-destination bearing; watch
        /// SmoothBearingBoatToDestination for changes.
        /// </summary>
        public Angle WaypointUp
        {
            get { return SmoothBearingBoatToDestination.GeographicValue; }
        }

        /// <summary>
        /// Only UpdateActiveRoutePointList assigns it, always with a new list, so a reference taken
        /// from Points does not change after a rebuild.
        /// </summary>
        private List<RoutePoint> _ActiveRoutePoints;


        /// <summary>
        /// The caller's property name is filled in by CallerMemberName.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void OnRouteActivating()
        {
            if (RouteActivating != null)
            {
                RouteActivating(this, EventArgs.Empty);
            }
        }

        private void OnRouteActivated()
        {
            if (RouteActivated != null)
            {
                RouteActivated(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// This method is not to indicate the route has change of points, but that navigation computing can start
        /// </summary>
        public event EventHandler GeometryChanged;
        /// <summary>
        /// Raised when the attached route's geometry changes and by ChangeOrigin.
        /// </summary>
        private void OnRouteGeometryChanged()
        {
            if (GeometryChanged != null)
            {
                GeometryChanged(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Computed from the working list on activation and when the attached route's points or
        /// geometry change.
        /// </summary>
        public BoundingBox BoundingBox
        {
            get;
            private set;
        }

        private void Check(bool condition)
        {
            if (!condition)
            {  //temporary bad implementation
                try
                {
                    throw new InvalidOperationException("What you're trying to do is unsupported!");
                }
                catch { }
            }
        }
    }
}
