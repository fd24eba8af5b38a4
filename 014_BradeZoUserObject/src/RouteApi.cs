/*
 * Tracks the one planning route and the one active route for the user, and stores the planning
 * route's id in settings. Initialize takes the services, subscribes to user-object changes and
 * creates both route holders empty. EndBoot then restores the planning route from the stored id.
 * The change handler clears, stops or reloads the tracked routes, and the activation methods start
 * navigation from the user device's current position. RouteOptimizerResult is a separate value
 * holder whose properties all start empty.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model.MarineDevices;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using BradeZo.UserObject.UserObjectActions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject
{
    internal class RouteApi : IRouteApi, IEndBoot
    {
        private UserObjectApi _UserObjectApi;
        private UserObjectSettings _UserObjectSettings;
        private UserObjectRepository _UserObjectRepository;
        /// <summary>
        /// Fetched once in Initialize; every activation, restart and leg change reads this device's
        /// current Position as the origin.
        /// </summary>
        private MarineDevice _UserReference;

        public PlanningRoute PlanningRoute { get; private set; }
        public ActiveRoute ActiveRoute { get; private set; }

        [InjectionMethod]
        public void Initialize([ServiceDependency] UserObjectApi userObjectApi,
                                [ServiceDependency] UserObjectRepository userObjectRepository,
                                [ServiceDependency] UserObjectSettings userObjectSettings,
                                [ServiceDependency] IMarineDeviceView marineDeviceView)
        {
            _UserObjectApi = userObjectApi;
            _UserObjectApi.Changed += UserObjectApi_Changed;
            _UserObjectRepository = userObjectRepository;
            _UserObjectSettings = userObjectSettings;
            _UserReference = marineDeviceView.GetUserReferenceDevice(false);

            // Both holders exist from the start, so the rest of the class checks IsEmpty rather
            // than testing the holders for null.
            ActiveRoute = new ActiveRoute();
            PlanningRoute = new PlanningRoute();
        }

        /// <summary>
        /// Relies on Initialize having run first, because the restore reads _UserObjectSettings and
        /// _UserObjectApi.Routes.
        /// </summary>
        public void EndBoot()
        {
            SetSerializedPlanningroute();
        }

        private void SetSerializedPlanningroute()
        {
            // Guid.Empty means no planning route; SetPlanningRoute writes that same value when
            // planning is cleared.
            Guid planningRouteId = _UserObjectSettings.PlanningRouteId;
            if (planningRouteId != Guid.Empty)
            {
                Route planningRoute = _UserObjectApi.Routes.Where(r => r.Guid == planningRouteId)
                                                            .FirstOrDefault();
                // If no route matches the stored id, nothing is set and the stored id is left
                // unchanged.
                if (planningRoute != null)
                {
                    SetPlanningRoute(planningRoute);
                }
            }
        }

        private void UserObjectApi_Changed(object sender, ChangedEventArgs e)
        {
            try
            {
                // A delete clears only the holder whose route is among the deleted objects; the
                // IsEmpty checks skip holders that track nothing.
                if (e.ChangedEventType == ChangedEventType.Delete)
                {
                    if (!PlanningRoute.IsEmpty && e.ChangedObjects.Contains(PlanningRoute.Route))
                    {
                        SetPlanningRoute(null);
                    }
                    if (!ActiveRoute.IsEmpty && e.ChangedObjects.Contains(ActiveRoute.Route))
                    {
                        StopActiveRoute();
                    }
                }
                else if (e.ChangedEventType == ChangedEventType.Completed)
                {
                    // A completed event clears both the planning route and the active route,
                    // whichever objects it lists.
                    SetPlanningRoute(null);
                    StopActiveRoute();
                }
                else
                {
                    if (e.ChangedEventType == ChangedEventType.Modify)
                    {
                        // Route points are reloaded only for changes that come from
                        // synchronization; because of the else, at most one route is reloaded per
                        // event, with the active route checked first.
                        if (e.ChangedEventSource == ChangedEventSource.Synchronization)
                        {
                            if (!ActiveRoute.IsEmpty && e.ChangedObjects.Contains(ActiveRoute.Route))
                            {
                                ActiveRoute.Route.LoadRoutePointsData();
                            }
                            else if (!PlanningRoute.IsEmpty && e.ChangedObjects.Contains(PlanningRoute.Route))
                            {
                                PlanningRoute.Route.LoadRoutePointsData();
                            }
                        }
                        // This applies to modifications from any source, so hiding the planned
                        // route drops it: IsVisible false leads to SetPlanningRoute(null) and a
                        // stored id of Guid.Empty.
                        if (!PlanningRoute.IsEmpty && e.ChangedObjects.Contains(PlanningRoute.Route))
                        {
                            bool isVisible = PlanningRoute.Route.IsVisible;
                            if (!isVisible)
                            {
                                SetPlanningRoute(null);
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // Errors are logged and swallowed here, so the code raising Changed never sees
                // them.
                Logger.Error("RouteApi.UserObjectApi_Changed", error);
            }
        }

        /// <summary>
        /// Picks the route that holds the point, checking the active route first; a point in
        /// neither route gets an empty CompositeAction.
        /// </summary>
        public BradeZo.Framework.IAction CreateRoutePointModifyAction(RoutePoint routePoint)
        {
            if (!ActiveRoute.IsEmpty && ActiveRoute.Points.Contains(routePoint))
            {
                return new ActiveRoutePointModifyAction(routePoint, ActiveRoute.Route, _UserObjectApi);
            }
            else if (!PlanningRoute.IsEmpty && PlanningRoute.Points.Contains(routePoint))
            {
                return new ActiveRoutePointModifyAction(routePoint, PlanningRoute.Route, _UserObjectApi);
            }
            else
            {
                try
                {
                    throw new InvalidOperationException();
                }
                catch
                {
                }
            }
            return new CompositeAction("");
        }

        public Route TryGetParentRoute(RoutePoint routePoint)
        {
            // The active route wins when both hold the point; null means the point belongs to
            // neither tracked route.
            if (!ActiveRoute.IsEmpty && ActiveRoute.Route != null && ActiveRoute.Points != null && ActiveRoute.Points.Contains(routePoint))
            {
                return ActiveRoute.Route;
            }
            if (!PlanningRoute.IsEmpty && PlanningRoute.Points.Contains(routePoint))
            {
                return PlanningRoute.Route;
            }
            return null;
        }

        public bool IsPlanningRoute(Route route)
        {
            // Because of the null check, a null argument is never reported as the planning route,
            // even when no route is planned.
            return route != null && route == PlanningRoute.Route;
        }

        public bool IsActiveRoute(Route route)
        {
            return route != null && route == ActiveRoute.Route;
        }

        public void SetPlanningRoute(Route routeToPlan)
        {
            // The settings id and the holder are updated together, so the id restored at EndBoot
            // matches the route that was last planned.
            _UserObjectSettings.PlanningRouteId = (routeToPlan == null) ? Guid.Empty : routeToPlan.Guid;
            PlanningRoute.SetPlanning(routeToPlan);
        }

        public void ActivateRoute(Route routeToActivate)
        {
            // A route is never both planned and active: activating the planned route clears
            // planning first.
            if (PlanningRoute.Route == routeToActivate)
            {
                SetPlanningRoute(null);
            }

            // Starts at the user's current position and heads for the route's first point, so the
            // route needs at least one point.
            ActiveRoute.Activate(routeToActivate, _UserReference.Position, routeToActivate.Points[0]);
            UpdateActivationDate(routeToActivate);
        }

        public void ActivateRouteFromPoint(Route routeToActivate, RoutePoint destination)
        {
            if (PlanningRoute.Route == routeToActivate)
            {
                SetPlanningRoute(null);
            }

            ActiveRoute.Activate(routeToActivate, _UserReference.Position, destination);
            UpdateActivationDate(routeToActivate);
        }

        /// <summary>
        /// Goes to a bare position with no route, so planning and activation dates are left alone;
        /// an empty position does nothing.
        /// </summary>
        public void ActivateRouteFromPosition(AtomicTypes.Data.Position destinationPosition)
        {
            if (destinationPosition.IsEmpty)
            {
                return;
            }

            ActiveRoute.Activate(_UserReference.Position, destinationPosition);
        }

        public void ActivateRouteFromPositionOnALeg(Route routeToActivate, AtomicTypes.Data.Position destinationPosition)
        {
            if (destinationPosition.IsEmpty)
            {
                return;
            }

            // Same rules as ActivateRoute, except that the destination is a position on a leg
            // rather than a route point.
            if (PlanningRoute.Route == routeToActivate)
            {
                SetPlanningRoute(null);
            }

            ActiveRoute.Activate(routeToActivate, _UserReference.Position, destinationPosition);
            UpdateActivationDate(routeToActivate);
        }

        public void RestartActiveRoute()
        {
            // Only the origin moves, to the current position; the route and destination stay the
            // same.
            ActiveRoute.ChangeOrigin(_UserReference.Position);
        }

        public void StartManOverBoardRoute()
        {
            ActiveRoute.ActivateManOverBoard(_UserReference.Position);
        }

        public void StopActiveRoute()
        {
            ActiveRoute.TerminateActiveRoute(RouteTerminatedReason.Canceled);
        }

        public bool CanStartActiveRoute()
        {
            // A route can start only when the user device has a position; an empty position gives
            // false.
            bool canStartActiveRoute = !_UserReference.Position.IsEmpty;
            return canStartActiveRoute;
        }

        public void ChangeActiveLeg(RoutePoint destination, LegChangedReason reason)
        {
            ActiveRoute.SetActiveLeg(_UserReference.Position, destination, reason);
        }

        /// <summary>
        /// Rebuilds a saved active route with the given origin, destination and index instead of
        /// the current position, and does not update the activation date.
        /// </summary>
        internal void RestoreActiveRoute(Route routeToActivate, RoutePoint origin, RoutePoint destination, int routePointDestinationIndex, bool isMob)
        {
            if (PlanningRoute.Route == routeToActivate)
            {
                SetPlanningRoute(null);
            }

            ActiveRoute.RestoreActiveRoute(routeToActivate, origin, destination, routePointDestinationIndex, isMob);
        }

        private void UpdateActivationDate(Route routeToActivate)
        {
            // Stamps the route with the current UTC time and saves it through ModifyUserObjects,
            // so the date persists like any other user-object change.
            routeToActivate.LastActivationDate = AtomicTypes.Data.Date.UtcNow;
            _UserObjectApi.ModifyUserObjects(new System.Collections.Generic.List<IUserObject> { routeToActivate }, true);
        }
    }

    /// <summary>
    /// Every property starts as Empty, or false for FoundAttachedCurrentStation, until a caller
    /// sets it.
    /// </summary>
    public class RouteOptimizerResult
    {
        /// <summary>
        /// Returns the one shared instance built by the static initializer below, so every caller
        /// gets the same object.
        /// </summary>
        public static RouteOptimizerResult Empty
        {
            get
            {
                return _Empty;
            }
        }

        public Duration OriginalTime { get; set; }
        public AtomicTypes.Data.Date OptimalDate { get; set; }
        public AtomicTypes.Data.Date WorstDate { get; set; }
        public Duration LongestTime { get; set; }
        public bool FoundAttachedCurrentStation { get; set; }

        public RouteOptimizerResult()
        {
            this.OriginalTime = Duration.Empty;
            this.OptimalDate = AtomicTypes.Data.Date.Empty;
            this.WorstDate = AtomicTypes.Data.Date.Empty;
            this.LongestTime = Duration.Empty;
            this.FoundAttachedCurrentStation = false;
        }

        private static readonly RouteOptimizerResult _Empty = new RouteOptimizerResult();
    }
}
