/*
 * Keeps the active route's navigation figures in step with the own ship's motion and decides when
 * the ship has reached the current waypoint. Ship and route events either mark the state dirty or
 * recompute at once, and an idle-service callback does the dirty work at most once per 500 ms of
 * elapsed time. That work first runs waypoint switching, which may advance or end the route, and
 * then recomputes distances, courses, cross-track error, speed made good and arrival times. The
 * results are written back onto the ActiveRoute. On every idle tick, two bearings are then
 * smoothed from the last real computation.
 */
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BradeZo.UserObject
{
    /// <summary>
    /// Holds subscriptions to the own ship, the active route and the idle service, so Dispose must
    /// be called to release them.
    /// </summary>
    class ActiveRouteUpdater : IDisposable
    {

        private ActiveRoute ActiveRoute { get; set; }

        private OwnShipMobile MainMobile { get; set; }

        public IIdleService IdleService { get; set; }

        /// <summary>
        /// Called by the IOC container. It captures the real own ship and the active route,
        /// subscribes to their events, and registers the idle callback last. A handler reaching
        /// UpdateActiveRouteProperties only needs the fields assigned before the subscriptions.
        /// </summary>
        [InjectionMethod]
        public void Initialize([ServiceDependency]IRouteApi routeApi,
                               [ServiceDependency]IIdleService idleService,
                               [ServiceDependency]IOwnShipView ownShipView,
                               [ServiceDependency]UserObjectSettings userObjectSettings)
        {
            MainMobile = ownShipView.RealOwnShip;
            ActiveRoute = routeApi.ActiveRoute;
            MainMobile.PropertyChanged += MainMobile_PropertyChanged;
            ActiveRoute.RouteActivating += ActiveRoute_RouteActivating;
            ActiveRoute.RouteTerminated += ActiveRoute_ActiveRouteTerminated;
            ActiveRoute.ActiveLegChanged += ActiveRoute_ActiveLegChanged;
            ActiveRoute.RoutePointPropertyChanged += ActiveRoute_RoutePointPropertyChanged;
            UserObjectSettings = userObjectSettings;
            Smoothy = new Smoother2();
            // An empty date keeps SmoothData idle until UpdateActiveRouteProperties has completed
            // at least once.
            LastRealComputeDate = Date.Empty;
            IdleService = idleService;
            IdleService.AddTimeStampedClient(IdleService_StampedIdle, nameof(ActiveRouteUpdater));
        }

        /// <summary>
        /// Only a change of a route point's Position triggers an immediate full recompute with the
        /// ship's current data. Other point properties are ignored here.
        /// </summary>
        private void ActiveRoute_RoutePointPropertyChanged(object sender, RoutePointChangedEventArgs e)
        {
            if (e.PropertyName == nameof(RoutePoint.Position))
            {
                UpdateActiveRouteProperties(ActiveRoute,
                    MainMobile.Position,
                    MainMobile.SpeedOverGround,
                    MainMobile.TrueCourseOverGround,
                    MainMobile.TrueHeading,
                    Date.UtcNow);
            }
        }

        /// <summary>
        /// Any own-ship property change only sets the flag. The costly recompute is deferred to the
        /// throttled idle callback, so a burst of sensor updates leads to one computation.
        /// </summary>
        private void MainMobile_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Dirty = true;
        }


        /// <summary>
        /// Set by ship changes, leg changes and route termination, and cleared by
        /// IdleService_StampedIdle just before it recomputes.
        /// </summary>
        private bool Dirty { get; set; }

        /// <summary>
        /// Time of the last completed UpdateActiveRouteProperties. It is also the reception time
        /// passed to the smoother.
        /// </summary>
        private Date LastRealComputeDate { get; set; }

        private Smoother2 Smoothy { get; set; }

        private UserObjectSettings UserObjectSettings { get; set; }

        /// <summary>
        /// Detaches every handler attached in Initialize. It dereferences MainMobile, ActiveRoute
        /// and IdleService, so Initialize must have run first.
        /// </summary>
        public void Dispose()
        {
            MainMobile.PropertyChanged -= MainMobile_PropertyChanged;
            ActiveRoute.RouteActivating -= ActiveRoute_RouteActivating;
            ActiveRoute.RouteTerminated -= ActiveRoute_ActiveRouteTerminated;
            ActiveRoute.ActiveLegChanged -= ActiveRoute_ActiveLegChanged;
            ActiveRoute.RoutePointPropertyChanged -= ActiveRoute_RoutePointPropertyChanged;
            IdleService.RemoveTimeStampedClient(IdleService_StampedIdle);
        }

        /// <summary>
        /// Quarter turn used to build the ±90° sectors around the ship-to-waypoint course.
        /// </summary>
        private static readonly Angle _90 = Angle.FromDegree(90);

        /// <summary>
        /// Returns true when the mobile should leave the leg ending at destination, and reports
        /// which test fired. Circle and CircleCrossLine use the arrival circle. CrossLine and
        /// CircleCrossLine use the perpendicular through the destination. The circle is tested
        /// first, so when both are enabled and both hold, the reason is CircleEntered.
        /// </summary>
        internal static bool IsWaypointReached(Position originPosition, RoutePoint destination, Position mobilePosition, 
            Distance switchingModeCircleValue,
            WaypointSwitchingModeAlternatives waypointSwitchMode, out LegChangedReason reason)
        {
            reason = default(LegChangedReason);
            bool change = false;
            bool isCircle = false;
            bool isPlumb = false;
            if (waypointSwitchMode == WaypointSwitchingModeAlternatives.CrossLine || waypointSwitchMode == WaypointSwitchingModeAlternatives.CircleCrossLine)
            {
                isPlumb = true;
            }

            if (waypointSwitchMode == WaypointSwitchingModeAlternatives.Circle || waypointSwitchMode == WaypointSwitchingModeAlternatives.CircleCrossLine)
            {
                isCircle = true;
            }

            var loxoDistanceAndCourse = Calculator.EstimateDistanceAndCourse(mobilePosition, destination.Position);
            // Strictly less than: a mobile exactly on the circle radius has not arrived.
            if (isCircle && loxoDistanceAndCourse.Distance < switchingModeCircleValue)
            {
                change = true;
                reason = LegChangedReason.CircleEntered;
            }
            // The perpendicular test compares the leg course (origin to destination) with the
            // bearing from the mobile to the destination. While the mobile is still short of the
            // waypoint, the two are close, giving an angle near 0. Once it has passed the
            // perpendicular, the bearing points back, giving an angle near 180°. For example, a
            // leg course of 0° and a bearing of 180° give π, which lies in the sector from π/2
            // clockwise to 3π/2.
            if (isPlumb && change == false)
            {
                var MobileDistanceFromEndAndCourse = Calculator.EstimateDistanceAndCourse(originPosition, destination.Position);
                var angle = MobileDistanceFromEndAndCourse.Course.Subtract(loxoDistanceAndCourse.Course).SetInRangeZeroToTwoPi();
                change = Calculator.IsAngleInSector(angle, PI_DIVIDED_BY_TWO, Angle.FromRadian((3*System.Math.PI) / 2), AngularSectorConstructionMode.Clockwise, true);
                if (change)
                {
                    reason = LegChangedReason.PerpendicularPassed;
                }
            }
            return change;
        }

        /// <summary>
        /// For a destination whose StepSide is not Over, it checks on which side of the leg the
        /// ship lies. It narrows the ref Limits pair to the bearing from the mobile back to the
        /// origin. It returns true only for a StarBoard destination in the first sector or a
        /// PortBoard destination in the second. An Over destination, or a course outside Limits,
        /// returns false and leaves Limits unchanged.
        /// </summary>
        internal static bool IsAlreadyPassedLegAccordingToStratStepSideValue(Position originPosition, RoutePoint destination, Position mobilePosition, 
            ref AtomicPair<Angle> Limits)
        {
            if (destination.StepSide != StepSide.Over)
            {
                var mobileToWpCourse = Calculator.EstimateDistanceAndCourse(mobilePosition, destination.Position).Course;
                var orthoLineCourse = Calculator.EstimateDistanceAndCourse(mobilePosition, originPosition).Course;
                var originToWpCourse = Calculator.EstimateDistanceAndCourse(originPosition, destination.Position).Course;
                // An empty pair is seeded with a half-circle centred on the current course to the
                // waypoint. Callers keep Limits between calls so that later calls test against the
                // narrowed sector.
                if (Limits.First.IsEmpty || Limits.Second.IsEmpty)
                {
                    Limits = new AtomicPair<Angle>(mobileToWpCourse.Subtract(_90), mobileToWpCourse.Add(_90));
                }
                if (Calculator.IsAngleInSector(mobileToWpCourse, Limits.First, Limits.Second, AngularSectorConstructionMode.Clockwise, false))
                {
                    if (Calculator.IsAngleInSector(mobileToWpCourse, mobileToWpCourse.Subtract(_90),
                                                   originToWpCourse, AngularSectorConstructionMode.Clockwise, false))
                    {
                        Limits = new AtomicPair<Angle>(orthoLineCourse, Limits.Second);
                        return destination.StepSide == StepSide.StarBoard;
                    }
                    else if (Calculator.IsAngleInSector(mobileToWpCourse, originToWpCourse,
                                                        mobileToWpCourse.Add(_90), AngularSectorConstructionMode.Clockwise, false))
                    {
                        Limits = new AtomicPair<Angle>(Limits.First, orthoLineCourse);
                        return destination.StepSide == StepSide.PortBoard;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// On activation, the figures are computed right away rather than waiting for the dirty
        /// flag and the 500 ms throttle, so a newly activated route shows values immediately.
        /// </summary>
        private void ActiveRoute_RouteActivating(object sender, EventArgs e)
        {
            UpdateActiveRouteProperties(ActiveRoute, MainMobile.Position,
                                                     MainMobile.SpeedOverGround,
                                                     MainMobile.TrueCourseOverGround,
                                                     MainMobile.TrueHeading,
                                                     Date.UtcNow);
        }

        private void ActiveRoute_ActiveRouteTerminated(object sender, RouteTerminatedEventArgs2 e)
        {
            Dirty = true;
        }

        private void ActiveRoute_ActiveLegChanged(object sender, LegChangedEventArgs2 e)
        {
            Dirty = true;
        }


        /// <summary>
        /// Recompute runs only when something changed and more than 500 ms have elapsed according
        /// to the event. The flag is cleared before the work, so a change raised during the
        /// computation schedules another pass. Exceptions are logged instead of escaping the idle
        /// service. The event is reset whether or not the work threw.
        /// </summary>
        private void IdleService_StampedIdle(object sender, TimeStampedEventEventArgs e)
        {
            if (Dirty && e.ElapsedTimeInMs > 500)
            {
                Dirty = false;
                try
                {
                    // Switching must run before the update so the properties describe the leg that
                    // is active after any advance or termination.
                    ManageWaypointSwitching(ActiveRoute, UserObjectSettings, MainMobile.Position);
                    UpdateActiveRouteProperties(ActiveRoute, MainMobile.Position,
                                                             MainMobile.SpeedOverGround,
                                                             MainMobile.TrueCourseOverGround,
                                                             MainMobile.TrueHeading,
                                                             Date.UtcNow);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }

                e.Reset();
            }

            // Runs on every idle tick, even without a recompute, so the smoothed bearings keep
            // converging between real computations.
            SmoothData(LastRealComputeDate, Date.UtcNow);
        }

        /// <summary>
        /// Does nothing for man-overboard, an unknown mobile position or an empty route. When the
        /// waypoint is reached, the leg advances from the reached waypoint to the next destination.
        /// At the last waypoint, the route is terminated only under the STOP end-of-route
        /// operation, with a reason matching how the waypoint was reached. Any other operation
        /// leaves the route active on its last leg.
        /// </summary>
        private static void ManageWaypointSwitching(ActiveRoute activeRoute, UserObjectSettings userObjectSettings, Position mobilePosition)
        {
            if (!activeRoute.IsManOverBoard && !mobilePosition.IsEmpty && !activeRoute.IsEmpty)
            {
                // The destination supplies its own arrival-circle radius, with the settings value
                // passed in as the input.
                var distance = activeRoute.ActiveLeg.Destination.GetCircleRadiusValue(userObjectSettings.SwitchingModeCircleValue);
                var mode = userObjectSettings.WaypointSwitchingMode;
                if (activeRoute.IsManOverBoard)
                {
                    distance = Distance.FromMeter(0);
                    mode = WaypointSwitchingModeAlternatives.Circle;
                }
                LegChangedReason reason;
                var waypointReached = IsWaypointReached(activeRoute.ActiveLeg.Origin.Position, activeRoute.ActiveLeg.Destination, mobilePosition, distance, mode, out reason);
                if (waypointReached)
                {
                    var nextWp = activeRoute.GetNextDestination();
                    if (nextWp != null)
                    {
                        // The new leg starts at the reached waypoint's position, not at the ship's
                        // position.
                        activeRoute.SetActiveLeg(activeRoute.ActiveLeg.Destination.Position, nextWp, reason);
                    }
                    else
                    {
                        if (userObjectSettings.EndOfRouteOperation == EndOfRouteOperationAlternatives.STOP)
                        {
                            if (reason == LegChangedReason.CircleEntered)
                            {
                                activeRoute.TerminateActiveRoute(RouteTerminatedReason.ArrivalCircleEntered);
                            }
                            else if (reason == LegChangedReason.PerpendicularPassed)
                            {
                                activeRoute.TerminateActiveRoute(RouteTerminatedReason.PerpendicularPassed);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every output starts empty and stays empty when the boat position or the route is empty,
        /// so the route then publishes empty or null figures. If a BradeZoException is thrown
        /// partway through, values computed before it are kept and the rest stay empty. All of them
        /// are then written to activeRoute, and the completion time is stored for smoothing.
        /// </summary>
        private void UpdateActiveRouteProperties(ActiveRoute activeRoute,
                                                 Position boatPosition,
                                                 Speed boatSpeedOverground,
                                                 Angle boatTrueCourseOverGround,
                                                 Angle boatTrueHeading,
                                                 Date boatTime)
        {
            var dtmToDest = Distance.Empty;
            var dtmToDestLoxo = Distance.Empty;
            var ctoLineNextToCurrent = Angle.Empty;
            var dtm = Distance.Empty;
            var ctoLineCurrentToNext = Angle.Empty;
            var _crossTrackError = Distance.Empty;
            RouteDirectionToSteer? _routeDirection = null;
            var _ctoSteerNextToCurrent = Angle.Empty;
            var _ctoSteerCurrentToNext = Angle.Empty;
            var _ctoSteerBoatToCurrent = Angle.Empty;
            var _vmc = Speed.Empty;
            var eta = Date.Empty;
            var _headingToSteer = Heading.Empty;
            var _headingToSteerT = Angle.Empty;
            var _relativeHeadingToSteer = Angle.Empty;
            var _activeWaypointName = string.Empty;


            if (!boatPosition.IsEmpty && !activeRoute.IsEmpty)
            {

                // The tuple takes the leg's destination as currentRoutePointPosition and its
                // origin as nextRoutePointPosition. Later steps rely on this order.
                var (currentRoutePointPosition, nextRoutePointPosition) = (activeRoute.ActiveLeg.Destination.Position, activeRoute.ActiveLeg.Origin.Position);
                try
                {
                    // Distance and initial course from the boat to the active waypoint, along the
                    // orthodromic path and then the loxodromic path.
                    EstimateDistanceAndCourse(boatPosition, currentRoutePointPosition, PositionComputeMode.Orthodromic, out dtm, out ctoLineCurrentToNext);
                    EstimateDistanceAndCourse(boatPosition, currentRoutePointPosition, PositionComputeMode.Loxodromic, out dtmToDestLoxo, out ctoLineNextToCurrent);

                    var nextWP = activeRoute.GetNextDestination();
                    if (nextWP != null)
                    {
                        _ctoSteerNextToCurrent = Calculator.EstimateDistanceAndCourse(currentRoutePointPosition, nextWP.Position).Course;
                    }

                    dtmToDest = dtm;
                    // The total distance to the end of the route is the boat-to-waypoint distance
                    // plus the length of the remaining route points. For example, 3 NM to the
                    // waypoint plus legs of 5 NM and 2 NM gives 10 NM.
                    var remainingDistance = ComputeDistance(activeRoute.GetNextRoutePoints());
                    if (!remainingDistance.IsEmpty)
                    {
                        dtmToDest = dtmToDest.Add(remainingDistance);
                    }

                    var currPoint = activeRoute.ActiveLeg.Destination.Position;
                    _ctoSteerCurrentToNext = Calculator.EstimateDistanceAndCourse(nextRoutePointPosition, currPoint).Course;
                    _crossTrackError = ComputeCrossTrackError(boatPosition, nextRoutePointPosition, currPoint);
                    _routeDirection = ComputeRouteDirection(boatPosition, nextRoutePointPosition, currPoint);
                    _ctoSteerBoatToCurrent = Calculator.EstimateDistanceAndCourse(boatPosition, currPoint).Course;
                    // Speed made good and heading to steer are measured against the orthodromic
                    // course from the boat to the waypoint.
                    var ctoSteer = ctoLineCurrentToNext;
                    _vmc = ComputeVelocityMadeCourse(boatSpeedOverground, boatTrueCourseOverGround, ctoSteer);
                    _headingToSteerT = ComputeTrueHeadingToSteer(boatTrueCourseOverGround, boatTrueHeading, ctoSteer);
                    _relativeHeadingToSteer = ComputeRelativeHeadingToSteer(boatTrueHeading, _headingToSteerT);
                    _headingToSteer = activeRoute.ActiveLeg.Destination.Heading;
                    if (activeRoute.ActiveLeg.Destination != null)
                    {
                        _activeWaypointName = activeRoute.ActiveLeg.Destination.Name;
                    }

                    // The end-of-route ETA is taken only from the last route point and only when
                    // that point carries one. Otherwise it stays empty.
                    if (activeRoute.Points.Count > 0)
                    {
                        int lastIndex = activeRoute.Points.Count - 1;
                        var lastWaypoint = activeRoute.Points[lastIndex];
                        if (!lastWaypoint.EstimatedTimeOfArrival.IsEmpty)
                        {
                            eta = lastWaypoint.EstimatedTimeOfArrival;
                        }
                    }
                    activeRoute.LastUpdate = Date.UtcNow;
                }
                catch (BradeZoException)
                {
                }
            }

            // Time to the end of the route is the last point's ETA minus the boat's time. It is
            // left empty unless both that ETA and the total distance are known.
            Duration eta2 = Duration.Empty;
            if (!dtmToDest.IsEmpty && !eta.IsEmpty)
            {
                eta2 = eta - boatTime;
            }
            activeRoute.EndRouteTimeFromBoat = eta2;

            // Time to the waypoint is distance over the absolute speed made good. For example, 10
            // NM at -5 kn gives 2 h, so a ship moving away still gets a positive time. A zero
            // speed made good, including values clamped to zero below VMC_THRESHOLD, leaves the
            // time empty and avoids a division by zero.
            Duration eta1 = Duration.Empty;
            if (!dtm.IsEmpty && !_vmc.IsEmpty && _vmc.Equals(Speed.Zero) == false)
            {
                eta1 = dtm / Mathematics.Abs(_vmc);
            }
            activeRoute.WaypointTimeFromBoat = eta1;

            activeRoute.WaypointDateFromBoat = !eta1.IsEmpty ? Date.UtcNow.Add(eta1) : Date.Empty;

            activeRoute.WaypointOrthodromicDistanceFromBoat = dtmToDestLoxo;

            // Each course angle is wrapped into a Heading at the boat position only when it is
            // known. An empty angle publishes Heading.Empty.
            var orthoCourseToSteer = Heading.Empty;
            if (ctoLineNextToCurrent.IsEmpty == false)
            {
                orthoCourseToSteer = Heading.FromGeographic(ctoLineNextToCurrent, boatPosition, Distance.Zero, Date.UtcNow);
            }
            activeRoute.CourseOrthodromicToSteer = orthoCourseToSteer;

            activeRoute.WaypointLoxodromicDistanceFromBoat = dtm;

            var loxoCourseToSteer = Heading.Empty;
            if (ctoLineCurrentToNext.IsEmpty == false)
            {
                loxoCourseToSteer = Heading.FromGeographic(ctoLineCurrentToNext, boatPosition, Distance.Zero, Date.UtcNow);
            }

            activeRoute.CourseLoxodromicToSteer = loxoCourseToSteer;

            activeRoute.EndRouteDistanceFromBoat = dtmToDest;

            activeRoute.RouteDirection = _routeDirection;

            activeRoute.CrossTrackError = _crossTrackError;

            // The absolute value is taken only when a cross-track error was computed, so an empty
            // error stays empty rather than becoming zero.
            var absoluteCrossTrackError = Distance.Empty;
            if (!_crossTrackError.IsEmpty)
            {
                absoluteCrossTrackError = Mathematics.Abs(_crossTrackError);
            }

            activeRoute.AbsoluteCrossTrackError = absoluteCrossTrackError;

            activeRoute.EndRouteEstimatedTimeOfArrival = eta;

            var lonCts = Heading.Empty;
            if (_ctoSteerNextToCurrent.IsEmpty == false)
            {
                lonCts = Heading.FromGeographic(_ctoSteerNextToCurrent, boatPosition, Distance.Zero, Date.UtcNow);
            }
            activeRoute.NextCourse = lonCts;

            var lcorCts = Heading.Empty;
            if (_ctoSteerCurrentToNext.IsEmpty == false)
            {
                lcorCts = Heading.FromGeographic(_ctoSteerCurrentToNext, boatPosition, Distance.Zero, Date.UtcNow);
            }
            activeRoute.BearingOriginToDestination = lcorCts;

            var lcobCts = Heading.Empty;
            if (_ctoSteerBoatToCurrent.IsEmpty == false)
            {
                lcobCts = Heading.FromGeographic(_ctoSteerBoatToCurrent, boatPosition, Distance.Zero, Date.UtcNow);
            }
            activeRoute.BearingBoatToDestination = lcobCts;

            activeRoute.VelocityMadeCourse = _vmc;

            var headingToSteerRT = Heading.Empty;
            if (_headingToSteerT.IsEmpty == false)
            {
                headingToSteerRT = Heading.FromGeographic(_headingToSteerT, boatPosition, Distance.Zero, Date.UtcNow);
            }
            activeRoute.HeadingToSteerRT = headingToSteerRT;
            activeRoute.HeadingToSteer = _headingToSteer;

            activeRoute.RelativeHeadingToSteer = _relativeHeadingToSteer;

            activeRoute.ActiveWaypointName = _activeWaypointName;

            LastRealComputeDate = Date.UtcNow;
        }

        /// <summary>
        /// Asks OrthodronomicComputer for the path points between start and end in the given mode.
        /// The distance is the summed length of the path, and the course is the initial course of
        /// its first segment. With fewer than two points, both outputs stay empty. If the course
        /// estimate fails, the distance is kept and the course stays empty.
        /// </summary>
        private static void EstimateDistanceAndCourse(Position start,
                                                      Position end,
                                                      PositionComputeMode positionComputeMode,
                                                      out Distance distance,
                                                      out Angle course)
        {
            distance = Distance.Empty;
            course = Angle.Empty;
            var routePoints = OrthodronomicComputer.ComputePositions(start, end, positionComputeMode);
            if (routePoints != null && routePoints.Count >= 2)
            {
                distance = ComputeDistance(routePoints);
                var (origin, destination) = (routePoints[0], routePoints[1]);
                var estimateCourse = new DistanceAndCourse();
                if (Calculator.TryEstimateDistanceAndCourse(origin, destination, out estimateCourse))
                {
                    course = estimateCourse.Course;
                }
            }
        }

        private static Distance ComputeDistance(IEnumerable<RoutePoint> routePoints)
        {
            var positions = routePoints.Select(p => p.Position).ToList();
            return ComputeDistance(positions);
        }

        /// <summary>
        /// Sums the lengths of consecutive segments. It returns zero, not Empty, for fewer than two
        /// positions, so an empty list adds nothing to the distance.
        /// </summary>
        private static Distance ComputeDistance(IList<Position> positions)
        {
            var total = Distance.FromMeter(0);
            if (positions.Count >= 2)
            {
                for (int i = 0; i < positions.Count - 1; i++)
                {
                    var start = positions[i];
                    var end = positions[i + 1];
                    total = total.Add(Calculator.EstimateDistanceAndCourse(start, end).Distance);
                }
            }
            return total;
        }

        /// <summary>
        /// Skipped until a real computation has happened. Each bearing is smoothed using the time
        /// of that computation as its reception time.
        /// </summary>
        private void SmoothData(Date lastRealComputeDate, Date utcNow)
        {

            if (!lastRealComputeDate.IsEmpty)
            {
                var sbcts = SmoothHeading(nameof(ActiveRoute.BearingOriginToDestination),
                                          ActiveRoute.BearingOriginToDestination,
                                          lastRealComputeDate);
                ActiveRoute.SmoothBearingOriginToDestination = sbcts;

                var sbuts = SmoothHeading(nameof(ActiveRoute.BearingBoatToDestination),
                                          ActiveRoute.BearingBoatToDestination,
                                          lastRealComputeDate);
                ActiveRoute.SmoothBearingBoatToDestination = sbuts;
            }
        }

        /// <summary>
        /// Geographic and magnetic components are smoothed separately under their own keys, made
        /// from the property name plus "geo" or "mag", so the two bearings and their components
        /// never share state in the smoother. An empty reception date returns the heading
        /// unchanged.
        /// </summary>
        private Heading SmoothHeading(string id, Heading heading, Date utcDate)
        {
            if (!utcDate.IsEmpty)
            {
                var now = Date.UtcNow;

                var geo = Smooth(id + "geo",
                    heading.GeographicValue,
                    utcDate,
                    now,
                    Heading.Empty.GeographicValue);

                var mag = Smooth(id + "mag",
                    heading.MagneticValue,
                    utcDate,
                    now,
                    Heading.Empty.MagneticValue);

                return Heading.FromSpecifiedValues(geo, mag);
            }
            return heading;
        }

        /// <summary>
        /// Falls back to the raw value when the smoother throws ArgumentException, so one bad
        /// sample does not stop the update.
        /// </summary>
        private T Smooth<T>(string id, T data, Date utcReception, Date utcNow, T defaultValue) where T : struct
        {
            try
            {
                return Smoothy.SmoothIt(id, data, utcReception, utcNow, defaultValue);
            }
            catch (ArgumentException)
            {
                return data;
            }

        }


        /// <summary>
        /// Returns null if any position is empty. Otherwise it tests whether the bearing from the
        /// boat to the leg destination lies in the half-circle clockwise from the leg course to the
        /// leg course plus 180°. For example, with a leg course of 0° and a boat west of the track
        /// bearing 10° to the destination, the result is Left. A bearing of 350° gives Right.
        /// </summary>
        private static RouteDirectionToSteer? ComputeRouteDirection(Position boatPosition, Position legStartPosition, Position legDestinationPosition)
        {
            RouteDirectionToSteer? result = null;
            if (!boatPosition.IsEmpty && !legStartPosition.IsEmpty && !legDestinationPosition.IsEmpty)
            {
                var legBearingToDestination = Calculator.EstimateDistanceAndCourse(legStartPosition, legDestinationPosition).Course;
                var currentBearingToRtPoint = Calculator.EstimateDistanceAndCourse(boatPosition, legDestinationPosition).Course;
                if (Calculator.IsAngleInSector(currentBearingToRtPoint, legBearingToDestination, legBearingToDestination + Angle.PI,
                                               AngularSectorConstructionMode.Clockwise, false))
                {
                    result = RouteDirectionToSteer.Left;
                }
                else
                {
                    result = RouteDirectionToSteer.Right;
                }
            }
            return result;
        }

        /// <summary>
        /// Distance from the boat to the line through the leg's start and destination, or Empty if
        /// any position is unknown.
        /// </summary>
        private static Distance ComputeCrossTrackError(Position boatPosition, Position legStartPosition, Position legDestinationPosition)
        {
            if (!legStartPosition.IsEmpty && !legDestinationPosition.IsEmpty && !boatPosition.IsEmpty)
            {
                return Calculator.EstimateDistanceFromPointToLine(boatPosition, legStartPosition, legDestinationPosition);
            }
            return Distance.Empty;
        }

        /// <summary>
        /// Speeds below this magnitude are treated as exactly zero, which keeps the
        /// time-to-waypoint division away from tiny values.
        /// </summary>
        private static readonly Speed VMC_THRESHOLD = Speed.FromKnot(0.00001);

        /// <summary>
        /// Speed made good toward the course: sin(COG − course + π/2) equals cos(COG − course). For
        /// example, 6 kn at COG 30° toward a course of 90° gives 6 × cos(−60°) = 3 kn. Sailing away
        /// from the course gives a negative value. Any empty input gives Speed.Empty.
        /// </summary>
        public static Speed ComputeVelocityMadeCourse(Speed boatSpeed, Angle trueCourseOverGround, Angle course)
        {
            if (!boatSpeed.IsEmpty && !trueCourseOverGround.IsEmpty && !course.IsEmpty)
            {
                var vmc = boatSpeed * Mathematics.Sin(trueCourseOverGround - course + PI_DIVIDED_BY_TWO);
                if (Mathematics.Abs(vmc) < VMC_THRESHOLD)
                {
                    vmc = Speed.Zero;
                }

                return vmc;
            }
            return Speed.Empty;
        }

        private static readonly Angle PI_DIVIDED_BY_TWO = Angle.FromRadian(Math.PI / 2);

        /// <summary>
        /// Corrects the current heading by the gap between course over ground and the bearing to
        /// the destination, so drift is compensated. For example, heading 80°, COG 90° and bearing
        /// 100° give a delta of −10° and a heading to steer of 90°. The result is not normalised
        /// here, and any empty input gives Angle.Empty.
        /// </summary>
        private static Angle ComputeTrueHeadingToSteer(Angle courseOverGround, Angle currentTrueHeading, Angle bearingToDestination)
        {
            Angle ctsT = Angle.Empty;
            if (!courseOverGround.IsEmpty && !bearingToDestination.IsEmpty && !currentTrueHeading.IsEmpty)
            {
                Angle deltaAngle = Angle.Empty;
                deltaAngle = courseOverGround - bearingToDestination;
                ctsT = currentTrueHeading - deltaAngle;
            }
            return ctsT;
        }

        /// <summary>
        /// The turn needed from the current heading: for example, a target of 90° and a heading of
        /// 80° give 10°. It is not normalised, and it is empty if either angle is empty.
        /// </summary>
        private static Angle ComputeRelativeHeadingToSteer(Angle boatTrueHeading, Angle trueHeadingToSteer)
        {
            Angle ctsRh = Angle.Empty;
            if (!boatTrueHeading.IsEmpty && !trueHeadingToSteer.IsEmpty)
            {
                ctsRh = trueHeadingToSteer - boatTrueHeading;
            }
            return ctsRh;
        }
    }
}
