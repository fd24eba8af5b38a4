/*
 * Undoable edit of user objects that the caller changes in place. The constructor clones the
 * objects before the edit as undo state, and Execute clones them after the edit as redo state
 * before saving, so construction must come before the edits and Execute after them. Undo and Redo
 * copy the matching clones back onto the live objects by position and save them again.
 */
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject.UserObjectActions
{
    internal class UserObjectModifyAction : IAction, IActionExecutable, IActionMemoryLimited
    {
        public string Name => Resources.ModifyUserObject;

        private UserObjectApi _UserObjectApi;
        private IEnumerable<IUserObject> _UndoState;
        private IEnumerable<IUserObject> _RedoState;

        private IEnumerable<IUserObject> _UserObjectsToModify;

        public UserObjectModifyAction(IEnumerable<IUserObject> userObjectsBeforeModification, UserObjectApi userObjectApi)
        {
            _UndoState = CloneObjects(userObjectsBeforeModification);
            _UserObjectsToModify = userObjectsBeforeModification;
            _UserObjectApi = userObjectApi;
        }

        /// <summary>
        /// Adds the sizes of both clone sets and four per live object: undo and redo clones of
        /// sizes 10 and 12 with one object give 26.
        /// </summary>
        public int Size => _UndoState.Sum(item => item.GetApproximateSize()) + _RedoState.Sum(item => item.GetApproximateSize()) + _UserObjectsToModify.Count() * 4;

        public void Execute()
        {
            try
            {
                _RedoState = CloneObjects(_UserObjectsToModify);
                _UserObjectApi.ModifyUserObjects(_UserObjectsToModify, true);
            }
            catch (UserObjectLimitExceededException)
            {
                // On a limit error the live objects are reset to the undo clones before the
                // exception is rethrown.
                CopyUserObjects(_UndoState, _UserObjectsToModify);
                throw;
            }
        }

        public void Undo()
        {
            CopyUserObjects(_UndoState, _UserObjectsToModify);
            _UserObjectApi.ModifyUserObjects(_UserObjectsToModify, true);
        }

        public void Redo()
        {
            CopyUserObjects(_RedoState, _UserObjectsToModify);
            _UserObjectApi.ModifyUserObjects(_UserObjectsToModify, true);
        }

        void CopyUserObjects(IEnumerable<IUserObject> source, IEnumerable<IUserObject> destination)
        {
            // Pairs source and destination by position, so both must hold the same objects in the
            // same order.
            var destinationEnumerator = destination.GetEnumerator();
            foreach (var userObject in source)
            {
                destinationEnumerator.MoveNext();
                destinationEnumerator.Current.CopyFrom(userObject, true);
            }
        }

        IEnumerable<IUserObject> CloneObjects(IEnumerable<IUserObject> userObjectsToClone)
        {
            var clones = userObjectsToClone.Select(m => m.Clone()).ToList();
            return clones;
        }
    }
}
