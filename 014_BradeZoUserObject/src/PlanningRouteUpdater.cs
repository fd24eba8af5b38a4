/*
 * Keeps the planning route and the active route up to date with computed ETAs, headings, speeds,
 * distances and tide and current data. Changes to settings, route geometry, route points, route
 * activation and own-ship properties only set the shared _Dirty flag, and own-ship changes do so
 * at most once per 3 seconds. ManageComputing does the work when the idle service reports more
 * than 500 ms elapsed, or at once after a route is planned or tides are updated. Handlers are
 * detached while route points are written and reattached in finally blocks, so the updater's own
 * writes do not reach its handlers. ComputeDetailledPoints fills ETAs first, then derives per-leg
 * values from consecutive ETAs.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.CrossAreas;
using BradeZo.Model.EcoRouting;
using BradeZo.Model.IsochroneRouting;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.Tide;
using BradeZo.Tide.BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace BradeZo.UserObject
{
	internal sealed class PlanningRouteUpdater
	{
		/// <summary>
		/// When false, recalculation does not reassign tide station IDs, and neither route is
		/// computed with currents, whatever UseCurrentsInActiveRoute says.
		/// </summary>
		public bool CanUseTidesAndCurrentsInRouteComputation { get; set; } = true;
		private UserObjectSettings _UserObjectSettings;
		private OwnShipMobile _MainMobile;
		private BradeZo.Globalization.UnitSettings _UnitSettings;
		private IRouteApi _RouteApi;
		[IOC.NotRequired]
		[Obfuscation]
		[IOC.ServiceDependency]
		public TideAndCurrentApi TideAndCurrentApi { get; set; }
		[IOC.NotRequired]
		[IOC.ServiceDependency]
		public IIsochroneRoutingApi IsochroneRoutingApi { get; set; }
		[IOC.ServiceDependency]
		[IOC.NotRequired]
		public IEcoRoutingApi EcoRoutingApi { get; set; }
        #region Services
        [IOC.ServiceDependency]
        public IStreamGetter StreamGetter { get; set; }
        #endregion

        /// <summary>
        /// Set at construction, so own-ship changes in the first 3 seconds do not mark the active
        /// route dirty.
        /// </summary>
        Date _LastActiveRouteUpdateDate = Date.UtcNow;

		[IOC.InjectionMethodAttribute]
		public void Initialize(
			[IOC.ServiceDependency] UserObjectSettings userObjectSettings,
			[IOC.ServiceDependency] IRouteApi routeApi,
			[IOC.ServiceDependency] IIdleService idleService,
			[IOC.ServiceDependency] IOwnShipView ownShipView,
			[ServiceDependency] Globalization.UnitSettings unitSettings)
		{
			// The real own ship supplies the position and speeds used for the active route, and
			// its property changes drive the throttled refresh.
			_MainMobile = ownShipView.RealOwnShip;
			_MainMobile.PropertyChanged += MainMobile_PropertyChanged;
			_UserObjectSettings = userObjectSettings;
			_UnitSettings = unitSettings;
			_RouteApi = routeApi;
			if (this.TideAndCurrentApi != null)
				this.TideAndCurrentApi.TideAndCurrentUpdated += TideAndCurrentApi_TideAndCurrentUpdated;

			// ManageComputing runs from this callback once more than 500 ms has elapsed since the
			// stamp was last reset.
			idleService.AddTimeStampedClient(this.IdleService_StampedIdle, id:nameof(PlanningRouteUpdater));

			this.SubscribeToEvents();

			_LastSetEtaConstraint = Date.UtcNow;
			// Computes the existing planning route now instead of waiting for the first idle tick;
			// the call sets _Dirty itself, so ManageComputing does not skip.
			this.RecalculatePlanningRoute();
		}

        private void TideAndCurrentApi_TideAndCurrentUpdated(object sender, EventArgs e)
        {
            this.RecalculatePlanningRoute();
        }

        private void SubscribeToEvents()
		{
			_UserObjectSettings.PropertyChanged += UserObjectSettings_PropertyChanged;
			_UnitSettings.PropertyChanged += UnitSettings_PropertyChanged;

			_RouteApi.PlanningRoute.RoutePlanned += RouteApi_RoutePlanned;
			_RouteApi.PlanningRoute.PlanningRouteGeometryChanged += RouteApi_PlanningRouteGeometryChanged;
			_RouteApi.PlanningRoute.RoutePointPropertyChanged += RouteApi_RoutePointPropertyChanged;
			_RouteApi.ActiveRoute.RouteActivated += ActiveRoute_RouteActivated;
		}

		private void UnsubscribeToEvents()
		{
			_UserObjectSettings.PropertyChanged -= UserObjectSettings_PropertyChanged;
			_UnitSettings.PropertyChanged -= UnitSettings_PropertyChanged;
			_RouteApi.PlanningRoute.RoutePlanned -= RouteApi_RoutePlanned;
			_RouteApi.PlanningRoute.PlanningRouteGeometryChanged -= RouteApi_PlanningRouteGeometryChanged;
			_RouteApi.PlanningRoute.RoutePointPropertyChanged -= RouteApi_RoutePointPropertyChanged;
			_RouteApi.ActiveRoute.RouteActivated -= ActiveRoute_RouteActivated;
		}

		/// <summary>
		/// Shared recompute request, cleared only at the end of ManageComputing, so several changes
		/// between idle ticks collapse into one computation.
		/// </summary>
		private bool _Dirty;

		private void ActiveRoute_RouteActivated(object sender, EventArgs e)
		{
			_Dirty = true;
		}

		private void RouteApi_RoutePointPropertyChanged(object sender, RoutePointChangedEventArgs e)
		{
			// A moved point only gets its nearest tide station reassigned here and does not set
			// _Dirty itself. Any other property except the leg check state, automatic XTE value
			// and safety object type requests a recompute.
			if (e.PropertyName == nameof(RoutePoint.Position))
			{
				//On recalcule le Tide Station ID
				if (this.TideAndCurrentApi != null)
					e.RoutePoint.TideStationID = this.TideAndCurrentApi.GetNearestTide(e.RoutePoint.Position);
			}
			else
				if (e.PropertyName != nameof(RoutePoint.LegCheckState)
				&& e.PropertyName != nameof(RoutePoint.AutomaticXteValue)
				&& e.PropertyName != nameof(RoutePoint.SafetyObjectType))
			{
				_Dirty = true;
			}
		}

		private void RouteApi_PlanningRouteGeometryChanged(object sender, EventArgs e)
		{
			_Dirty = true;
		}

		private void RouteApi_RoutePlanned(object sender, EventArgs e)
		{
			this.RecalculatePlanningRoute();
		}

		private void RecalculatePlanningRoute()
		{
			// Tide station IDs are refreshed only when currents are allowed and the planning route
			// has points.
			if (this.CanUseTidesAndCurrentsInRouteComputation == true)
			{
				if (_RouteApi.PlanningRoute.IsEmpty == false)
				{
					this.UpdatePointsTideStationID(_RouteApi.PlanningRoute.Points);
				}
			}

			_Dirty = true;
			this.ManageComputing();
		}

		private void MainMobile_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (_RouteApi.ActiveRoute.IsEmpty == false)
			{
				// Example: own-ship changes 1 s and 4 s after the last mark set _Dirty only at 4
				// s, and only while a route is active.
				if (Date.UtcNow.Subtract(_LastActiveRouteUpdateDate) > Duration.FromHourMinuteSecond(0, 0, 3))
				{
					_Dirty = true;
					_LastActiveRouteUpdateDate = Date.UtcNow;
				}
			}
		}

		private void UserObjectSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			_Dirty = true;
		}

		private void UnitSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			_Dirty = true;
		}

		private void IdleService_StampedIdle(object sender, TimeStampedEventEventArgs e)
		{
			if (e.ElapsedTimeInMs > 500)
			{
				//Mise à jour des lignes des routes si changement vals
				this.ManageComputing();

				// Resetting the stamp restarts the 500 ms count, so the next check waits for
				// another interval.
				e.Reset();
			}
		}

		private void UpdatePointsTideStationID(IReadOnlyList<RoutePoint> routePoints)
		{
			// Handlers are detached while TideStationID is written, and the finally block
			// reattaches them whether or not a lookup throws.
			this.UnsubscribeToEvents();
			try
			{
				if (routePoints != null)
				{
					//La logique veut que chaque route ait le marégraphe de sa destination à défaut celui de sa source
					for (int index = 1; index < routePoints.Count; index++)
					{
						// The loop starts at index 1, so the first point, which is no leg's
						// destination, keeps its station.
						RoutePoint routePoint = routePoints[index];

						if (this.TideAndCurrentApi != null)
							routePoint.TideStationID = this.TideAndCurrentApi.GetNearestTide(routePoint.Position);
					}
				}
			}
			catch
			{
			}
			finally
			{
				this.SubscribeToEvents();
			}
		}

		/// <summary>
		/// True when the injected isochrone or eco routing API recognises the planning route.
		/// ManageComputing then passes etaAlreadyComputed, so the EtaConstraint values are copied
		/// as ETAs instead of being recomputed.
		/// </summary>
		private bool HasRoutingInformation(Route route)
		{
			//If the isochrone api has been injected, check the routing
			if (this.IsochroneRoutingApi != null && this.IsochroneRoutingApi.IsRoutingRoute(_RouteApi.PlanningRoute.Route))
				return true;

			//If the eco routing api has been injected, check if this is an eco routing route
			if (this.EcoRoutingApi != null && this.EcoRoutingApi.IsEcoRoutingRoute(_RouteApi.PlanningRoute.Route))
				return true;

			return false;
		}

		/// <summary>
		/// Does nothing unless _Dirty is set. It computes the planning route when it has at least
		/// two points, at PlanningRouteSpeed. It also computes the active route from the ship
		/// onwards when a route is active and the ship position is known. _Dirty is cleared even if
		/// a computation throws, so the work waits for a new change.
		/// </summary>
		private void ManageComputing()
		{
			if (_Dirty == true)
			{
				this.UnsubscribeToEvents();
				try
				{
					//Si route
					if (_RouteApi.PlanningRoute.IsEmpty == false && _RouteApi.PlanningRoute.Points.Count >= 2)
					{
						Speed speedParamSetting = _UserObjectSettings.PlanningRouteSpeed;
						bool hasRoutingInformation = this.HasRoutingInformation(_RouteApi.PlanningRoute.Route);
						this.ComputeDetailledPoints(
							speedParamSetting,
							_RouteApi.PlanningRoute.Points,
							this.CanUseTidesAndCurrentsInRouteComputation,
							hasRoutingInformation,
							false);
					}

					if (_RouteApi.ActiveRoute.IsEmpty == false)
					{
						if (_MainMobile.Position.IsEmpty == false)
						{
							// The active route is computed on a new list whose first entry is a
							// synthetic point at the ship's position, not on the route's own point
							// list.
							List<RoutePoint> detailledPoints = new List<RoutePoint>();
							//For first leg : ActiveLeg.Origin is obsolete and the ship's position should be taken as beginning. ActiveLeg.Destination is still to be updated (it is actually the end of the next leg)
							if (_RouteApi.ActiveRoute.ActiveLeg.Origin.EstimatedTimeOfArrival.IsEmpty == true)
								_RouteApi.ActiveRoute.ActiveLeg.Origin.UpdateEstimatedTimeOfArrival(Date.UtcNow);

							// Its EtaConstraint of now is the start time for
							// ComputeAndFillEtaWithoutCurrents, so every later ETA counts from the
							// present.
							RoutePoint mainMobileRoutePoint = new RoutePoint(_MainMobile.Position) { EtaConstraint = Date.UtcNow };
							detailledPoints.Add(mainMobileRoutePoint);

							// EtaConstraint is cleared in place on the route's own points, so only
							// the ship point anchors the times.
							IReadOnlyList<RoutePoint> _NextRoutePoints = _RouteApi.ActiveRoute.GetNextRoutePoints();
							foreach (RoutePoint routePoint in _NextRoutePoints)
							{
								//We don't want to take an estimated ETA into account
								routePoint.EtaConstraint = Date.Empty;
								detailledPoints.Add(routePoint);
							}

							// The chosen speed is the default passed on; in the no-currents path
							// each point's GetSpeedThroughWaterValue receives it.
							Speed boatSpeed = this.GetInitialBoatSpeed();

							// Currents apply only if both the master switch and
							// UseCurrentsInActiveRoute are on. Routing information is not assumed
							// for the active route.
							this.ComputeDetailledPoints(
								boatSpeed,
								detailledPoints,
								this.CanUseTidesAndCurrentsInRouteComputation == true && _UserObjectSettings.UseCurrentsInActiveRoute == true,
								false,
								activeRouteComputation: true);
						}
					}
				}
				catch
				{
				}
				finally
				{
					this.SubscribeToEvents();
				}

				_Dirty = false;
			}
		}

		/// <summary>
		/// We have to set a speed for the initial leg. If the user has chosen to not use currents or if the STW is empty or zero then we use SOG else we use STW
		/// </summary>
		/// <returns></returns>
		private Speed GetInitialBoatSpeed()
		{
			//First Leg is taken into account. It is serial behavior and should be decided with user
			//Decide the speed to use
			Speed boatSpeed = _MainMobile.SpeedThroughWater;
			// Example: STW 0 kn and SOG 6 kn gives 6 kn; STW 7 kn with currents off for the active
			// route still gives SOG.
			if (boatSpeed.IsEmpty || boatSpeed.Equals(Speed.Zero) || _UserObjectSettings.UseCurrentsInActiveRoute == false)
			{
				//STW is null : use SOG. If we don't use currents then we have to use SOG.
				boatSpeed = _MainMobile.SpeedOverGround;
			}

			return boatSpeed;
		}

		/// <summary>
		/// Optimized route will not take current sets and drift in account (if not advised that is).
		/// But performes sophisticated speed computation considering ETA constraints of the cross veering points. May calculate with custom route speed setting.
		/// </summary>
		/// <param name="detailledPoints"></param>
		/// <param name="defaultSpeedSetting"></param>
		public void ComputeDetailledPoints(Speed defaultSpeedSetting, IEnumerable<RoutePoint> detailledPoints, bool useCurrentsForCalculation, bool etaAlreadyComputed, bool activeRouteComputation)
		{
			//Computation of ETAs
			try
			{
				// First phase fills ETAs. Its exceptions are discarded, so the second phase still
				// runs on whatever ETAs exist.
				if (etaAlreadyComputed == true)
				{
					foreach (RoutePoint routePoint in detailledPoints)
					{
						routePoint.UpdateEstimatedTimeOfArrival(routePoint.EtaConstraint);
					}
				}
				else
				{
					if (useCurrentsForCalculation == true)
					{
						RouteStreamCalculator.ComputeAndFillEta(detailledPoints, this.StreamGetter, defaultSpeedSetting, false);
					}
					else
					{
						//Computation assume start time is now. The very first point should be as such.
						this.ComputeAndFillEtaWithoutCurrents(detailledPoints, defaultSpeedSetting, activeRouteComputation);
					}
				}
			}
			catch
			{
			}


			//Remaining values calculation
			try
			{
				// Second phase walks consecutive pairs to get leg distance, cumulative distance
				// and duration, SOG, heading, set and drift, course to steer and tide data, then
				// stores them with UpdateNavigationalComputations. The first point gets zero
				// cumulative distance and duration and empty leg values.
				RoutePoint previousPoint = null;
				foreach (RoutePoint routePoint in detailledPoints)
				{
					Heading heading = Heading.Empty;
					Speed sog = Speed.Empty;
					Distance distanceFromLastWaypoint = Distance.Empty;
					Distance cumulatedDistance = Distance.Empty;
					Duration durationFromLastWaypoint = Duration.Empty;
					Duration duration = Duration.Empty;
					Heading setDrift = Heading.Empty;
					Speed streamSpeed = Speed.Empty;
					Angle courseToSteer = Angle.Empty;
					if (previousPoint == null)
					{
						cumulatedDistance = Distance.Zero;
						durationFromLastWaypoint = Duration.Zero;
						duration = Duration.Zero;
					}
					else
					{
						DistanceAndCourse distanceAndCourse = Calculator.EstimateDistanceAndCourse(previousPoint.Position, routePoint.Position);
						Position midPosition = Calculator.InterpolatePosition(previousPoint.Position, routePoint.Position, 0.5);
						Duration difference = Duration.Empty;
						distanceFromLastWaypoint = distanceAndCourse.Distance;
						// Accumulates on the previous point's DistanceToArrival; duration is
						// accumulated on TimeToArrival the same way below.
						cumulatedDistance = previousPoint.DistanceToArrival + distanceFromLastWaypoint;
						if (routePoint.EstimatedTimeOfArrival.IsEmpty == false)
						{
							if (previousPoint.EstimatedTimeOfArrival.IsEmpty == false)
							{
								difference = routePoint.EstimatedTimeOfArrival - previousPoint.EstimatedTimeOfArrival;
								Speed calculatedSpeedOverGround = Speed.Zero;
								// Example: 10 NM between ETAs 2 h apart gives 5 kn. SOG stays zero
								// when the difference is zero or empty.
								if ((difference.Equals(Duration.Zero) == false) && difference.IsEmpty == false)
								{
									calculatedSpeedOverGround = distanceAndCourse.Distance.Divide(difference);
								}
								heading = Heading.FromGeographic(distanceAndCourse.Course, routePoint.Position, Distance.Zero, routePoint.EstimatedTimeOfArrival);
								sog = calculatedSpeedOverGround;
								durationFromLastWaypoint = difference;
								duration = previousPoint.TimeToArrival + difference;
								SpeedAndCourse stream = SpeedAndCourse.Empty;
								if (useCurrentsForCalculation == true)
								{
									// The stream is sampled for the leg midpoint at the point's
									// ETA, tidal streams only.
									stream = this.StreamGetter.GetStream(routePoint.Position, midPosition, routePoint.TidalCurrentId, routePoint.EstimatedTimeOfArrival, useTidalStream: true, useWeatherStream: false);
								}
								if (stream.IsEmpty == true)
								{
									setDrift = Heading.Empty;
									streamSpeed = Speed.Empty;
									courseToSteer = Angle.Empty;
								}
								else
								{
									setDrift = Heading.FromGeographic(stream.Course, routePoint.Position, Distance.Zero, routePoint.EstimatedTimeOfArrival);
									streamSpeed = stream.Speed;
									Angle courseValue = stream.Course;
									// Course to steer is stream course minus leg heading, wrapped
									// into 0 to 2π. Example: stream 30° and heading 350° give
									// −320°, wrapped to 40°.
									courseValue = courseValue.Subtract(heading.GeographicValue);
									courseToSteer = courseValue.SetInRangeZeroToTwoPi();
								}
							}
						}

						//Set & drift, tides info
						if (null != this.TideAndCurrentApi & useCurrentsForCalculation == true)
						{
							// Names and heights are filled only with a TideAndCurrentApi and
							// currents in use. An Auto point shows the nearest current to the leg
							// midpoint, looked up for the present time rather than the ETA,
							// wrapped in the Resources.Auto text.
							if (routePoint.TidalCurrentId == StreamId.None)
							{
								routePoint.TideCurrentName = string.Empty;
							}
							else if (routePoint.TidalCurrentId == StreamId.Auto)
							{
								string currentName = this.TideAndCurrentApi.GetNearestPonctualCurrentName(midPosition, BradeZo.AtomicTypes.Data.Date.UtcNow);
								string newName = string.Format("{0}({1})", Resources.Auto, currentName);
								routePoint.TideCurrentName = newName;
							}
							else
							{
								routePoint.TideCurrentName = this.TideAndCurrentApi.GetPonctualCurrentName(routePoint.TidalCurrentId.Value);
							}

							if (routePoint.EstimatedTimeOfArrival != Date.Empty)
							{
								routePoint.TideHeightAndStatus = this.TideAndCurrentApi.GetNearestTideHeightAndStatus(routePoint.TideStationID as CartoTideItem, routePoint.EstimatedTimeOfArrival);
							}
						}
					}

					routePoint.UpdateNavigationalComputations(heading, sog, distanceFromLastWaypoint, cumulatedDistance, durationFromLastWaypoint,
						duration, setDrift, streamSpeed, courseToSteer);
					previousPoint = routePoint;
				}
			}
			catch (BradeZoException)
			{
			}
		}

		Date _LastSetEtaConstraint;

		public void ComputeAndFillEtaWithoutCurrents(IEnumerable<RoutePoint> detailledPoints, Speed defaultSpeedSetting, bool computeForActiveRoute)
		{
			// The start time comes from the first point's constraint. Failing that, it is worked
			// back from the last point's constraint, and failing both it is now. Example: last
			// constraint 18:00 with 3 h to go gives a start of 15:00.
			Date startTime = detailledPoints.First().EtaConstraint;
			//isEmpty eta pour la 1ère et la dernière
			//Si 1ère est empty => isEmpty eta pour la dernière
			//Si isEmpty eta pour la dernière
			if (startTime.IsEmpty == true)
			{
				Date lastEta = detailledPoints.Last().EtaConstraint;
				if (lastEta.IsEmpty == false)
					startTime = lastEta - this.ComputeTotalTimeToGo(detailledPoints, defaultSpeedSetting, computeForActiveRoute);
				else
					startTime = Date.UtcNow;
			}

			RoutePoint previousPoint = null;
			foreach (RoutePoint routePoint in detailledPoints)
			{
				Heading heading = Heading.Empty;
				Date eta = Date.Empty;
				if (previousPoint == null)
				{
					eta = startTime;
				}
				else
				{
					// On the active route, the active leg's destination uses the absolute
					// VelocityMadeCourse instead of the point's speed.
					Speed routeSpeed = routePoint.GetSpeedThroughWaterValue(defaultSpeedSetting);
					if (computeForActiveRoute == true)
					{
						if (_RouteApi.ActiveRoute.IsEmpty == false && routePoint == _RouteApi.ActiveRoute.ActiveLeg.Destination)
						{
							routeSpeed = Mathematics.Abs(_RouteApi.ActiveRoute.VelocityMadeCourse);
						}
					}
					DistanceAndCourse distanceAndCourse = Calculator.EstimateDistanceAndCourse(previousPoint.Position, routePoint.Position);

					Duration lastDuration = Duration.Empty;
					// With an empty or zero speed, or an empty distance, the point's ETA and
					// heading stay empty.
					if (routeSpeed.IsEmpty == false && routeSpeed != Speed.Zero)
					{
						if (distanceAndCourse.Distance.IsEmpty == false)
						{
							// Example: 12 NM at 6 kn gives 2 h, so the ETA is the previous ETA
							// plus 2 h.
							lastDuration = distanceAndCourse.Distance / routeSpeed;
							eta = previousPoint.EstimatedTimeOfArrival + lastDuration;
							heading = Heading.FromGeographic(distanceAndCourse.Course, routePoint.Position, Distance.Zero, eta);
						}
					}
				}
				routePoint.UpdateEstimatedTimeOfArrival(eta);
				routePoint.UpdateHeading(heading);
				previousPoint = routePoint;
			}
		}


		/// <summary>
		/// Calcul du temps nécessaire pour se rendre au dernier point
		/// du tableau de RoutePoints.
		/// Le premier point du tableau de RoutePoint correspond à la position du mobile pour le calcul.
		/// </summary>
		/// <param name="detailledPoints"></param>
		/// <param name="defaultSpeedSetting"></param>
		/// <param name="computeForActiveRoute"></param>
		/// <returns></returns>
		private Duration ComputeTotalTimeToGo(IEnumerable<RoutePoint> detailledPoints, Speed defaultSpeedSetting, bool computeForActiveRoute = false)
		{
			// Clones keep this trial run from overwriting the real points' ETAs and headings.
			List<RoutePoint> detailledPoints2 = new List<RoutePoint>();
			foreach (RoutePoint routePoint in detailledPoints)
			{
				detailledPoints2.Add(routePoint.Clone());
			}
			// A non-empty start constraint sends the nested call down the forward branch, so it
			// does not call back here. Only the last-minus-first difference is returned.
			detailledPoints2.First().EtaConstraint = Date.FromUtcValues(2000, 1, 1);

			ComputeAndFillEtaWithoutCurrents(detailledPoints2, defaultSpeedSetting, computeForActiveRoute);

			Duration totalDuration = detailledPoints2.Last().EstimatedTimeOfArrival - detailledPoints2.First().EstimatedTimeOfArrival;

			return totalDuration;
		}
	}
}
