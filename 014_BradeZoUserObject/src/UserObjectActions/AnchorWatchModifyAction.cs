/*
 * Undoable edit of the single anchor watch held by AnchorWatchApi. The constructor clones the
 * state before the edit and Execute clones the state after it, so the action must be built before
 * editing and executed afterwards. Undo and Redo copy the matching clone back onto the live anchor
 * watch and pass it to UpdateAnchorWatch.
 */
using BradeZo.Framework;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.UserObjectActions
{
    internal class AnchorWatchModifyAction : IAction, IActionExecutable
    {
        private AnchorWatchApi _AnchorWatchApi;
        private AnchorWatch _UndoState;
        private AnchorWatch _RedoState;

        public AnchorWatchModifyAction(AnchorWatchApi anchorWatchApi)
        {
            _AnchorWatchApi = anchorWatchApi;
            _UndoState = _AnchorWatchApi.AnchorWatch.Clone();
        }

        public string Name => Resources.ModifyUserObject;

        public void Execute()
        {
            _RedoState = _AnchorWatchApi.AnchorWatch.Clone();
            _AnchorWatchApi.UpdateAnchorWatch(_AnchorWatchApi.AnchorWatch);
        }

        public void Undo()
        {
            _AnchorWatchApi.AnchorWatch.CopyFrom(_UndoState);
            _AnchorWatchApi.UpdateAnchorWatch(_AnchorWatchApi.AnchorWatch);
        }

        public void Redo()
        {
            _AnchorWatchApi.AnchorWatch.CopyFrom(_RedoState);
            _AnchorWatchApi.UpdateAnchorWatch(_AnchorWatchApi.AnchorWatch);
        }
    }
}
