/*
 * Keeps an ordered list of route points and caches the route's bounding box and length,
 * recomputing them lazily. Point edits go through a MasterCollection under a lock on that
 * collection. Its Changed notifications reach Points_Changed, which marks the cached values stale
 * and raises GeometryChanged, RoutePointListChanged or RoutePointPropertyChanged. Whole-route
 * edits (Move, Rotate, ValidateGeometry, Reverse, CopyFrom) build a complete new point list and
 * hand it to SetPoints in one batch. The event-args classes carry those notifications, and the
 * comparer treats routes with the same Guid as equal.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Services;
using BradeZo.Framework;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Model.UserObject
{
    public class Route : IUserObject, IGeometryChanged, IBoundingBoxed
    {
        #region Members
        /// <summary>
        /// Holds the ordered points; the instance also serves as the lock object for every locked
        /// mutator, so any new code that edits it from other threads should lock the same object.
        /// </summary>
        private MasterCollection<RoutePoint> _Points;
        private BoundingBox _BoundingBox;
        private Distance _Length;
        /// <summary>
        /// Stale flags for the cached values, keyed "BoundingBox" and "Length"; true means the next
        /// getter call recomputes. The constructor creates both keys, so TryGetValue finds them
        /// after construction.
        /// </summary>
        private Dictionary<string, bool> _DirtyProperties;


        #endregion

        #region Events

        public event EventHandler GeometryChanged;

        public event EventHandler LoadRoutePointsDataRequested; // Used by view model to load route points related data

        /// <summary>
        /// Raised from Points_Changed after GeometryChanged when points are added, deleted or the
        /// list is reset.
        /// </summary>
        internal event EventHandler<RoutePointListChangedEventArgs> RoutePointListChanged;
        internal event EventHandler<RoutePointChangedEventArgs> RoutePointPropertyChanged;

        #endregion


        #region Properties

        public IReadOnlyList<RoutePoint> Points { get { return _Points; } }

        public UserLayer UserLayer { get; private set; }

        public string From { get; set; }

        public string To { get; set; }

        public Guid Guid { get; private set; }

        public string Name { get; set; }
        public string Comment { get; set; }
        public Date CreationDate { get; set; }
        public Date LastModificationDate { get; set; }
        public Date LastActivationDate { get; set; }
        public BasicColors Color { get; set; }
        public bool IsVisible { get; set; }
        public bool IsLocked { get; set; }
        public byte ChartLevel { get; set; }

        public LargeDataId LargeDataId { get; set; }

        public RouteType RouteType { get; set; }

        public BoundingBox BoundingBox
        {
            get
            {
                bool isDirty;

                // Recomputes only when the flag is true, then clears it, so repeated reads between
                // geometry changes reuse _BoundingBox.
                if (_DirtyProperties.TryGetValue("BoundingBox", out isDirty))
                {
                    if (isDirty)
                    {
                        // Do not use _Points.BoundingBox, because icons have dimension -> prefer Points.Select(p => p.Position).ToArray() for boundingbox computation
                        if (Points.Count > 0)
                            _BoundingBox = new BoundingBox(Points.Select(p => p.Position).ToArray());
                        else
                            _BoundingBox = BoundingBox.Empty;

                        _DirtyProperties["BoundingBox"] = false;
                    }
                }

                return _BoundingBox;
            }
        }


        public Distance Length
        {
            get
            {
                bool isDirty;

                // Same lazy scheme as BoundingBox: with points A, B, C the value is d(A,B)+d(B,C),
                // recomputed only after a geometry change. A single point gives Distance.Empty
                // through ComputeDistance.
                if (_DirtyProperties.TryGetValue("Length", out isDirty))
                {
                    if (isDirty)
                    {
                        if (Points.Count > 0)
                            _Length = ComputeDistance(Points);
                        else
                            _Length = Distance.Empty;

                        _DirtyProperties["Length"] = false;
                    }
                }

                return _Length;
            }
        }
        #endregion

        #region Constructor
       
        public Route(IEnumerable<RoutePoint> points, UserLayer userLayer)
            : this(points, userLayer, Guid.NewGuid())
        {
            
        }

        /// <summary>
        /// Reads _Points[0] and the last point in EnsureInitialConstraintsAreSet, so the sequence
        /// passed in needs at least one point.
        /// </summary>
        public Route(IEnumerable<RoutePoint> points, UserLayer userLayer, Guid guid)
        {
            _Points = new MasterCollection<RoutePoint>();
            _Points.AddRange(points);

            // Runs before the Changed handler is attached, so setting the first ETA here raises no
            // route event.
            EnsureInitialConstraintsAreSet();

            _Points.Changed += Points_Changed;
            Guid = guid;
            UserLayer = userLayer;

            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;
            LastActivationDate = Date.Empty;

            IsVisible = true;

            // Both flags start true so the first read of BoundingBox or Length computes from the
            // initial points.
            _DirtyProperties = new Dictionary<string, bool>();
            _DirtyProperties["BoundingBox"] = true;
            _DirtyProperties["Length"] = true;
        }
        #endregion
        #region Methods

        public int PointCount
        {
            get { return Points.Count; }
        }

        public void AddPoint(RoutePoint point)
        {
            lock (_Points)
            {
                // Add, AddRange, Remove and Insert raise Changed through the collection, which
                // reaches Points_Changed and marks the geometry stale.
                _Points.Add(point);
            }
        }

        public void AddPoints(IEnumerable<RoutePoint> points)
        {
            lock (_Points)
            {
                _Points.AddRange(points);
            }
        }

        public void RemovePoint(RoutePoint point)
        {
            lock (_Points)
            {
                _Points.Remove(point);
            }
        }

        public void RemovePoints(int startIndex, int count)
        {
            lock (_Points)
            {
                // Takes a snapshot first so indexes refer to positions before any removal;
                // removing by live index would shift later points. With [A,B,C,D], startIndex 1
                // and count 2 remove B and C.
                RoutePoint[] routetoDelete = _Points.ToArray();
                for (int i = startIndex; i < startIndex + count; i++)
                {
                    _Points.Remove(routetoDelete[i]);
                }
            }
        }

        public void InsertPoint(int index, RoutePoint point)
        {
            lock (_Points)
            {
                // MasterCollection.Insert takes the item first and the index second.
                _Points.Insert(point, index);
            }
        }

        public void SetPoints(IEnumerable<RoutePoint> points)
        {
            lock (_Points)
            {
                // Clear and AddRange run between PauseEvents and ResumeEvents so the replacement
                // is handled as one batch rather than once per point.
                _Points.PauseEvents();

                _Points.Clear();
                _Points.AddRange(points);

                _Points.ResumeEvents();
            }
        }

        /// <summary>
        /// Returns false when fewer than two points remain after collapsing consecutive repeated
        /// positions. Only neighbours are compared: [A,A,B,A] becomes [A,B,A] and is valid, while
        /// [A,A] becomes [A] and returns false.
        /// </summary>
        public bool ValidateGeometry()
        {
            int count = Points.Count();
            if (count <= 1)
                return false;

            // Removes duplicated consecutive positions to prevent some issues
            List<RoutePoint> routePointList = new List<RoutePoint>();
            Position lastPosition = Position.Empty;

            for (int i = 0; i < count; i++)
            {
                if (lastPosition != Points[i].Position)
                {
                    routePointList.Add(Points[i]);
                    lastPosition = Points[i].Position;
                }
            }

            if (routePointList.Count() <= 1)
                return false;

            // The list is rewritten only when something was dropped, so a route with no duplicates
            // raises no change events here. On a false result the stored points are left as they
            // were.
            if (count != routePointList.Count())
                SetPoints(routePointList);

            return true;
        }

        public RoutePoint[] GetRoutePointsCopy()
        {
            lock (_Points)
            {
                RoutePoint[] points = new RoutePoint[_Points.Count];
                // The array is new, but it holds the same RoutePoint instances as the route, so
                // editing an element still edits the route's point.
                _Points.CopyTo(points, 0);
                return points;
            }
        }

        public void Move(double mercatorDeltaX, double mercatorDeltaY)
        {
            List<RoutePoint> points = new List<RoutePoint>(Points.Count);

            for (int i = 0; i < Points.Count; i++)
            {
                RoutePoint pt = Points[i].Clone();
                // Each point is a clone moved in Mercator coordinates and then normalized; the
                // original instances are not modified and the whole list is swapped in with
                // SetPoints.
                pt.Position = Position.FromMercator(Points[i].Position.X + mercatorDeltaX, Points[i].Position.Y + mercatorDeltaY).Normalize();
                points.Add(pt);
            }

            SetPoints(points);
        }

        public void Rotate(Position rotationCenterPoint, Angle rotation)
        {
            List<RoutePoint> rotatedPoints = new List<RoutePoint>(Points.Count);

            // First point stays unchanged
            rotatedPoints.Add(Points[0].Clone());

            for (int i = 1; i < Points.Count; i++)
            {
                RoutePoint rPoint = Points[i].Clone();

                DistanceAndCourse tmp = Calculator.EstimateDistanceAndCourse(rotationCenterPoint, Points[i].Position);
                // Each point keeps its estimated distance from the centre and gets its course
                // turned by the rotation: a point 10 NM away on course 090, rotated by 30, lands
                // 10 NM away on course 120. Point 0 is copied unchanged whatever the centre is.
                Position p = Calculator.EstimatePosition(rotationCenterPoint, tmp.Distance, tmp.Course + rotation);
                rPoint.Position = p;

                rotatedPoints.Add(rPoint);
            }

            SetPoints(rotatedPoints);
        }

        // WARN: not thread safe (if route points list was modified in main thread while iterating from other thread)
        public RoutePoint GetPointAfter(RoutePoint point)
        {
            // Returns null when the point is not in the list or is the last one; lookup is by
            // IndexOf, not by position.
            int index = _Points.IndexOf(point);

            if (index >= 0)
            {
                int indexNext = index + 1;

                if (indexNext < _Points.Count)
                    return _Points[indexNext];
            }

            return null;
        }

        public RoutePoint GetPointBefore(RoutePoint point)
        {
            // Returns null when the point is not in the list or is the first one.
            int index = _Points.IndexOf(point);

            if (index >= 0)
            {
                int indexPrevious = index - 1;

                if (indexPrevious >= 0)
                    return _Points[indexPrevious];
            }

            return null;
        }

        // End extremities of legs are points having XTD = 0
        public RoutePoint GetClosestLegEnd(Position position)
        {
            int closestIndex = GetClosestLegEndIndex(position);
            return Points[closestIndex];
        }

        public int GetClosestLegEndIndex(Position position)
        {
            // We use positions and not routepoints, because route over ground always returns new route point positions instances
            Position[] positions = Points.Select(p => p.Position).ToArray();
            // Passes only the positions to the extension method and uses its index to pick the
            // point in GetClosestLegEnd.
            int closestIndex = positions.GetIndexOfEdgeEndPositionClosestToPosition(position);
            return closestIndex;
        }

        public void LoadRoutePointsData()
        {
            LoadRoutePointsDataRequested?.Invoke(this, EventArgs.Empty);
        }

        public bool AreRoutePointsDataLoaded
        {
            get
            {
                // Only the first point is checked, so an empty route reports false.
                RoutePoint routePoint = _Points.FirstOrDefault();
                return routePoint != null && routePoint.IsLoaded();
            }
        }

        /// <summary>
        /// Clears editable and computed data on every point without taking the lock.
        /// </summary>
        public void ClearRoutePointsData()
        {
            foreach (RoutePoint routePoint in _Points)
            {
                routePoint.ClearEditableData();
                routePoint.ClearComputedData();
            }
        }
        

        /// <summary>
        /// Reverses the direction of travel. First the per-leg data and flags move to the point
        /// that ends each leg after the reversal, then the end ETAs swap, then the order is
        /// reversed in one paused batch, and finally From and To swap.
        /// </summary>
        public void Reverse()
        {
            lock (_Points)
            {
                // The loop runs forward, so _Points[i] is read before it is overwritten in the
                // next iteration, and each point takes its next neighbour's original offset and
                // XTD constraint. The offset changes sign because left and right swap when the
                // direction flips. The last point keeps its own values.
                for (int i = 1; i < _Points.Count; i++)
                {
                    RoutePoint nextPoint = _Points[i];
                    RoutePoint currentPoint = _Points[i - 1];

                    currentPoint.ParallelLineOffset = nextPoint.ParallelLineOffset.IsEmpty ? Distance.Empty : -nextPoint.ParallelLineOffset;
                    currentPoint.XtdConstraint = nextPoint.XtdConstraint.IsEmpty ? Distance.Empty : nextPoint.XtdConstraint;
                }

                // Flags are rebuilt per point: port and starboard are exchanged, and ConstraintLeg
                // and SailAuthorization are taken from the next point. The next point is still
                // unmodified because the loop moves forward. Example: a point with
                // LeaveToPort|ConstraintLeg whose next point has neither flag ends with
                // LeaveToStarboard only.
                for (int i = 0; i < _Points.Count; i++)
                {
                    RoutePoint currentPoint = _Points[i];

                    RoutePointRoutingFlags currentFlags = currentPoint.RoutingFlags;

                    if (currentFlags.HasFlag(RoutePointRoutingFlags.LeaveToPort))
                    {
                        // HasFlag has confirmed the bit is set, so subtracting its value clears
                        // just that bit.
                        currentFlags = currentFlags - (int)RoutePointRoutingFlags.LeaveToPort;
                        currentFlags |= RoutePointRoutingFlags.LeaveToStarboard;
                    }
                    else if (currentFlags.HasFlag(RoutePointRoutingFlags.LeaveToStarboard))
                    {
                        currentFlags = currentFlags - (int)RoutePointRoutingFlags.LeaveToStarboard;
                        currentFlags |= RoutePointRoutingFlags.LeaveToPort;
                    }

                    if (currentFlags.HasFlag(RoutePointRoutingFlags.ConstraintLeg))
                    {
                        currentFlags -= (int)RoutePointRoutingFlags.ConstraintLeg;
                    }

                    if (currentFlags.HasFlag(RoutePointRoutingFlags.SailAuthorization))
                    {
                        currentFlags -= (int)RoutePointRoutingFlags.SailAuthorization;
                    }

                    // The last point has no next neighbour, so it ends with neither ConstraintLeg
                    // nor SailAuthorization.
                    if (i < _Points.Count - 1)
                    {
                        RoutePointRoutingFlags nextPointFlags = _Points[i+1].RoutingFlags;
                        if (nextPointFlags.HasFlag(RoutePointRoutingFlags.ConstraintLeg))
                        {
                            currentFlags |= RoutePointRoutingFlags.ConstraintLeg;
                        }

                        if (nextPointFlags.HasFlag(RoutePointRoutingFlags.SailAuthorization))
                        {
                            currentFlags |= RoutePointRoutingFlags.SailAuthorization;
                        }
                    }

                    currentPoint.RoutingFlags = currentFlags;
                }

                // This point becomes the first one after the reversal, so its computed data is
                // cleared.
                _Points[_Points.Count - 1].ClearComputedData();

                //swap start and end time points
                Date etaConstraint = _Points[_Points.Count - 1].EtaConstraint;
                // Swapping before the order is reversed keeps each ETA at the same end of the
                // route: a start ETA T0 with an empty end ETA moves to the old last point, which
                // becomes the new first point.
                _Points[_Points.Count - 1].EtaConstraint = _Points[0].EtaConstraint;
                _Points[0].EtaConstraint = etaConstraint;

                // Avoid multiple Changed events to be raised (by overwriting the whole collection with the reversed one)
                List<RoutePoint> routePoints = _Points.Reverse().ToList();
                // Reverse() here is the LINQ extension, producing a new list; the collection is
                // then refilled from it while events are paused.
                _Points.PauseEvents();
                _Points.Clear();
                _Points.AddRange(routePoints);
                _Points.ResumeEvents();

                //swap from to
                string fromTo=From;
                // From and To exchange because the start and end of the route exchange.
                From = To;
                To= fromTo;
            }
        }

        private List<RoutePoint> ClonePoints()
        {
            List<RoutePoint> newlist = _Points.Select(p => p.Clone()).ToList();
            return newlist;
        }

        public IUserObject Clone()
        {
            // The clone gets cloned points and the same Guid. CopyFrom then replaces the points
            // with fresh clones and overwrites the creation and modification dates the constructor
            // just set.
            Route r = new Route(ClonePoints(),UserLayer, Guid);
            r.CopyFrom(this, false);
            return r;
        }

        public void CopyFrom(IUserObject source, bool copyGuid)
        {
            // Throws ArgumentException for any source that is not a Route, including null.
            Route src = source as Route;
            if (src == null)
                throw new ArgumentException("source");

            // SetPoints takes the same lock again; Monitor locks are reentrant on the same thread,
            // so this does not block.
            lock (_Points)
            {
                List<RoutePoint> value1 = src.ClonePoints();
                SetPoints(value1);
            }

            // With copyGuid false the route keeps its own identity, which matters because
            // RouteGuidEqualityComparer compares routes by Guid alone.
            if (copyGuid)
                Guid = source.Guid;

            UserLayer = source.UserLayer;

            Name = src.Name;
            Comment = src.Comment;
            LargeDataId = src.LargeDataId;
            Color = src.Color;
            ChartLevel = src.ChartLevel;
            CreationDate = src.CreationDate;
            LastModificationDate = src.LastModificationDate;
            LastActivationDate = src.LastActivationDate;
            IsLocked = src.IsLocked;
            IsVisible = src.IsVisible;

            From = src.From;
            To = src.To;

            RouteType = src.RouteType;
            
        }

        /// <summary>
        /// Only the UserLayer reference changes; points and other properties are left as they are.
        /// </summary>
        public void MigrateLegacyRouteToEvbeNexLayer(UserLayer evbeNexLayer)
        {
            UserLayer = evbeNexLayer;
        }

        public int IndexOf(RoutePoint routePoint)
        {
            return _Points.IndexOf(routePoint);
        }

        private void EnsureInitialConstraintsAreSet()
        {
            // If neither the first nor the last point has an ETA constraint, the first point gets
            // the current UTC time, so every route constructed here starts with at least one
            // end-point ETA.
            bool hasInitialEtaConstraint = !_Points[0].EtaConstraint.IsEmpty || !_Points[_Points.Count - 1].EtaConstraint.IsEmpty;

            if (!hasInitialEtaConstraint)
                _Points[0].EtaConstraint = Date.UtcNow;
        }

        /// <summary>
        /// ItemChanged raises RoutePointPropertyChanged first, followed by GeometryChanged when the
        /// property is Position. Add, delete and reset raise GeometryChanged first, then
        /// RoutePointListChanged. Any other change type is ignored.
        /// </summary>
        private void Points_Changed(object sender, MasterCollectionEventArgs<RoutePoint> e)
        {
            if (e.ChangedType == ListChangedType.ItemChanged)
            {
                OnRoutePointChanged(e.Item, e.PropertyName); // Just warn that property x of a routepoint has changed
                if (e.PropertyName == "Position")
                    OnGeometryChanged();
            }
            else if (e.ChangedType == ListChangedType.ItemAdded
                || e.ChangedType == ListChangedType.ItemDeleted
                || e.ChangedType == ListChangedType.Reset
                )
            {
                OnGeometryChanged();
                RoutePointListChanged?.Invoke(this, RoutePointListChangedEventArgs.CreateFrom(e.Item, e.ChangedType));
            }
        }

        /// <summary>
        /// Marks both cached values stale, so the next read of BoundingBox or Length recomputes
        /// from the current points.
        /// </summary>
        private void SetGeometryDependantPropertiesDirty()
        {
            _DirtyProperties["BoundingBox"] = true;
            _DirtyProperties["Length"] = true;
            
        }
        /// <summary>
        /// Only a Position change makes the geometry stale; other point properties are just
        /// forwarded to subscribers.
        /// </summary>
        private void OnRoutePointChanged(RoutePoint routePoint, string propertyName)
        {
            if (propertyName == "Position")
                SetGeometryDependantPropertiesDirty();

            RoutePointPropertyChanged?.Invoke(this, new RoutePointChangedEventArgs(routePoint, propertyName));
        }

        

        private void OnGeometryChanged()
        {
            // The flags are set before the event is raised, so handlers that read BoundingBox or
            // Length get recomputed values.
            SetGeometryDependantPropertiesDirty();

            if (GeometryChanged != null)
                GeometryChanged(this, EventArgs.Empty);
        }

        private static Distance ComputeDistance(IReadOnlyList<RoutePoint> positions)
        {
            Distance sum = Distance.Empty;

            int count = positions.Count;

            // Fewer than two points give Distance.Empty rather than zero; otherwise the sum starts
            // at 0 m and adds the estimated distance of each consecutive pair.
            if (count >= 2)
            {
                sum = Distance.FromMeter(0);
                for (int i = 0; i < count - 1; i++)
                {
                    Position p1 = positions[i].Position;
                    Position p2 = positions[i + 1].Position;
                    sum = sum.Add(Calculator.EstimateDistanceAndCourse(p1, p2).Distance);
                }
            }

            return sum;
        }

        public static int GetApproximateSize(Route route)
        {
            // Each string counts two bytes per character (a 5-character name adds 10), and an
            // empty or null string counts as 0.
            int nameSize = !string.IsNullOrEmpty(route.Name) ? route.Name.Length * 2 : 0;
            int commentSize = !string.IsNullOrEmpty(route.Comment) ? route.Comment.Length * 2 : 0;
            int fromSize = !string.IsNullOrEmpty(route.From) ? route.From.Length * 2 : 0;
            int toSize = !string.IsNullOrEmpty(route.To) ? route.To.Length * 2 : 0;
            int pointsSize = route.Points.Sum(r => RoutePoint.GetApproximateSize(r));
            // Adds a fixed base of 130 to the string sizes and to the per-point estimates from
            // RoutePoint.GetApproximateSize.
            return 130
                   + nameSize + commentSize + fromSize + toSize + pointsSize;
        }

        public override string ToString()
        {
            // Shows the first 8 hex digits of the Guid and the length in nautical miles truncated
            // to one decimal: 12.37 NM becomes 123.7, then 123, then 12.3.
            return string.Format("Rte {0} - {1} pts - {2}NM - {3}",
                Guid.ToString("N").Substring(0, 8),
                PointCount,
                0.1*((int)(10.0 * DataConverter.ConvertToSpecifiedUnit(Length, DistanceUnit.NauticalMile))),
                Name);
        }

        /// <summary>
        /// Adds X and Y of every position into one double and returns its raw bit pattern as a
        /// long: points (1,2) and (3,4) give the bits of 10.0.
        /// </summary>
        public long GetGeometryHashCode()  // Used for cache validation (recompute)
        {
            double total = 0.0;
            foreach (RoutePoint rp in Points)
            {
                total += rp.Position.X;
                total += rp.Position.Y;
            }

            long geometryHashCode = BitConverter.DoubleToInt64Bits(total);
            return geometryHashCode;
        }

        #endregion
        
    }

    public class RoutePointListChangedEventArgs : EventArgs
    {
        public RoutePoint RoutePoint { get; private set; }
        public RoutePointListChangedType ChangedType { get; private set; }

        
        /// <summary>
        /// Maps ItemAdded to PointAdded and ItemDeleted to PointDeleted; every other list change
        /// type becomes Reset.
        /// </summary>
        internal static RoutePointListChangedEventArgs CreateFrom(RoutePoint point, ListChangedType listChangedType)
        {
            RoutePointListChangedType dedicatedListChangedType;

            if (listChangedType == ListChangedType.ItemAdded)
                dedicatedListChangedType = RoutePointListChangedType.PointAdded;
            else if (listChangedType == ListChangedType.ItemDeleted)
                dedicatedListChangedType = RoutePointListChangedType.PointDeleted;
            else
                dedicatedListChangedType = RoutePointListChangedType.Reset;

            return new RoutePointListChangedEventArgs(point, dedicatedListChangedType);
        }

        private RoutePointListChangedEventArgs(RoutePoint routePoint, RoutePointListChangedType changedType)
        {
            RoutePoint = routePoint;
            ChangedType = changedType;
        }

    }

    public class RoutePointChangedEventArgs : EventArgs
    {
        public RoutePoint RoutePoint { get; private set; }
        public string PropertyName { get; private set; }

        
        public RoutePointChangedEventArgs(RoutePoint routePoint, string propertyName)
        {
            RoutePoint = routePoint;
            PropertyName = propertyName;
        }

    }

    public class RouteGuidEqualityComparer : IEqualityComparer<Route>
    {

        /// <summary>
        /// Equality and hash use only Guid, so a Clone of a route compares equal to its source.
        /// </summary>
        public bool Equals(Route x, Route y)
        {
            return x.Guid == y.Guid;
        }

        public int GetHashCode(Route obj)
        {
            return obj.Guid.GetHashCode();
        }

    }
}
