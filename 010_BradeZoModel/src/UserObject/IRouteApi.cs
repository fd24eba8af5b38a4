/*
 * Declares route planning and navigation around one planning route and one active route. A route
 * can be activated from its start, from a chosen point or from a position, and legs are changed
 * with a LegChangedReason.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public interface IRouteApi : IEndBoot
    {
        IAction CreateRoutePointModifyAction(RoutePoint routePoint);
        Route TryGetParentRoute(RoutePoint routePoint);
        bool IsPlanningRoute(Route route);
        bool IsActiveRoute(Route route);
        void SetPlanningRoute(Route routeToPlan);
        PlanningRoute PlanningRoute { get; }
        ActiveRoute ActiveRoute { get; }
        void StartManOverBoardRoute();
        void ActivateRoute(Route routeToActivate);
        /// <summary>
        /// The three ActivateRouteFrom variants differ in how the destination is given: as a
        /// RoutePoint, as a bare position, or as a position on one of the route's legs.
        /// </summary>
        void ActivateRouteFromPoint(Route routeToActivate, RoutePoint destination);
        void ActivateRouteFromPosition(Position destinationPosition);
        void ActivateRouteFromPositionOnALeg(Route routeToActivate, Position destinationPosition);
        void RestartActiveRoute();
        void StopActiveRoute();
        bool CanStartActiveRoute();
        /// <summary>
        /// LegChangedReason is declared in IUserObjectApi.cs; its values are ManualSkip,
        /// CircleEntered and PerpendicularPassed.
        /// </summary>
        void ChangeActiveLeg(RoutePoint destination, LegChangedReason reason);
    }
}
