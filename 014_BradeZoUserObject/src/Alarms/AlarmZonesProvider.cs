/*
 * Keeps, for each user boundary object marked as a proximity alarm zone, a prepared planar
 * geometry and an alarm status relative to the own ship. Boundary-change and position events
 * mostly set dirty flags. A periodic idle callback then does the work on a pool thread: it
 * rebuilds the geometries first, then recomputes each zone's information. A small single-object
 * change is applied at once instead. Both dictionaries share one lock, and the public properties
 * hand out copies.
 */
using GeoAPI.Geometries;
using GeoAPI.Geometries.Prepared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.Alarms;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Prepared;
using NetTopologySuite.Operation.Distance;
using System.Linq;
using BradeZo.AtomicTypes.CompositeData;
using Position = BradeZo.AtomicTypes.Data.Position;

namespace BradeZo.UserObject.Alarms
{
    class AlarmZonesProvider : IAlarmZonesProvider, IEndBoot
    {
        #region FIELDS

        UserObjectSettings _UserObjectSettings;
        IOwnShipView _OwnShipView;
        IIdleService _Idle;
        IUserObjectApi _UserObjectApi;

        /// <summary>
        /// The first flag asks for a full rebuild of every geometry and then of all information.
        /// The second asks only for recomputing information against the latest own-ship position.
        /// </summary>
        bool _DirtyUserObjectBoundaries;
        bool _DirtyUpdateAlarmInformation;

        /// <summary>
        /// The position used by the previous information pass; it is the start of the segment
        /// tested for crossing an open polyline, and stays empty until a pass runs with a known
        /// position.
        /// </summary>
        Position _LastBoatPositionCheckedThrough;
        Position _CurrentBoatPosition;

        /// <summary>
        /// Both dictionaries are keyed by the boundary object itself; after each information pass,
        /// information only exists for keys that still have a geometry.
        /// </summary>
        Dictionary<object, AlarmZoneInformation> _AlarmZonesInformation;
        Dictionary<object, IPreparedGeometry> _AlarmZonesGeometries;

        /// <summary>
        /// Guards both dictionaries; every read and write of them goes through this lock.
        /// </summary>
        object _LockDictionary;

        #endregion FIELDS

        #region EVENTS

        public event EventHandler AlarmZonesGeometryChanged;

        #endregion EVENTS

        #region READ-ONLY PROPERTIES

        public IReadOnlyDictionary<object, AlarmZoneInformation> AlarmZonesInformation
        {
            get
            {
                lock (_LockDictionary)
                {
                    // Returns a copy built under the lock, so callers can enumerate it while the
                    // idle pass or an event handler mutates the originals.
                    return _AlarmZonesInformation.ToDictionary((kvp) => kvp.Key, (kvp) => kvp.Value);
                }
            }
        }

        public IReadOnlyDictionary<object, IPreparedGeometry> AlarmZonesGeometries
        {
            get
            {
                lock (_LockDictionary)
                {
                    return _AlarmZonesGeometries.ToDictionary((kvp) => kvp.Key, (kvp) => kvp.Value);
                }
            }
        }

        #endregion READ-ONLY PROPERTIES

        #region INJECTION INITIALIZATION METHODS

        [InjectionMethod]
        public void Initialize([ServiceDependency] IUserObjectApi userObjectApi, [ServiceDependency] IOwnShipView ownShipView, [ServiceDependency] UserObjectSettings userObjectSettings, [ServiceDependency] IIdleService idleService)
        {
            _UserObjectApi = userObjectApi;
            // Boundary changes arrive here; most only mark work for the idle callback, see
            // UserObjectApi_Changed.
            _UserObjectApi.Changed += UserObjectApi_Changed;

            _UserObjectSettings = userObjectSettings;
         
            _OwnShipView = ownShipView;
            // Only the real own ship is followed; its position is cached and the status
            // recomputation is deferred to the idle callback.
            _OwnShipView.RealOwnShip.PositionChanged += RealOwnShip_PositionChanged;

            _Idle = idleService;
            // OnIdleAsync is where deferred rebuilds and status updates actually happen.
            _Idle.AddTimeStampedIdleAsyncClient(OnIdleAsync, 1000, "AlarmZonesProvider_OnIdleAsync");
        }

        #endregion INJECTION INITIALIZATION METHODS

        #region CONSTRUCTOR

        public AlarmZonesProvider()
        {
            _AlarmZonesInformation = new Dictionary<object, AlarmZoneInformation>();
            _AlarmZonesGeometries = new Dictionary<object, IPreparedGeometry>();

            _LockDictionary = new object();

            // Starts dirty so the first idle tick builds all geometries even if no change event
            // has arrived yet.
            _DirtyUserObjectBoundaries = true;
        }

        #endregion CONSTRUCTOR

        #region GENERATION AND INCREASE FEATURES METHODS

        public void EndBoot()
        {
            // Forces a full rebuild at the next idle tick once boot has finished.
            _DirtyUserObjectBoundaries = true;
        }

        #endregion GENERATION AND INCREASE FEATURES METHODS

        #region USER OBJECT API CHANGED EVENT HANDLERS

        void UserObjectApi_Changed(object sender, ChangedEventArgs e)
        {
            //Get only boundary user object changes
            bool isThereAnyUserObjectOfInteresting = e.ChangeConcernsAny((userObject) => userObject is IBoundaryUserObject);
            // Events that touch no boundary object are ignored, so routes or waypoints changing
            // never trigger alarm work.
            if (isThereAnyUserObjectOfInteresting)
            {
                // Bulk changes and resets are deferred to a full rebuild rather than handled
                // object by object.
                if (e.IsItABigChange() || e.ChangedEventType == ChangedEventType.Reset)
                {
                    _DirtyUserObjectBoundaries = true;
                }
                else
                {
                    // Only the first changed object is processed here, on the thread raising the
                    // event.
                    var changedBoundaryUserObject = e.ChangedObjects.FirstOrDefault() as IBoundaryUserObject;

                    UpdateSingleAlarmZone(changedBoundaryUserObject);
                }
            }
        }

        #endregion USER OBJECT API CHANGED EVENT HANDLERS

        #region MODEL VIEW EVENT HANDLERS METHODS

        void RealOwnShip_PositionChanged(object sender, EventArgs e)
        {
            // The position is only stored; the expensive distance and crossing work runs in the
            // next idle pass.
            _CurrentBoatPosition = _OwnShipView.RealOwnShip.Position;
            _DirtyUpdateAlarmInformation = true;
        }

        #endregion MODEL VIEW EVENT HANDLERS METHODS

        #region ALARMS METHODS

        async Task OnIdleAsync()
        {
            await Task.Run(() =>
            {
                if (_DirtyUserObjectBoundaries)
                {
                    // Cleared before the rebuild, so a change event arriving during the rebuild
                    // sets it again and causes another pass.
                    _DirtyUserObjectBoundaries = false;
                    UpdateBoundaryUserObjectGeometries();
                    AlarmZonesGeometryChanged?.Invoke(this, EventArgs.Empty);
                    // New geometries invalidate all statuses, so information is recomputed in this
                    // same pass right after the rebuild.
                    _DirtyUpdateAlarmInformation = true;
                }

                if (_DirtyUpdateAlarmInformation)
                {
                    UpdateAlarmZoneInformation();
                    _DirtyUpdateAlarmInformation = false;
                }
            });
        }

        /// <summary>
        /// Adds, replaces or removes one zone's geometry and information under the lock. If
        /// conversion returns null, any earlier entry for that boundary stays in place. The event
        /// is raised while the lock is held; a handler on this thread can still read the properties
        /// because the lock is reentrant.
        /// </summary>
        void UpdateSingleAlarmZone(IBoundaryUserObject boundary)
        {
            lock (_LockDictionary)
            {
                if (boundary.IsAProximityAlarmZone)
                {
                    IPreparedGeometry geometry = ConvertBoundaryUserObjectToGeometry(boundary);
                    if (geometry != null)
                    {
                        _AlarmZonesGeometries[boundary] = geometry;
                        AlarmZoneInformation information = ComputeAlarmZoneInformation(boundary, geometry, _CurrentBoatPosition);
                        _AlarmZonesInformation[boundary] = information;
                    }
                }
                else
                {
                    _AlarmZonesGeometries.Remove(boundary);
                    _AlarmZonesInformation.Remove(boundary);
                }

                AlarmZonesGeometryChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds the distance, closest point and name for a circle or polyline zone, then picks a
        /// status. Any other key type keeps empty distance and position, an empty name and status
        /// None.
        /// </summary>
        AlarmZoneInformation ComputeAlarmZoneInformation(object alarmZone, IPreparedGeometry geometry, Position boatPositionToCheckThrough)
        {
            var closestDistance = Distance.Empty;
            var closestPosition = Position.Empty;
            var alarmZoneStatus = AlarmZoneStatus.None;

            string name = string.Empty;

            CircleBoundary circle = alarmZone as CircleBoundary;
            PolylineBoundary polyline = alarmZone as PolylineBoundary;

            if (circle != null)
            {
                var result = ComputeClosestPositionAndDistance(circle, geometry.Geometry, boatPositionToCheckThrough);
                closestPosition = result.Item1;
                closestDistance = result.Item2;
                name = circle.Name;
            }
            else if (polyline != null)
            {
                var result = ComputeClosestPositionAndDistance(polyline, geometry.Geometry, boatPositionToCheckThrough);
                closestPosition = result.Item1;
                closestDistance = result.Item2;
                name = polyline.Name;
            }

            // With the own-ship alarm setting off, or with an empty distance (for example an empty
            // boat position), the status stays None while distance and position are still
            // reported.
            if (_UserObjectSettings.OwnShipAlarmZone)
            {
                Distance distanceLimit = _UserObjectSettings.OwnShipAlarmZoneWarningDistance;
                if (!closestDistance.IsEmpty)
                {
                    bool crossing = false;
                    // The crossing test needs a previous position and is done only for open
                    // polylines. It intersects the segment from the last checked position to the
                    // current one with the zone geometry.
                    if (!_LastBoatPositionCheckedThrough.IsEmpty && polyline != null && !polyline.IsClosed)
                    {
                        var mercatorXShift = 0.0;

                        //Performs anti-meridian shift
                        if (polyline != null && !polyline.IsClosed)
                        {
                            // If shall go from negative side (close to -PI) to positive side on anti-meridian, we shift the positive
                            // point of 2PI so that 2 points have continuous X values.
                            var polyline_IsCrossingAntiMeridian = polyline.BoundingBox.IsAntiMeridian;
                            var boat_IsCrossingAntiMeridian = boatPositionToCheckThrough.X < 0;
                            if (polyline_IsCrossingAntiMeridian && boat_IsCrossingAntiMeridian)
                            {
                                // When the polyline's box spans the anti-meridian and the boat is
                                // on the negative side, both segment ends are shifted by one
                                // Mercator equatorial width so they lie in the polyline's
                                // continuous X range.
                                mercatorXShift = Position.MercatorEquatorialSizeInMeter;
                            }
                        }

                        Coordinate from = new Coordinate(_LastBoatPositionCheckedThrough.X + mercatorXShift, _LastBoatPositionCheckedThrough.Y);
                        Coordinate to = new Coordinate(boatPositionToCheckThrough.X + mercatorXShift, boatPositionToCheckThrough.Y);
                        var crossingLine = new LineString(new[] { to, from });
                        crossing = geometry.Intersects(crossingLine);
                    }

                    // The order sets the precedence. A crossing wins. Otherwise a distance of 1 cm
                    // or less means InZone. Otherwise a distance under the configured limit means
                    // GettingClose. For example, with a 500 m limit, 200 m gives GettingClose and
                    // 600 m leaves None.
                    if (crossing)
                    {
                        alarmZoneStatus = AlarmZoneStatus.CrossingTheEdge;
                    }
                    else if (closestDistance <= Distance.FromCentimeter(1.0))
                    {
                        alarmZoneStatus = AlarmZoneStatus.InZone;
                    }
                    else if (closestDistance < distanceLimit)
                    {
                        alarmZoneStatus = AlarmZoneStatus.GettingClose;
                    }
                }
            }

            AlarmZoneInformation information = new AlarmZoneInformation(alarmZoneStatus, name, geometry, closestDistance, closestPosition);
            return information;
        }

        void UpdateAlarmZoneInformation()
        {
            //Clean up removed boundary user object from information
            lock (_LockDictionary)
            {
                // Drops information whose boundary no longer has a geometry, even when no position
                // is known yet.
                var copyBoundaryUserObjectGeometries = _AlarmZonesGeometries.ToDictionary((kvp) => kvp.Key, (kvp) => kvp.Value);
                var keysWithToBeRemovedFromAlarmZoneInformation = _AlarmZonesInformation.Keys.Where( (k) => k is IBoundaryUserObject && !copyBoundaryUserObjectGeometries.ContainsKey(k)).ToList();
                foreach (var alarmZoneKey in keysWithToBeRemovedFromAlarmZoneInformation)
                {
                    _AlarmZonesInformation.Remove(alarmZoneKey);
                }
            }

            // The position is read once, so every zone in this pass is evaluated against the same
            // point.
            var boatPositionToCheckThrough = _CurrentBoatPosition;
            // With no known position, the remaining information is left unchanged and the last
            // checked position is not advanced.
            if (boatPositionToCheckThrough.IsEmpty)
                return;

            lock (_LockDictionary)
            {
                foreach (var kvp in _AlarmZonesGeometries)
                {
                    var alarmZone = kvp.Key;
                    var geometry = kvp.Value;

                    var information = ComputeAlarmZoneInformation(alarmZone, geometry, boatPositionToCheckThrough);
                    _AlarmZonesInformation[alarmZone] = information;
                }

                // Recorded only after all zones are evaluated; the next pass uses it as the start
                // of the crossing segment.
                _LastBoatPositionCheckedThrough = boatPositionToCheckThrough;
            }
        }

        void UpdateBoundaryUserObjectGeometries()
        {
            //Remove user object boundary that doesn't exist anymore
            lock (_LockDictionary)
            {
                // Every boundary-keyed entry is removed, not only stale ones. The loop below then
                // re-adds the geometries of boundaries that are still proximity alarm zones, and
                // their information is recomputed in the next information pass.
                var keysWithToBeRemovedFromAlarmZoneGeometries = _AlarmZonesGeometries.Keys.Where((k) => k is IBoundaryUserObject).ToList();
                if (keysWithToBeRemovedFromAlarmZoneGeometries != null)
                {
                    foreach (var alarmZoneKey in keysWithToBeRemovedFromAlarmZoneGeometries)
                    {
                        _AlarmZonesGeometries.Remove(alarmZoneKey);
                        _AlarmZonesInformation.Remove(alarmZoneKey);
                    }
                }
            }

            // The API is queried outside the lock so the dictionaries are not held during
            // enumeration of all polylines and circles.
            var enabledProximityAlarmZonesOfTypePolyline = _UserObjectApi.PolylineBoundaries.Where( (polyline) => polyline.IsAProximityAlarmZone);
            var enabledProximityAlarmZonesOfTypeCircles = _UserObjectApi.CircleBoundaries.Where((circle) => circle.IsAProximityAlarmZone);

            var enabledProximityAlarmZones = enabledProximityAlarmZonesOfTypePolyline.Concat<IBoundaryUserObject>(enabledProximityAlarmZonesOfTypeCircles);

            lock (_LockDictionary)
            {
                foreach (var boundary in enabledProximityAlarmZones)
                {
                    // Boundaries whose conversion returns null are simply absent after the
                    // rebuild.
                    IPreparedGeometry geometry = ConvertBoundaryUserObjectToGeometry(boundary);
                    if (geometry != null)
                    {
                        _AlarmZonesGeometries[boundary] = geometry;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a boundary into a prepared NetTopologySuite geometry in the same planar
        /// coordinates used for the boat. Closed polylines and circles become polygons; open
        /// polylines become line strings. Any exception thrown while building, including the one
        /// for an unsupported type, yields null.
        /// </summary>
        public static IPreparedGeometry ConvertBoundaryUserObjectToGeometry(IBoundaryUserObject boundary)
        {
            IPreparedGeometry preparedLine = null;

            try
            {
                bool isAPolygon = false;
                GpuEngine.LocalPosition[] localPositions = null;
                if (boundary is PolylineBoundary)
                {
                    var polyline = boundary as PolylineBoundary;
                    localPositions = PolylineTools.BuildPositions(polyline, 1);
                    isAPolygon = polyline.IsClosed;
                }
                else if (boundary is CircleBoundary)
                {
                    localPositions = CircleBoundaryTools.BuildPositions(boundary as CircleBoundary, 90);
                    isAPolygon = true;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("boundary");
                }

                var coordinates = new Coordinate[localPositions.Length];
                for (int i = 0; i < localPositions.Length; i++)
                {
                    // The local position's X and Z become the planar X and Y of the geometry.
                    coordinates[i] = new Coordinate(localPositions[i].X, localPositions[i].Z);
                }

                if (isAPolygon)
                {
                    // A polygon needs a closed ring of coordinates; if the built positions do not
                    // form one, the resulting exception is swallowed and null is returned.
                    var polygon = new Polygon(new LinearRing(coordinates));
                    preparedLine = new PreparedPolygon(polygon);
                }
                else
                {
                    var line = new LineString(coordinates);
                    preparedLine = new PreparedLineString(line);
                }
            }
            catch
            {
                //Nothing to do
            }

            return preparedLine;
        }

        /// <summary>
        /// Computes the distance from the circle's edge rather than from its center. An empty start
        /// position returns empty position and distance.
        /// </summary>
        public static Tuple<Position,Distance> ComputeClosestPositionAndDistance(CircleBoundary circle, IGeometry geometry, Position from)
        {
            if (from.IsEmpty)
            {
                return new Tuple<Position, Distance>(Position.Empty, Distance.Empty);
            }

            var circleToPositionDistance = Calculator.EstimateDistanceAndCourse(circle.Position, from);
            // For example, with a 1000 m radius, a boat 1200 m from the center gives 200 m. A boat
            // 800 m from the center gives -200 m, which is clamped to 0 and so yields InZone.
            var closestDistance = (circleToPositionDistance.Distance - circle.Radius);
            if (closestDistance < Distance.Zero)
            {
                closestDistance = Distance.Zero;
            }

            // The closest point is on the circle's edge along the course from the center toward
            // the boat.
            var closestPosition = Calculator.EstimatePosition(circle.Position, circle.Radius, circleToPositionDistance.Course);
            return new Tuple<Position, Distance>(closestPosition, closestDistance);
        }

        public static Tuple<Position, Distance> ComputeClosestPositionAndDistance(PolylineBoundary polylineBoundary, IGeometry geometry, Position from)
        {
            if (from.IsEmpty)
            {
                return new Tuple<Position, Distance>(Position.Empty, Distance.Empty);
            }

            // The boat point uses the position's X and Y directly, in the same planar space as the
            // polyline geometry.
            Point positionGeometry = new NetTopologySuite.Geometries.Point(from.X, from.Y);

            // CHECK FOR CROSSING OF ANTI-MERIDIEN
            List<Position> positions = new List<Position>(3)
            {
                polylineBoundary.BoundingBox.TopLeft,
                polylineBoundary.BoundingBox.BottomRight,
                from
            };
            // A box spanning the polyline's corners and the boat tells whether boat and polyline
            // sit on opposite sides of the anti-meridian.
            BoundingBox boundingBox = new BoundingBox(positions);

            // If poly and positionGeometry cross Anti Meridian, shift positionGeometry coorinates or poly
            if (boundingBox.IsAntiMeridian)
            {
                // If poly is in the anti-meridian
                if (polylineBoundary.BoundingBox.IsAntiMeridian)
                {
                    // Move position geometry if it is in the negative part
                    if (from.X < 0)
                    {
                        // The polyline itself spans the anti-meridian, so only a boat on the
                        // negative side is moved up by one equatorial width into the polyline's
                        // range.
                        positionGeometry = new NetTopologySuite.Geometries.Point(from.X + Position.MercatorEquatorialSizeInMeter, from.Y);
                    }
                }
                // If poly is not in the anti-meridian
                else
                {
                    // if position geometry is on negative, we shift it to the positive
                    if (from.X < 0)
                    {
                        positionGeometry = new NetTopologySuite.Geometries.Point(from.X + Position.MercatorEquatorialSizeInMeter, from.Y);
                    }
                    // else we shift it to negative
                    else
                    {
                        // The polyline lies entirely on one side, so the boat is moved by one
                        // width toward it: negative X goes up, and non-negative X goes down.
                        positionGeometry = new NetTopologySuite.Geometries.Point(from.X - Position.MercatorEquatorialSizeInMeter, from.Y);
                    }
                }
            }


            // DistanceOp finds the nearest points between the zone geometry and the possibly
            // shifted boat point.
            DistanceOp geometryDistance = new DistanceOp(geometry, positionGeometry);

            Position closestPosition = Position.Empty;
            var nearestPoints = geometryDistance.NearestPoints();
            if (nearestPoints.Length != 0)
            {
                // The first nearest point lies on the zone geometry; it is converted back from
                // Mercator to a Position.
                closestPosition = Position.FromMercator(nearestPoints[0].X, nearestPoints[0].Y);
            }
            // The distance is measured from the unshifted boat position to the closest point, not
            // taken from the planar DistanceOp distance.
            var closestDistance = Calculator.EstimateDistanceAndCourse(from, closestPosition).Distance;

            return new Tuple<Position, Distance>(closestPosition, closestDistance);
        }

        #endregion ALARMS METHODS
    }
}
