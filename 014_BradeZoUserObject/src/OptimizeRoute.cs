/*
 * Plans the timing of the planning route exposed by IRouteApi: departing or arriving at a set
 * date, arriving under a date constraint on one waypoint, choosing the departure with the shortest
 * passage, or choosing the one that reaches the last point at the highest tide. Each public method
 * first checks the point count and the date. It then usually blanks the stored ETAs and
 * navigational values, changes a date or constraint on the route, and awaits
 * WaitRouteComputationToBeDone, which polls until the route's point-change events report the
 * wanted properties. The two searches sweep candidate departures in 10-minute steps over a 24-hour
 * window centred on the given date, computing ETAs through RouteStreamCalculator with the stream
 * getter and the planning speed from the settings. Initialize must have run before any public
 * method, since all of them read RouteApi.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.IOC;
using BradeZo.Model.CrossAreas;
using BradeZo.Model.UserObject;
using BradeZo.Tide.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace BradeZo.UserObject
{
    public class OptimizeRoute
    {
        /// <summary>
        /// Optional, unlike the services given to Initialize; only the high-tide search reads it,
        /// and that search gives up with an empty date when it is null.
        /// </summary>
        [Obfuscation]
        [NotRequired, ServiceDependency]
        public Tide.TideAndCurrentApi TideAndCurrentApi { get; set; }

        private IStreamGetter StreamGetter { get; set; }

        private IRouteApi RouteApi { get; set; }

        private UserObjectSettings UserObjectSettings { get; set; }

        /// <summary>
        /// Stores the three required services; every public method reads RouteApi, and the searches
        /// also read StreamGetter and UserObjectSettings.
        /// </summary>
        [InjectionMethod]
        public void Initialize(
            [ServiceDependency] IStreamGetter streamGetter,
            [ServiceDependency] UserObjectSettings userObjectSettings,
            [ServiceDependency] IRouteApi routeApi)
        {
            StreamGetter = streamGetter;
            UserObjectSettings = userObjectSettings;
            RouteApi = routeApi;
        }

        /// <summary>
        /// Needs at least two points and a non-empty date, otherwise nothing changes; after old
        /// values are blanked the arrival date goes to the planning route, and the call returns
        /// once every point but the first has reported EstimatedTimeOfArrival.
        /// </summary>
        public async Task ArriveAtFixedDate(Date arrivalDate)
        {
            if( this.RouteApi.PlanningRoute.Points.Count > 1 && arrivalDate.IsEmpty == false )
            {
                this.CleanRouteNavigationnalData();

                this.RouteApi.PlanningRoute.SetArrivalDate(arrivalDate);

                await this.WaitRouteComputationToBeDone(this.RouteApi.PlanningRoute.Points,
                    new List<string>(){ nameof(RoutePoint.EstimatedTimeOfArrival) });
            }
        }

        /// <summary>
        /// Returns RouteOptimizerResult.Empty unless the route has a point and the date is not
        /// empty; otherwise it departs at the given date to read the original passage time, sweeps
        /// candidates, applies the best one if any, and recomputes the route so its ETAs match the
        /// departure finally set.
        /// </summary>
        public async Task<RouteOptimizerResult> BestDepartureDate(Date initialDepartureDate)
        {
            RouteOptimizerResult result = RouteOptimizerResult.Empty;

            if( this.RouteApi.PlanningRoute.Points.Count > 0 && initialDepartureDate != Date.Empty )
            {
                this.CleanRouteNavigationnalData();

                this.InternalDepartAtFixedTimeHandler(initialDepartureDate);

                bool originalDateSuccess =
                    await this.WaitRouteComputationToBeDone( new List<RoutePoint>(){ this.RouteApi.PlanningRoute.Points.Last() },
                        new List<string>(){ nameof(RoutePoint.TimeToArrival) });

                // Read after the wait, so it is the passage time for the given departure, to
                // compare with LongestTime and the optimal departure.
                Duration originalTime = this.RouteApi.PlanningRoute.Points.Last().TimeToArrival;

                bool success = this.GetOptimalDepartureDate(
                    this.RouteApi.PlanningRoute.Route, initialDepartureDate, out Date optimalDate, out Date worstDate, out Duration longestTime, out bool foundAttachedCurrentStation);

                result = new RouteOptimizerResult();
                result.OriginalTime = originalTime;
                result.FoundAttachedCurrentStation = foundAttachedCurrentStation;
                result.OptimalDate = optimalDate;
                result.WorstDate = worstDate;
                result.LongestTime = longestTime;

                // With no ETA from any candidate, optimalDate is empty and the departure set at
                // the start stays.
                if( success == true )
                {
                    this.RouteApi.PlanningRoute.SetDepartureDate(optimalDate);
                }

                // The sweep called UpdateNavigationalComputations on the points of
                // PlanningRoute.Route, so values are blanked again before waiting on the route's
                // own computation.
                this.CleanRouteNavigationnalData();

                await this.WaitRouteComputationToBeDone(this.RouteApi.PlanningRoute.Points,
                    new List<string>(){ nameof(RoutePoint.EstimatedTimeOfArrival) });
            }

            return result;
        }

        public async Task ArriveAtHighTide(Date initialDepartureDate)
        {
            if( this.RouteApi.PlanningRoute.Points.Count > 1 && initialDepartureDate.IsEmpty == false )
            {
                this.CleanRouteNavigationnalData();

                // Empty when the search cannot run or no candidate got an ETA.
                Date highTideDate =
                    this.GetHighTideDepartureDate(this.RouteApi.PlanningRoute.Route, initialDepartureDate);

                // With no tide service, tide station or timed candidate, the asked departure stays.
                if( highTideDate.IsEmpty == true )
                {
                    highTideDate = initialDepartureDate;
                }

                this.RouteApi.PlanningRoute.SetDepartureDate(highTideDate);

                await this.WaitRouteComputationToBeDone(this.RouteApi.PlanningRoute.Points,
                    new List<string>(){ nameof(RoutePoint.EstimatedTimeOfArrival) });
            }
        }

        /// <summary>
        /// pointIndex is not range-checked here: an index outside the points leaves every
        /// constraint cleared, so the route is recomputed with no date constraint at all.
        /// </summary>
        public async Task ArriveAtWaypointDate(Date initialDepartureDate, int pointIndex)
        {
            if( this.RouteApi.PlanningRoute.Points.Count > 1 && initialDepartureDate.IsEmpty == false )
            {
                this.CleanRouteNavigationnalData();

                // Clearing first leaves the chosen point as the only one with a date constraint,
                // whatever earlier calls set.
                this.ClearRouteDateConstraints();
                this.SetDateConstraintForPoint(pointIndex, initialDepartureDate);

                await this.WaitRouteComputationToBeDone(this.RouteApi.PlanningRoute.Points,
                    new List<string>(){ nameof(RoutePoint.EstimatedTimeOfArrival) });
            }
        }

        public async Task DepartAtFixedDate(Date initialDepartureDate)
        {
            // With fewer than two points or an empty date, the handler sets nothing, so nothing
            // is waited for.
            if( this.RouteApi.PlanningRoute.Points.Count > 1 && initialDepartureDate.IsEmpty == false )
            {
                this.InternalDepartAtFixedTimeHandler(initialDepartureDate);

                await this.WaitRouteComputationToBeDone(this.RouteApi.PlanningRoute.Points,
                    new List<string>(){ nameof(RoutePoint.EstimatedTimeOfArrival) });
            }
        }

        /// <summary>
        /// Completes when the route's RoutePointPropertyChanged events show that all points
        /// reported a change and every point after the first reported each name in
        /// importantPropertiesToWait.
        /// </summary>
        private async Task<bool> WaitRouteComputationToBeDone(IEnumerable<RoutePoint> routePointsToWait, IEnumerable<string> importantPropertiesToWait)
        {
            bool gogogo = false;

            EventHandler<RoutePointChangedEventArgs> routePointChanged = null;

            // For each point, the distinct property names reported since subscribing.
            Dictionary<RoutePoint, HashSet<string>> pointsComputed = new Dictionary<RoutePoint, HashSet<string>>();

            routePointChanged = (o, routePointEventArgs) => {

                try
                {
                    HashSet<string> modifiedProperties = null;
                    if( pointsComputed.TryGetValue(routePointEventArgs.RoutePoint, out modifiedProperties) == false )
                    {
                        modifiedProperties = new HashSet<string>();
                        pointsComputed[routePointEventArgs.RoutePoint] = modifiedProperties;
                    }

                    if( modifiedProperties.Contains(routePointEventArgs.PropertyName) == false )
                    {
                        modifiedProperties.Add(routePointEventArgs.PropertyName);
                    }

                    // Done only once each point has reported at least one change, the first point
                    // included: with 4 points, events from 3 distinct points never end the wait.
                    bool pointsComputedCountMatch = pointsComputed.Count == this.RouteApi.PlanningRoute.Points.Count;

                    if( pointsComputedCountMatch == true )
                    {
                        // The first point only needs to appear in the dictionary; every other
                        // point must have reported all the important names, for example
                        // EstimatedTimeOfArrival.
                        bool test = pointsComputed
                            .Where( kvp => this.RouteApi.PlanningRoute.Points.First() != kvp.Key )
                            .All( kvp => importantPropertiesToWait.All( s => kvp.Value.Contains(s) ) );

                        if(test == true)
                        {
                            // Unsubscribing before the flag is raised stops later events from
                            // updating the dictionary after the wait has ended.
                            this.RouteApi.PlanningRoute.RoutePointPropertyChanged -= routePointChanged;

                            gogogo = true;
                        }
                    }
                }
                catch
                {
                    this.RouteApi.PlanningRoute.RoutePointPropertyChanged -= routePointChanged;
                }
            };

            this.RouteApi.PlanningRoute.RoutePointPropertyChanged += routePointChanged;

            // Polls the flag every 10 ms on a pool thread; the flag is written by whichever thread
            // raises the route event.
            await Task.Run(
                async () => {
                    while(gogogo == false )
                    {
                        await Task.Delay(10);
                    }
                });

            return true;
        }

        /// <summary>
        /// Blanks the ETA and all nine navigational values on every point, so no value from an
        /// earlier timing remains while the route recomputes.
        /// </summary>
        private void CleanRouteNavigationnalData()
        {
            foreach(RoutePoint routePoint in this.RouteApi.PlanningRoute.Points)
            {
                routePoint.UpdateEstimatedTimeOfArrival(Date.Empty);

                routePoint.UpdateNavigationalComputations(
                    Heading.Empty, Speed.Empty, Distance.Empty, Distance.Empty, Duration.Empty, Duration.Empty,
                    Heading.Empty, Speed.Empty, Angle.Empty );
            }
        }

        private void ClearRouteDateConstraints()
        {
            for( int i = 0; i < this.RouteApi.PlanningRoute.Points.Count; ++i )
            {
                SetDateConstraintForPoint(i, Date.Empty);
            }
        }

        /// <summary>
        /// Does nothing for an index out of range, a route with fewer than two points, or a null
        /// point; ClearRouteDateConstraints passes Date.Empty here to clear each point.
        /// </summary>
        private void SetDateConstraintForPoint(int index, Date date)
        {
            if( index < this.RouteApi.PlanningRoute.Points.Count
                && index >= 0
                && this.RouteApi.PlanningRoute.Points.Count >= 2
                )
            {
                RoutePoint rp = this.RouteApi.PlanningRoute.Points[index];

                if( rp != null )
                {
                    rp.EtaConstraint = date;
                }
            }
        }

        /// <summary>
        /// Needs at least two points and a non-empty date, else sets nothing; blanking comes before
        /// the departure so old ETAs are not mixed with new ones.
        /// </summary>
        private void InternalDepartAtFixedTimeHandler(Date startDate)
        {
            if( this.RouteApi.PlanningRoute.Points.Count > 1 && startDate != Date.Empty )
            {
                this.CleanRouteNavigationnalData();

                this.RouteApi.PlanningRoute.SetDepartureDate(startDate);
            }
        }

        /// <summary>
        /// Drops every ETA constraint, pins the first point to startDate, then lets
        /// RouteStreamCalculator fill the ETAs from the streams at the planning speed. Any
        /// exception, including First() on an empty list, is swallowed, so the caller reads
        /// whatever ETA the last point then holds.
        /// </summary>
        private void ComputeDetailledPoints(Route route, IEnumerable<RoutePoint> routePoints, Date startDate)
        {
            try
            {
                foreach(RoutePoint rp in routePoints)
                {
                    rp.EtaConstraint = Date.Empty;
                }

                RoutePoint firstRoutePoint = routePoints.First();
                firstRoutePoint.EtaConstraint = startDate;

                RouteStreamCalculator.ComputeAndFillEta(routePoints, this.StreamGetter, this.UserObjectSettings.PlanningRouteSpeed, false);
            }
            catch
            { }
        }

        private bool GetOptimalDepartureDate(Route route, Date startDate, out Date optimalDate, out Date worstDate, out Duration longestTime, out bool foundAttachedCurrentStation)
        {
            // The window runs from 12 hours before to 12 hours after the given date: for 12:00,
            // candidates go from 00:00 to 23:50 the same day, 144 in all.
            startDate = startDate.AddHours(-12);
            Date endDate = startDate.AddHours(+24);

            optimalDate = Date.Empty;
            Duration shortestTime = Duration.Empty;

            worstDate = Date.Empty;
            longestTime = Duration.Empty;

            foundAttachedCurrentStation = false;

            IReadOnlyList<RoutePoint> computedRoutePoints = route.Points;

            for( Date date = startDate; date < endDate; date = date.AddMinutes(10) )
            {
                // Blanks navigational values before each candidate so nothing from the previous
                // candidate carries over.
                foreach(RoutePoint rp in route.Points)
                {
                    rp.UpdateNavigationalComputations(
                        Heading.Empty, Speed.Empty, Distance.Empty, Distance.Empty, Duration.Empty, Duration.Empty,
                        Heading.Empty, Speed.Empty, Angle.Empty
                    );
                }

                ComputeDetailledPoints(route, computedRoutePoints, date);

                // Asked for each candidate until one reports attached streams, after which it
                // stays true.
                if( foundAttachedCurrentStation == false )
                {
                    foundAttachedCurrentStation = RouteStreamCalculator.AreStreamsAttached(computedRoutePoints, date, this.StreamGetter);
                }

                Date eta = computedRoutePoints.Last().EstimatedTimeOfArrival;

                // Candidates without a computed ETA are skipped.
                if( eta.IsEmpty == false )
                {
                    Duration timeToArrival = eta - date;

                    // With <= a tie goes to the later candidate: if 02:00 and 02:10 both give 5 h,
                    // 02:10 is kept as optimal, while the strict > below keeps the earlier
                    // candidate for a tie on longest time.
                    if( shortestTime.IsEmpty == true || timeToArrival <= shortestTime)
                    {
                        shortestTime = timeToArrival;
                        optimalDate = date;
                    }

                    if( longestTime.IsEmpty == true || timeToArrival > longestTime )
                    {
                        longestTime = timeToArrival;
                        worstDate = date;
                    }
                }
            }

            // True once any candidate had an ETA; worstDate and longestTime are then set as well.
            return optimalDate.IsEmpty == false;
        }

        private Date GetHighTideDepartureDate(Route route, Date desiredDate)
        {
            // The same 144 candidates as the departure search, from 12 hours before desiredDate up
            // to but excluding 12 hours after.
            Date startDate = desiredDate.AddHours(-12);
            Date endDate = desiredDate.AddHours(+12);

            Date retDate = Date.Empty;
            Distance highestHeight = Distance.Empty;

            IReadOnlyList<RoutePoint> computedRoutePoints = route.Points;

            // Returns an empty date when no tide service is available or the last point has no
            // tide station. The caller then departs at desiredDate.
            if(this.TideAndCurrentApi == null)
            {
                return retDate;
            }

            // Last() throws on an empty route; ArriveAtHighTide only calls this with two or more
            // points.
            RoutePoint lastRP = computedRoutePoints.Last();

            if(lastRP.TideStationID == null)
            {
                return retDate;
            }

            for( Date date = startDate; date < endDate; date = date.AddMinutes(10) )
            {
                foreach(RoutePoint rp in route.Points)
                {
                    rp.UpdateNavigationalComputations(
                        Heading.Empty, Speed.Empty, Distance.Empty, Distance.Empty, Duration.Empty, Duration.Empty,
                        Heading.Empty, Speed.Empty, Angle.Empty
                    );
                }

                ComputeDetailledPoints(route, computedRoutePoints, date);

                Date eta = computedRoutePoints.Last().EstimatedTimeOfArrival;

                if( eta.IsEmpty == false )
                {
                    Date arrivalDate = computedRoutePoints.Last().EstimatedTimeOfArrival;

                    // The tide is read at the last point's station for the time the candidate
                    // reaches that point.
                    TideData tideData = this.TideAndCurrentApi.GetTideData(lastRP.TideStationID as CartoTideItem, arrivalDate);

                    Distance height = tideData.GetHeight(arrivalDate);

                    // Strict > keeps the earliest candidate among equal heights.
                    if( highestHeight.IsEmpty == true || height > highestHeight)
                    {
                        highestHeight = height;
                        retDate = date;
                    }
                }
            }

            return retDate;
        }
    }
}
