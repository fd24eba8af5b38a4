/*
 * Undoable action that mirrors UserLayerAddAction: Execute and Redo delete the stored user layers
 * through UserLayerApi, and Undo adds the same instances back.
 */
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System.Collections.Generic;

namespace BradeZo.UserObject.UserLayerActions
{
    internal class UserLayerDeleteAction : IAction, IActionExecutable
    {
        public string Name => Resources.DeleteUserLayer;

        /// <summary>
        /// Holds the deleted layer objects themselves rather than copies, so Undo restores the
        /// exact instances that were removed; the collection is enumerated again on each call.
        /// </summary>
        private IEnumerable<UserLayer> _DeletedUserLayers;
        private UserLayerApi _UserLayerApi;

        private UserLayerDeleteAction(IEnumerable<UserLayer> userLayers, UserLayerApi userLayerApi)
        {
            _UserLayerApi = userLayerApi;
            _DeletedUserLayers = userLayers;
        }

        internal static UserLayerDeleteAction Create(UserLayer userLayer, UserLayerApi userLayerApi)
        {
            return new UserLayerDeleteAction(new List<UserLayer>() { userLayer }, userLayerApi);
        }
        internal static UserLayerDeleteAction Create(IEnumerable<UserLayer> userLayers, UserLayerApi userLayerApi)
        {
            return new UserLayerDeleteAction(userLayers, userLayerApi);
        }

        public void Execute()
        {
            _UserLayerApi.DeleteLayers(_DeletedUserLayers);
        }

        public void Undo()
        {
            _UserLayerApi.AddLayers(_DeletedUserLayers);
        }

        public void Redo()
        {
            Execute();
        }
    }
}
