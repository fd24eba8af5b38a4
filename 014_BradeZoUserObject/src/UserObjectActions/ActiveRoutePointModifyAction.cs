/*
 * Undoable edit of one route point that the caller changes in place after building this action;
 * the constructor clones the point's earlier state. Execute only saves the owning route, while
 * Undo and Redo swap the point with the stored clone and then save again.
 */
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System.Linq;

namespace BradeZo.UserObject.UserObjectActions
{
    internal class ActiveRoutePointModifyAction : IAction, IActionExecutable
    {
        private UserObjectApi _UserObjectApi;
        private RoutePoint _PointPreviousState;
        private RoutePoint _PointToModify;
        private Route _RouteToModify;

        public string Name => Resources.ModifyRoutePoint;

        public ActiveRoutePointModifyAction(RoutePoint point, Route routeToModify, UserObjectApi userObjectApi)
        {
            _PointToModify = point;
            _PointPreviousState = point.Clone();
            // The route is kept only if it contains the point. Otherwise SaveRoute does nothing,
            // and Undo or Redo change the point only in memory.
            if (routeToModify != null && routeToModify.Points.Contains(point))
            {
                _RouteToModify = routeToModify;
            }
            _UserObjectApi = userObjectApi;
        }

        public void Execute()
        {
            SaveRoute();
        }

        public void Undo()
        {
            StoreCurrentStateAndApplyPreviousState();
            SaveRoute();
        }

        public void Redo()
        {
            StoreCurrentStateAndApplyPreviousState();
            SaveRoute();
        }

        private void SaveRoute()
        {
            if (_RouteToModify != null)
            {
                _UserObjectApi.ModifyUserObjects(new[] { _RouteToModify }, true);
            }
        }

        private void StoreCurrentStateAndApplyPreviousState()
        {
            var state = _PointToModify.Clone();
            _PointToModify.CopyFrom(_PointPreviousState);
            _PointPreviousState = state;
        }
    }
}
