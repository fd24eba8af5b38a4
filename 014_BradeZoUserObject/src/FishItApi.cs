/*
 * Manages a fishing spot and an estimate of how the boat drifts from it, both kept in the
 * repository's FishItSpot. Start sets the spot, first stopping any active route and cancelling
 * drift, and Stop clears it; activating a route also stops a set spot. Drift is measured in two
 * steps: StartDrift records the own-ship position and time, and TryComputeDrift later turns the
 * displacement and elapsed time into a drift course and speed, then projects a drift point from
 * the spot. Each change writes the spot to the repository, recomputes bearing, distance and
 * VelocityMadeCourse from the own ship, and raises SpotChanged. A super-idle callback repeats only
 * the recomputation.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core.Threading;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using System;

namespace BradeZo.UserObject
{
    class FishItApi : IFishItApi
    {
        /// <summary>
        /// Drift is accepted only when strictly more than 10 s have elapsed.
        /// </summary>
        static readonly Duration MinimumDriftTime = Duration.FromHourMinuteSecond(0, 0, 10);
        /// <summary>
        /// Drift also needs strictly more than 20 m of movement; anything shorter is rejected and
        /// resets the drift.
        /// </summary>
        static readonly Distance MinimumDriftDistance = Distance.FromMeter(20);

        UserObjectRepository _UserObjectRepository;
        UserObjectSettings _UserObjectSettings;
        OwnShipMobile _OwnShip;
        IIdleService _IdleService;
        IRouteApi _RouteApi;

        [InjectionMethod]
        public void Initialize([ServiceDependency] UserObjectRepository userObjectRepository, [ServiceDependency] UserObjectSettings userObjectSettings, [ServiceDependency] IOwnShipView ownShipView, [ServiceDependency] IIdleService idleService, [ServiceDependency] IRouteApi routeApi)
        {
            _UserObjectRepository = userObjectRepository;
            _UserObjectRepository.FishItSpotChanged += UserObjectRepository_FishItSpotChanged;
            _UserObjectSettings = userObjectSettings;
            // Source of the own-ship position, course and speed used for the spot figures and for
            // drift measurement.
            _OwnShip = ownShipView.SmoothOwnShip;
            _IdleService = idleService;
            _IdleService.AddSuperIdleClient(OnIdle, nameof(FishItApi));
            _RouteApi = routeApi;
            // Activating a route ends fishing; see ActiveRoute_RouteActivated.
            _RouteApi.ActiveRoute.RouteActivated += ActiveRoute_RouteActivated;
        }

        private void UserObjectRepository_FishItSpotChanged(object sender, EventArgs e)
        {
            OnSpotChanged();
        }

        private void ActiveRoute_RouteActivated(object sender, EventArgs e)
        {
            // Skips the repository write and the event when no spot is set.
            if (!Spot.IsEmpty)
            {
                Stop();   // We have to stop fishing if route is activated
            }
        }

        public event Action SpotChanged;

        public FishItSpot Spot => _UserObjectRepository.FishItSpot;

        /// <summary>
        /// Depends only on the own-ship fix, not on the position later passed to Start.
        /// </summary>
        public bool CanStart => ! _OwnShip.Position.IsEmpty;

        public void Start(Position position)
        {
            // An empty position clears the spot, with the same effect as Stop.
            if (! position.IsEmpty)
            {
                if ( ! _RouteApi.ActiveRoute.IsEmpty)
                {
                    _RouteApi.StopActiveRoute();
                }
                // CancelDrift already writes the spot and raises SpotChanged, before the new
                // position is set, so listeners are notified twice per Start.
                CancelDrift();
                Spot.Position = position;
                ComputeData();
            }
            else
            {
                Spot.Clear();
            }
            _UserObjectRepository.UpdateFishItSpot(Spot);
            OnSpotChanged();
        }

        public void Stop()
        {
            Spot.Clear();
            _UserObjectRepository.UpdateFishItSpot(Spot);
            OnSpotChanged();
        }

        /// <summary>
        /// True between StartDrift and TryComputeDrift, while DriftPosition still holds the
        /// measurement start.
        /// </summary>
        public bool IsComputingDrift => ! Spot.DriftPosition.IsEmpty && IsDrifting;

        /// <summary>
        /// True after a successful TryComputeDrift, when DriftPosition holds the projected drift
        /// point; both flags are false after ResetDriftProperties.
        /// </summary>
        public bool IsDriftComputed => ! Spot.DriftPosition.IsEmpty && ! IsDrifting;

        private bool IsDrifting => ! Spot.DriftStartDate.IsEmpty;

        /// <summary>
        /// Overwrites any earlier result. If the own ship has no fix, DriftPosition is empty, so
        /// neither public flag is true and TryComputeDrift will reset.
        /// </summary>
        public void StartDrift()
        {
            Spot.DriftPosition = _OwnShip.Position;
            Spot.DriftStartDate = Date.UtcNow;
            Spot.DriftDirection = Angle.Empty;
            Spot.DriftSpeed = Speed.Empty;
            _UserObjectRepository.UpdateFishItSpot(Spot);
            OnSpotChanged();
        }

        /// <summary>
        /// Returns true only when the own ship has a fix, a drift was started and both minimums are
        /// exceeded. Any other case wipes the drift, so the caller must call StartDrift again.
        /// </summary>
        public bool TryComputeDrift()
        {
            bool computationSuccessfull = false;
            if (! _OwnShip.Position.IsEmpty)
            {
                if ( ! Spot.DriftStartDate.IsEmpty)
                {
                    if ( ! Spot.DriftPosition.IsEmpty)
                    {
                        var elapsedTime = Date.UtcNow - Spot.DriftStartDate;
                        // Distance and course from the drift start to where the own ship is now,
                        // which is the direction it was carried.
                        var driftDistanceAndCourse = Calculator.EstimateDistanceAndCourse(Spot.DriftPosition, _OwnShip.Position);
                        if ((elapsedTime > MinimumDriftTime) && (driftDistanceAndCourse.Distance > MinimumDriftDistance))
                        {
                            Spot.DriftDirection = driftDistanceAndCourse.Course;
                            // Average speed over the measurement. For example, 60 m in 120 s gives
                            // 0.5 m/s.
                            Spot.DriftSpeed = driftDistanceAndCourse.Distance / elapsedTime;
                            // Clearing the start date switches the state from computing to
                            // computed.
                            Spot.DriftStartDate = Date.Empty;
                            // DriftPosition is reused: from here it holds the projected point, not
                            // the start of the measurement.
                            Spot.DriftPosition = ComputeDriftPosition();
                            computationSuccessfull = true;
                        }
                    }
                }
            }
            if (! computationSuccessfull)
            {
                ResetDriftProperties();
            }
            _UserObjectRepository.UpdateFishItSpot(Spot);
            OnSpotChanged();

            return computationSuccessfull;
        }

        public void CancelDrift()
        {
            ResetDriftProperties();
            _UserObjectRepository.UpdateFishItSpot(Spot);
            OnSpotChanged();
        }

        public void SetDriftPointDistance(Duration timeDistance)
        {
            // Ignored, with no write and no event, unless a drift has been computed.
            // ResetDriftProperties leaves DriftTime as it is, so the value carries over to later
            // drifts.
            if (IsDriftComputed)
            {
                Spot.DriftTime = timeDistance;
                Spot.DriftPosition = ComputeDriftPosition();
                _UserObjectRepository.UpdateFishItSpot(Spot);
                OnSpotChanged();
            }
        }

        private Position ComputeDriftPosition()
        {
            // Drift distance is speed times time. For example, 0.5 m/s for 5 minutes gives 150 m;
            // with a drift course of 90° the point lies 150 m from the spot toward 270°.
            var distance = Spot.DriftSpeed * Spot.DriftTime;

            // Reverse the drift direction to have it pointing "up" at the start and anticlockwise.
            var driftPosition = Calculator.EstimatePosition(Spot.Position, distance, Spot.DriftDirection + Angle.PI);
            return driftPosition;
        }

        private void ResetDriftProperties()
        {
            Spot.DriftPosition = Position.Empty;
            Spot.DriftStartDate = Date.Empty;
            Spot.DriftDirection = Angle.Empty;
            Spot.DriftSpeed = Speed.Empty;
        }

        /// <summary>
        /// Keeps bearing and distance current as the boat moves, without raising SpotChanged.
        /// </summary>
        private void OnIdle(object s, EventArgs e) => ComputeData();

        /// <summary>
        /// Fields are only written when their inputs exist; this method doesn't clear stale values.
        /// </summary>
        private void ComputeData()
        {
            // Compute data for panel and spot drawing
            if (! Spot.IsEmpty)
            {
                if ( ! _OwnShip.Position.IsEmpty)
                {
                    // Bearing and distance from the own ship to the spot.
                    var distanceAndCourse = Calculator.EstimateDistanceAndCourse(_OwnShip.Position, Spot.Position);
                    Spot.TrueBearingFromOwnShip = distanceAndCourse.Course;
                    Spot.DistanceFromOwnShip = distanceAndCourse.Distance;

                    if ( ! _OwnShip.TrueCourseOverGround.IsEmpty)
                    {
                        if ( ! _OwnShip.SpeedOverGround.IsEmpty)
                        {
                            // Needs both course and speed over ground, with the bearing to the
                            // spot as the reference course.
                            var vmg = ActiveRouteUpdater.ComputeVelocityMadeCourse(_OwnShip.SpeedOverGround, _OwnShip.TrueCourseOverGround, distanceAndCourse.Course);
                            Spot.VelocityMadeCourse = vmg;
                        }
                    }
                }
            }
        }

        private void OnSpotChanged()
        {
            // Computing first means SpotChanged handlers read fresh bearing, distance and
            // VelocityMadeCourse.
            ComputeData();
            SpotChanged?.Invoke();
        }
    }
}
