/*
 * Computes estimated times of arrival along a route by splitting it at its first point that
 * carries an ETA constraint, then carrying dates forward from that point to the route end and
 * backward to the route start. Each leg is timed in one of three ways. The first is a heading
 * search that dead-reckons boat speed plus sampled current over fixed time steps and keeps the run
 * ending nearest the waypoint. The second solves a single midpoint current sample as a vector
 * triangle. Legs with no usable current fall back to distance over speed. Results are written into
 * the RoutePoint objects (ETA, heading, intermediate positions), and the running date passes from
 * leg to leg, so legs must be handled in order. A factor of -1 makes steps, layovers and currents
 * run backward in time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Model;
using BradeZo.Model.CrossAreas;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject
{
    internal static partial class RouteStreamCalculator
    {
        /// <summary>
        /// Number of time steps a leg's still-water duration is split into; the coarse heading
        /// search gets twice this many steps.
        /// </summary>
        public static readonly int MaxIterationNumber = 25;

        private static Angle AngleIterationStepSmall = Angle.FromDegree(0.5d);

        private static Angle AngleIterationStepBig = Angle.FromDegree(3d);

        private static Angle MaxAngleOffset = Angle.FromDegree(30d);

        private static Angle AngleZero = Angle.FromDegree(0d);

        private static Angle Angle90 = Angle.FromDegree(90d);

        private static Angle AnglePI = Angle.FromDegree(180);

        /// <summary>
        /// Legs whose still-water duration reaches this are not searched with currents.
        /// </summary>
        private static Duration FiveDays = Duration.FromSpecifiedUnit(5d, DurationUnit.Day);

        /// <summary>
        /// Legs slower than this never get the heading search and use the single-sample solution
        /// instead.
        /// </summary>
        private static Speed FullIterationSpeedLimit = Speed.FromKnot(2d);

        private static Angle OneDegree = Angle.FromDegree(1d);

        /// <summary>
        /// Fraction of the leg length within which a computed end counts as reaching the waypoint;
        /// on a 20 nm leg the end must lie under 1 nm from it.
        /// </summary>
        private const double MaximumErrorDistance = 0.05;

        /// <summary>
        /// The points are updated in place, and true is returned once both parts are done.
        /// Reversing the before part lets the same forward loop walk from the constraint point
        /// toward the route start with a factor of -1.
        /// </summary>
        public static bool ComputeAndFillEta(IEnumerable<RoutePoint> pointList, IStreamGetter streamGetter, Speed defaultSpeedSetting, bool fastComputing)
        {
            var beforeETAConstraint = new List<RoutePoint>();
            var afterETAConstraint = new List<RoutePoint>();
            // When points precede the constraint point, both lists hold it, so each part starts at
            // the fixed date.
            var dateInConstraint = DivideRouteUsingETA(pointList, beforeETAConstraint, afterETAConstraint);

            if (dateInConstraint.IsEmpty)
            {
                throw new NotImplementedException();
            }

            // Number of leading legs on each side, counted from the constraint point, that may use
            // the full heading search; fast computing keeps it for the first leg only.
            var waypointRouteSettingPerformanceAccuracySetting = 5;
            if (fastComputing)
            {
                waypointRouteSettingPerformanceAccuracySetting = 1;
            }

            // A part holding a single point has no leg to time.
            if (beforeETAConstraint.Count > 1)
            {
                beforeETAConstraint.Reverse();
                ComputePartialRoute(beforeETAConstraint, dateInConstraint, -1, waypointRouteSettingPerformanceAccuracySetting, streamGetter, defaultSpeedSetting);
            }

            if (afterETAConstraint.Count > 1)
            {
                ComputePartialRoute(afterETAConstraint, dateInConstraint, 1, waypointRouteSettingPerformanceAccuracySetting, streamGetter, defaultSpeedSetting);
            }

            return true;
        }

        /// <summary>
        /// Only the first constrained point counts; later constraints are ignored. Example: A, B, C
        /// (constrained), D gives before = A, B, C and after = C, D. If A is constrained, before
        /// stays empty and after holds all four. Returns an empty date when no point is
        /// constrained.
        /// </summary>
        private static Date DivideRouteUsingETA(IEnumerable<RoutePoint> pointList, List<RoutePoint> beforeETAConstraint, List<RoutePoint> afterETAConstraint)
        {
            var rendezVousETAConstraint = Date.Empty;
            foreach (var point in pointList)
            {
                if (!point.EtaConstraint.IsEmpty && rendezVousETAConstraint.IsEmpty)
                {
                    rendezVousETAConstraint = point.EtaConstraint;
                    if (beforeETAConstraint.Count > 0)
                    {
                        // Add parent position to have the route.
                        beforeETAConstraint.Add(point);
                    }
                }

                if (rendezVousETAConstraint.IsEmpty)
                {
                    beforeETAConstraint.Add(point);
                }
                else
                {
                    afterETAConstraint.Add(point);
                }
            }

            return rendezVousETAConstraint;
        }

        /// <summary>
        /// Legs are checked by their destination from the second point on, so the first point's
        /// stream id is never read. An explicit stream id gives true at once. An automatic one
        /// gives true when the current at the leg midpoint, at the given date, has non-zero speed.
        /// Fewer than two points give false.
        /// </summary>
        public static bool AreStreamsAttached(IEnumerable<RoutePoint> routePointList, Date contrainte, IStreamGetter streamGetter)
        {
            var pointOfComputing = Position.Empty;
            List<RoutePoint> pointList = new List<RoutePoint>();
            foreach (var pt in routePointList)
            {
                pointList.Add(pt);
            }
            for (int i = 1; i < pointList.Count; ++i)
            {
                var previous = pointList[i - 1];
                var point = pointList[i];

                if (!point.TidalCurrentId.IsNoneOrAuto())
                {
                    return true;
                }

                if (point.TidalCurrentId.IsAuto())
                {
                    pointOfComputing = Calculator.InterpolatePosition(previous.Position, point.Position, 0.5);
                    if (streamGetter.GetStream(pointOfComputing, contrainte).Speed != Speed.Zero)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Walks the legs in list order, carrying the running date in contrainte from one point to
        /// the next; with factor -1 the list is in reverse route order and dates go back in time.
        /// Stopping early leaves later points as they were, except on the failure paths that clear
        /// them.
        /// </summary>
        private static void ComputePartialRoute(List<RoutePoint> pointList, Date contrainte, int timeIncrementFactor, int waypointRouteSettingPerformanceAccuracySetting, IStreamGetter streamGetter, Speed defaultSpeedSetting)
        {
            var maxIteration = MaxIterationNumber;
            pointList[0].UpdateEstimatedTimeOfArrival(contrainte);
            for (int i = 1; i < pointList.Count; ++i)
            {
                var previous = pointList[i - 1];
                var point = pointList[i];
                // Speed comes from the leg's later point in route order: next going forward,
                // previous in the reversed list.
                var speed = GetSpeedForLeg(timeIncrementFactor, previous, point, defaultSpeedSetting);

                // The layover used is the one at the leg's earlier point in route order, added
                // going forward and subtracted going backward. Example: C fixed at 12:00, B with a
                // 1 h layover and a 2 h leg from B to C give B an ETA of 09:00.
                if (timeIncrementFactor > 0)
                {
                    if (!previous.Layover.IsEmpty)
                    {
                        contrainte += previous.Layover * timeIncrementFactor;
                    }
                }
                else
                {
                    if (!point.Layover.IsEmpty)
                    {
                        contrainte += point.Layover * timeIncrementFactor;
                    }
                }

                // An empty or zero speed ends the computation, and the points after this leg keep
                // whatever values they had.
                if (!speed.IsEmpty && !speed.Equals(Speed.Zero))
                {
                    StreamRoute route;
                    // Only the first legs counted from the constraint point, and only at 2 knots
                    // or more, use the iterative search.
                    if (i <= waypointRouteSettingPerformanceAccuracySetting && speed.CompareTo(FullIterationSpeedLimit) >= 0)
                    {
                        var centerOfLine = Position.Empty;
                        // The midpoint is supplied only for automatic streams; other ids receive
                        // an empty position.
                        if (point.TidalCurrentId == StreamId.Auto)
                        {
                            centerOfLine = Calculator.InterpolatePosition(previous.Position, point.Position, 0.5);
                        }

                        route = ComputeOneLeg(previous.Position, point.Position, centerOfLine, point.TidalCurrentId, contrainte, speed, timeIncrementFactor, maxIteration, streamGetter);
                    }
                    else
                    {
                        route = ComputeOneLegOneIterationOnly(
                            previous.Position, 
                            point.Position, 
                            point.TidalCurrentId, 
                            contrainte, 
                            speed, 
                            timeIncrementFactor, 
                            streamGetter);
                    }

                    if (!route.IsEmpty)
                    {
                        // The full search sets CurrentIgnored when it fell back to a straight
                        // route. That result is discarded and, as for an empty route, every point
                        // from here on loses its heading and navigational data.
                        if (route.CurrentIgnored)
                        {
                            for (var j = i; j < pointList.Count; ++j)
                            {
                                var pointRoute = pointList[j];
                                pointRoute.UpdateHeading(Heading.Empty);
                                pointRoute.UpdateNavigationalComputations(Heading.Empty, Speed.Empty, Distance.Empty, Distance.Empty, Duration.Empty, Duration.Empty, Heading.Empty, Speed.Empty, Angle.Empty);
                            }

                            break;
                        }

                        // Current route is included in contrainte as there is no interpolation of the stream along the route
                        var list = route.PointList.Count;
                        // The last dated position is the arrival going forward or the departure
                        // going backward, and it becomes the next leg's starting date.
                        var lastPosInCurrentRoute = route.PointList[list - 1];
                        contrainte = lastPosInCurrentRoute.Date;
                        point.UpdateEstimatedTimeOfArrival(contrainte);

                        var routeHeading = route.Heading;

                        // Heading and intermediate positions are stored on the leg's later point
                        // in route order.
                        if (timeIncrementFactor > 0)
                        {
                            point.UpdateHeading(Heading.FromGeographic(routeHeading, previous.Position, Distance.Zero, previous.EstimatedTimeOfArrival));
                            point.UpdateIntermediatePoints(route.PointList.Select(datedPosition => datedPosition.Position).ToArray());
                        }
                        else
                        {
                            // The backward computation runs from the later point toward the
                            // earlier one, so its heading is turned 180 degrees to give the
                            // direction of travel. Intermediate positions stay in the order
                            // computed, from the later point back.
                            routeHeading = routeHeading.Add(AnglePI);
                            previous.UpdateHeading(Heading.FromGeographic(routeHeading, previous.Position, Distance.Zero, previous.EstimatedTimeOfArrival));
                            previous.UpdateIntermediatePoints(route.PointList.Select(datedPosition => datedPosition.Position).ToArray());
                        }
                    }
                    else
                    {
                        // An empty route, for instance one whose current could not be crossed,
                        // clears this point and all following ones and stops the walk.
                        for (var j = i; j < pointList.Count; ++j)
                        {
                            var pointRoute = pointList[j];
                            pointRoute.UpdateHeading(Heading.Empty);
                            pointRoute.UpdateNavigationalComputations(Heading.Empty, Speed.Empty, Distance.Empty, Distance.Empty, Duration.Empty, Duration.Empty, Heading.Empty, Speed.Empty, Angle.Empty);
                        }

                        break;
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Solves the leg from one current sample taken at the leg midpoint at the starting date.
        /// The current is rotated into the leg frame, and the boat cancels its X component. The
        /// rest of the boat speed adds to the current's Y component, which is what times the leg.
        /// Example: a 5 kn boat with a 3 kn X current and a 1 kn Y current keeps 4 kn of its own
        /// along the leg and makes 5 kn good, so 10 nm takes 2 h.
        /// </summary>
        private static StreamRoute ComputeOneLegOneIterationOnly(Position startPosition, Position endPosition, StreamId usStreamId, Date date, Speed speed, int timeIncrementFactor, IStreamGetter streamGetter)
        {
            if (speed.IsEmpty)
            {
                return default(StreamRoute);
            }

            var distanceAndCourse = Calculator.EstimateDistanceAndCourse(startPosition, endPosition);
            if (distanceAndCourse.IsEmpty)
            {
                return default(StreamRoute);
            }

            var positionCenter = Calculator.EstimatePosition(startPosition, distanceAndCourse.Distance.Divide(2), distanceAndCourse.Course);
            if (positionCenter.IsEmpty)
            {
                return default(StreamRoute);
            }

            // Rejects the leg when the date at half of the still-water duration cannot be formed.
            if (date.Add(distanceAndCourse.Distance.Divide(speed.Multiply(2 * timeIncrementFactor))).IsEmpty)
            {
                return default(StreamRoute);
            }

            var stream = streamGetter.GetStream(positionCenter, positionCenter, usStreamId, date);
            // Going backward the current is reversed, as in the full heading search.
            var speedInStreamCoord = stream.Speed.Multiply(timeIncrementFactor);
            var normalizedSpeedInStreamCoord = SpeedAndCourse.FromSpeedAndCourse(speedInStreamCoord, stream.Course.Subtract(distanceAndCourse.Course).SetInRangeZeroToTwoPi());
            var xSpeed = normalizedSpeedInStreamCoord.XSpeed.ConvertToSpecifiedUnit(SpeedUnit.Knot);
            var ySpeed = normalizedSpeedInStreamCoord.YSpeed.ConvertToSpecifiedUnit(SpeedUnit.Knot);
            var boatSpeed = speed.ConvertToSpecifiedUnit(SpeedUnit.Knot);
            // A cross component at least as large as the boat speed cannot be cancelled.
            if (Math.Abs(xSpeed) >= Math.Abs(boatSpeed))
            {
                return default(StreamRoute);
            }

            var boatySpeed = Math.Sqrt(
                Math.Pow(boatSpeed, 2) - Math.Pow(xSpeed, 2));
            // An opposing current at least as fast as the remaining boat speed gives no progress.
            if (ySpeed < 0 && Math.Abs(boatySpeed) <= Math.Abs(ySpeed))
            {
                return default(StreamRoute);
            }

            // The boat vector points against the cross component; its course relative to the leg
            // is added to the leg course to give the heading.
            var obtainedBoatSpeed = SpeedAndCourse.FromSpeeds(Speed.FromKnot(-xSpeed), Speed.FromKnot(boatySpeed));

            var result = new List<DatedPosition>
            {
                new DatedPosition(startPosition, date),
                new DatedPosition(endPosition, date.Add(distanceAndCourse.Distance.Divide(Speed.FromKnot(boatySpeed + ySpeed)).Multiply(timeIncrementFactor)))
            };

            return new StreamRoute(result, obtainedBoatSpeed.Course.Add(distanceAndCourse.Course));
        }

        static Speed GetSpeedForLeg(int timeIncrementFactor, RoutePoint previous, RoutePoint next, Speed defaultSpeedSetting)
        {
            var speed = next.GetSpeedThroughWaterValue(defaultSpeedSetting);
            if (timeIncrementFactor < 0)
            {
                speed = previous.GetSpeedThroughWaterValue(defaultSpeedSetting);
            }
            return speed;
        }

        /// <summary>
        /// The time step is the still-water duration split into maxIteration parts and signed by
        /// the factor. For example, 10 nm at 5 kn is 2 h, which gives 4.8 min steps. The coarse
        /// search uses the big angle step and twice the iterations, so a run may last up to twice
        /// the still-water duration.
        /// </summary>
        static StreamRoute ComputeOneLeg(Position start, Position end, Position centerUsStream, StreamId usStreamId, Date startDate, Speed speed, double durationStepFactor, int maxIteration, IStreamGetter streamGetter)
        {
            var initialDatedEstimation = Calculator.EstimateDistanceAndCourse(start, end);
            var timeStep = initialDatedEstimation.Distance / speed;
            timeStep = timeStep.Divide(maxIteration).Multiply(durationStepFactor);

            var coarseRouteComputation = ComputeOneLeg(start, end, centerUsStream, usStreamId, startDate, speed, timeStep, initialDatedEstimation.Course, AngleIterationStepBig, maxIteration * 2, streamGetter);

            // A search that ends outside the 5% tolerance is replaced by a straight route flagged
            // CurrentIgnored, which the caller treats as a failure. A straight route that the
            // search itself returns because no current was found ends on the waypoint and is not
            // flagged.
            if (coarseRouteComputation.IsEmpty || !ReachedWaypoint(start, end, coarseRouteComputation.Last.Position))
            {
                // If stream computing failed, let's try a total unstream computation, it will destroy speed route but it is better than the last route already computed as unreachable.
                coarseRouteComputation = ComputeOneLegNoStream(start, end, startDate, speed, timeStep);
                coarseRouteComputation.CurrentIgnored = true;
            }

            return coarseRouteComputation;
        }

        /// <summary>
        /// Tries headings around startAngle and keeps, through GetBest, the run ending closest to
        /// end. It stops as soon as a run ends within tolerance or the offset leaves ±30 degrees.
        /// Offsets run 0, -step, +step, -2·step, +2·step and so on, because a non-negative offset
        /// is grown and then negated while a negative one is only negated. With no current along
        /// the leg, or a leg of five days or more, a straight route is returned instead.
        /// </summary>
        private static StreamRoute ComputeOneLeg(Position start, Position end, Position centerUsStream, StreamId usStreamId, Date startDate, Speed speed, Duration timeStep, Angle startAngle, Angle angleStep, int iterationLimite, IStreamGetter streamGetter)
        {
            StreamRoute result = StreamRoute.Empty;
            Angle currentAngleOffset = Angle.FromRadian(0);
            bool hasExecuted = false;
            // Equal end points or a zero speed skip the search and give the straight route.
            if (start != end && !speed.Equals(Speed.Zero))
            {
                var date = Calculator.EstimateDistanceAndCourse(start, end);
                var durationEstimate = Duration.Zero;

                if (!date.IsEmpty)
                {
                    durationEstimate = date.Distance / speed;
                }

                // If duration estimated is more than five days, stream interpolation won't be done (costly).
                if (durationEstimate.CompareTo(FiveDays) < 0
                    && !timeStep.Equals(Duration.Zero)
                    && !startDate.IsEmpty
                    && IsStreamAlong(start, end, centerUsStream, usStreamId, startDate, speed, timeStep, streamGetter))
                {
                    while ((result.IsEmpty || !ReachedWaypoint(start, end, result.Last.Position))
                    && Calculator.IsAngleInSector(currentAngleOffset, AngleZero.Subtract(MaxAngleOffset), MaxAngleOffset,
                    AngularSectorConstructionMode.Clockwise, true))
                    {
                        var angle = startAngle.Add(currentAngleOffset);
                        var list = ComputeLegOneAngle(start, end, centerUsStream, usStreamId, startDate, timeStep, speed, angle, iterationLimite, streamGetter);
                        result = GetBest(end, list, angle, result);

                        if (Calculator.IsAngleInSector(currentAngleOffset, AngleZero, AnglePI, AngularSectorConstructionMode.Clockwise, true))
                        {
                            currentAngleOffset = currentAngleOffset.Add(angleStep);
                        }

                        // Swap angle computation from positive to negative.
                        currentAngleOffset = currentAngleOffset.Divide(-1);
                    }

                    hasExecuted = true;
                }
            }

            if (!hasExecuted)
            {
                result = ComputeOneLegNoStream(start, end, startDate, speed, timeStep);

            }

            return result;
        }

        /// <summary>
        /// Builds a two-point route at still-water speed along the direct course. A negative time
        /// step marks a backward leg and puts the end date before the start date.
        /// </summary>
        private static StreamRoute ComputeOneLegNoStream(Position start, Position end, Date startDate, Speed speed, Duration timeStep)
        {
            var estimation = Calculator.EstimateDistanceAndCourse(start, end);
            var list = new List<DatedPosition>();
            var duration = estimation.Distance / speed;

            if (!timeStep.Equals(timeStep.AbsoluteDuration))
            {
                duration = duration.Multiply(-1);
            }

            list.Add(new DatedPosition(start, startDate));
            list.Add(new DatedPosition(end, startDate.Add(duration)));
            return new StreamRoute(list, estimation.Course);
        }

        /// <summary>
        /// None means no current, and any explicit id counts as current present. For automatic ids
        /// the current is sampled at whole steps of speed times time step along the direct course,
        /// starting at the start point, and the first non-zero speed gives true.
        /// </summary>
        public static bool IsStreamAlong(Position start, Position end, Position usStreamCenterLegPos, StreamId usStreamId, Date startDate, Speed speed, Duration timeStep, IStreamGetter streamGetter)
        {
            if (usStreamId.IsNone())
            {
                return false;
            }
            if (!usStreamId.IsAuto())
            {
                return true;
            }
            var mainEstimation = Calculator.EstimateDistanceAndCourse(start, end);
            var distanceOfStep = speed * timeStep;
            if (!distanceOfStep.Equals(Distance.Zero))
            {
                // The cast truncates, so a leg shorter than one step samples nothing and gives
                // false; the count's sign follows the step's sign.
                var numberOfStepExactlyCompute = (int)mainEstimation.Distance.Divide(distanceOfStep);
                if (numberOfStepExactlyCompute != 0)
                {
                    var absoluteNumberOfStepExactlyCompute = Math.Abs(numberOfStepExactlyCompute);
                    var orientation = numberOfStepExactlyCompute / absoluteNumberOfStepExactlyCompute;
                    for (int stepNumber = 0; stepNumber < absoluteNumberOfStepExactlyCompute; ++stepNumber)
                    {
                        var currentPosition = Calculator.EstimatePosition(start, distanceOfStep.Multiply(stepNumber), mainEstimation.Course);
                        var stream = streamGetter.GetStream(currentPosition, usStreamCenterLegPos, usStreamId, startDate.Add(timeStep.Multiply(stepNumber * orientation)));
                        if (!stream.IsEmpty)
                        {
                            if (!stream.Speed.Equals(Speed.Zero))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        private static List<DatedPosition> ComputeLegOneAngle(Position start, Position end, Position centerUsStream, StreamId usStreamId, Date startDate, Duration timeStep, Speed stw, Angle heading, int iterationLimite, IStreamGetter streamGetter)
        {
            return ComputeLegOneAngle(start, end, centerUsStream, usStreamId, startDate, timeStep, stw, heading, iterationLimite, true, true, streamGetter);
        }

        /// <summary>
        /// Dead-reckons from start on a fixed heading. Each step moves the boat by its speed times
        /// the absolute step along the heading, then drifts it by the current's speed times the
        /// signed step, so going backward the drift is reversed. The current is read at the
        /// position after the boat's move and at the new date. Stops after iterationLimite steps or
        /// when the stop test on the last position holds, so the list holds at most iterationLimite
        /// + 1 positions.
        /// </summary>
        public static List<DatedPosition> ComputeLegOneAngle(Position start, Position end, Position centerUsStream, StreamId usStreamId, Date startDate, Duration timeStep, Speed stw, Angle heading, int iterationLimite, bool useTidalStream, bool useWeatherStream, IStreamGetter streamGetter)
        {
            var list = new List<DatedPosition>();
            list.Add(new DatedPosition(start, startDate));
            var i = 0;
            while (i < iterationLimite && !ComputeLegOneAngleStopCondition(start, end, list[list.Count - 1].Position))
            {
                var lastDatedPosition = list[list.Count - 1];
                var currentDate = lastDatedPosition.Date.Add(timeStep);
                var currentDistance = stw * timeStep.AbsoluteDuration;
                var estimation = Calculator.EstimatePosition(lastDatedPosition.Position, currentDistance, heading);
                var stream = streamGetter.GetStream(estimation, centerUsStream, usStreamId, currentDate);
                if (!stream.IsEmpty)
                {
                    currentDistance = stream.Speed.Multiply(timeStep);
                    estimation = Calculator.EstimatePosition(estimation, currentDistance, stream.Course);
                }

                // A step that ends up going backward relative to the heading is dropped: the
                // position is kept and only time advances, so a foul current costs time without
                // pushing the boat back.
                if (IsForward(lastDatedPosition.Position, estimation, heading))
                {
                    list.Add(new DatedPosition(estimation, currentDate));
                }
                else
                {
                    list.Add(new DatedPosition(lastDatedPosition.Position, currentDate));
                }

                ++i;
            }

            return list;
        }

        /// <summary>
        /// Forward means the course from start to candidate lies within 90 degrees of the requested
        /// heading. Example: a requested 45 with a course of 120 gives 165, inside 0 to 180, so it
        /// is forward; a course of 150 gives 195, so it is not.
        /// </summary>
        private static bool IsForward(Position start, Position candidate, Angle requested)
        {
            var dc = Calculator.EstimateDistanceAndCourse(start, candidate);
            var limitUp = dc.Course.Subtract(requested).Add(Angle90);
            var isForward = Calculator.IsAngleInSector(limitUp.SetInRangeZeroToTwoPi(), AngleZero, AnglePI, AngularSectorConstructionMode.Clockwise, true);
            return isForward;
        }

        /// <summary>
        /// Keeps whichever of the new run and the best so far ends nearer end, and a tie keeps the
        /// new run. With an empty reference, any run of at least two positions wins; otherwise the
        /// reference is returned unchanged.
        /// </summary>
        private static StreamRoute GetBest(Position end, List<DatedPosition> list1, Angle heading, StreamRoute reference)
        {
            if (list1 != null && list1.Count > 1 && !reference.IsEmpty && !end.IsEmpty)
            {
                var pos1 = list1[list1.Count - 1].Position;
                var pos2 = reference.PointList[reference.PointList.Count - 1].Position;
                if (!pos1.IsEmpty && !pos2.IsEmpty)
                {
                    var d1 = DistanceToPoint(end, pos1);
                    var d2 = DistanceToPoint(end, pos2);
                    if (d1.CompareTo(d2) > 0)
                    {
                        return reference;
                    }
                    else
                    {
                        return new StreamRoute(list1, heading);
                    }
                }
            }
            else if (list1 != null && list1.Count > 1)
            {
                return new StreamRoute(list1, heading);
            }
            return reference;
        }

        /// <summary>
        /// A zero-length leg always counts as reached.
        /// </summary>
        private static bool ReachedWaypoint(Position start, Position end, Position point)
        {
            var s = Calculator.EstimateDistanceAndCourse(start, end);
            var pd = Calculator.EstimateDistanceAndCourse(end, point);
            if (!s.Distance.Equals(Distance.Zero))
            {
                return pd.Distance.Divide(s.Distance) < MaximumErrorDistance;
            }

            return true;
        }
    }

    /// <summary>
    /// Holds the dated positions of a computed leg and the heading used; CurrentIgnored marks a
    /// straight fallback route. Fewer than two positions count as empty, and Last needs a non-empty
    /// list.
    /// </summary>
    internal struct StreamRoute
    {
        public List<DatedPosition> PointList;
        public Angle Heading;
        public bool CurrentIgnored;

        public bool IsEmpty => PointList == null || PointList.Count < 2;

        public StreamRoute(List<DatedPosition> pointList, Angle heading)
        {
            PointList = pointList;
            Heading = heading;
            CurrentIgnored = false;
        }

        public DatedPosition Last => PointList[PointList.Count - 1];

        public static StreamRoute Empty = new StreamRoute(null, Angle.Empty);
    }
}
