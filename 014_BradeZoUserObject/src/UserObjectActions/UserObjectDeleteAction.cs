/*
 * Undoable action that deletes user objects through UserObjectApi. Undo adds the same instances
 * back and Redo repeats the delete. Its Size is the sum of the objects' approximate sizes, so
 * keeping the deleted objects is counted in full.
 */
using System.Collections.Generic;
using System.Linq;
using BradeZo.Framework;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.UserObjectActions
{
    internal class UserObjectDeleteAction : IAction, IActionExecutable, IActionMemoryLimited
    {
        public string Name => Resources.DeleteUserObject;

        private IEnumerable<IUserObject> _DeletedUserObjects;
        private UserObjectApi _UserObjectApi;

        private UserObjectDeleteAction(IEnumerable<IUserObject> userObjects, UserObjectApi userObjectApi)
        {
            _UserObjectApi = userObjectApi;
            _DeletedUserObjects = userObjects;
        }

        internal static UserObjectDeleteAction Create(IUserObject userObject, UserObjectApi userObjectApi)
        {
            return new UserObjectDeleteAction(new List<IUserObject>() { userObject }, userObjectApi);
        }
        internal static UserObjectDeleteAction Create(IEnumerable<IUserObject> userObjects, UserObjectApi userObjectApi)
        {
            return new UserObjectDeleteAction(userObjects, userObjectApi);
        }

        /// <summary>
        /// Summed again on each read: objects of sizes 10 and 25 give 35, and an empty collection
        /// gives 0.
        /// </summary>
        public int Size => _DeletedUserObjects.Sum(item => item.GetApproximateSize());

        public void Execute()
        {
            _UserObjectApi.DeleteUserObjectsNoUndo(_DeletedUserObjects, false);
        }

        public void Undo()
        {
            _UserObjectApi.AddUserObjects(_DeletedUserObjects, true);
        }

        public void Redo()
        {
            Execute();
        }
    }
}
