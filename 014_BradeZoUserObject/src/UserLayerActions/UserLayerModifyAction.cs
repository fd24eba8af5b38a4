/*
 * Undoable edit of user layers that the caller changes in place. The constructor stores clones of
 * the layers, so it must run before the edits, and Execute then pushes the edited layers to
 * UserLayerApi. Undo and Redo both swap the live layers with the stored snapshot and push the
 * result, so alternating calls toggle between the two states.
 */
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject.UserLayerActions
{
    internal class UserLayerModifyAction : IAction, IActionExecutable
    {
        public string Name => Resources.ModifyUserLayer;

        private UserLayerApi _UserLayerApi;
        private IEnumerable<UserLayer> _PreviousState;

        private IEnumerable<UserLayer> _UserLayersToModify;

        internal static UserLayerModifyAction Create(UserLayer userLayer, UserLayerApi userLayerApi)
        {
            return Create(new List<UserLayer>() { userLayer }, userLayerApi);
        }

        internal static UserLayerModifyAction Create(IEnumerable<UserLayer> userLayers, UserLayerApi userLayerApi)
        {
            return new UserLayerModifyAction(userLayers, userLayerApi);
        }

        private UserLayerModifyAction(IEnumerable<UserLayer> userLayers, UserLayerApi userLayerApi)
        {
            _UserLayerApi = userLayerApi;
            _PreviousState = userLayers.Select(m => m.Clone()).ToList();

            _UserLayersToModify = userLayers;
        }

        public void Execute()
        {
            try
            {
                _UserLayerApi.ModifyLayers(_UserLayersToModify, false);
            }
            catch (Core.UserObjectLimitExceededException)
            {
                // On a limit error the live layers are reset to the constructor snapshot before
                // the exception is rethrown, so the failed edit does not remain in memory.
                CopyUserLayers(_PreviousState, _UserLayersToModify);
                throw;
            }
        }

        public void Undo()
        {
            StoreCurrentStateAndApplyPreviousState();
        }

        public void Redo()
        {
            StoreCurrentStateAndApplyPreviousState();
        }

        /// <summary>
        /// Copies item by item by position, so destination must yield at least as many items as
        /// source, in the same order.
        /// </summary>
        void CopyUserLayers(IEnumerable<UserLayer>source, IEnumerable<UserLayer> destination)
        {
            var destinationEnumerator = destination.GetEnumerator();
            foreach(var userObject in source)
            {
                destinationEnumerator.MoveNext();
                destinationEnumerator.Current.CopyFrom(userObject);
            }
        }

        private void StoreCurrentStateAndApplyPreviousState()
        {
            // The current state is cloned before it is overwritten, and that clone becomes the
            // snapshot that the next Undo or Redo swaps back in.
            var state = _UserLayersToModify.Select(m => m.Clone()).ToList();
            CopyUserLayers(_PreviousState, _UserLayersToModify);
            _PreviousState = state;
             _UserLayerApi.ModifyLayers(_UserLayersToModify, false);
        }
    }
}
