/*
 * Undoable action that adds user layers through UserLayerApi: Execute and Redo add the stored
 * layers, and Undo deletes those same instances. Both Create overloads lead to the private
 * constructor, and the single-layer overload wraps its layer in a one-item list.
 */
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System.Collections.Generic;

namespace BradeZo.UserObject.UserLayerActions
{
    internal class UserLayerAddAction : IAction, IActionExecutable
    {
        public string Name => Resources.AddUserLayer;

        /// <summary>
        /// Kept by reference and enumerated again on each Execute, Undo and Redo, so later changes
        /// to the passed collection change what gets added or removed.
        /// </summary>
        private IEnumerable<UserLayer> _AddedUserLayers;
        private UserLayerApi _UserLayerApi;

        internal static UserLayerAddAction Create(UserLayer userLayer, UserLayerApi userLayerApi)
        {
            return new UserLayerAddAction(new List<UserLayer>() { userLayer }, userLayerApi);
        }
        internal static UserLayerAddAction Create(IEnumerable<UserLayer> userLayers, UserLayerApi userLayerApi)
        {
            return new UserLayerAddAction(userLayers, userLayerApi);
        }
        private UserLayerAddAction(IEnumerable<UserLayer> userLayers, UserLayerApi userLayerApi)
        {
            _AddedUserLayers = userLayers;
            _UserLayerApi = userLayerApi;
        }
        
        public void Execute()
        {
            _UserLayerApi.AddLayers(_AddedUserLayers);
        }

        public void Undo()
        {
            _UserLayerApi.DeleteLayers(_AddedUserLayers);
        }

        public void Redo()
        {
            Execute();
        }
    }
}
