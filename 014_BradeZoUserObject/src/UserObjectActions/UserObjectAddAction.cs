/*
 * Undoable action that adds user objects through UserObjectApi. Undo removes the same instances
 * with DeleteUserObjectsNoUndo and Redo repeats Execute. It also reports a Size through
 * IActionMemoryLimited.
 */
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject.UserObjectActions
{
    internal class UserObjectAddAction : IAction, IActionExecutable, IActionMemoryLimited
    {
        public string Name => Resources.AddUserObject;

        private IEnumerable<IUserObject> _AddedObjects;
        private UserObjectApi _UserObjectApi;

        internal static UserObjectAddAction Create(IUserObject userObject, UserObjectApi userObjectApi)
        {
            return new UserObjectAddAction(new List<IUserObject>() { userObject }, userObjectApi);
        }
        internal static UserObjectAddAction Create(IEnumerable<IUserObject> userObjects, UserObjectApi userObjectApi)
        {
            return new UserObjectAddAction(userObjects, userObjectApi);
        }
        private UserObjectAddAction(IEnumerable<IUserObject> userObjects, UserObjectApi userObjectApi)
        {
            _AddedObjects = userObjects;
            _UserObjectApi = userObjectApi;
        }

        /// <summary>
        /// Four per stored object, so three objects give 12; the collection is counted again on
        /// each read.
        /// </summary>
        public int Size => _AddedObjects.Count() * 4;

        public void Execute()
        {
            try
            {
                // A limit exceeded exception is caught and not rethrown, so Execute and Redo
                // return normally whether or not the objects were added.
                _UserObjectApi.AddUserObjects(_AddedObjects, true);
            }
            catch (UserObjectLimitExceededException)
            {
            }
        }

        public void Undo()
        {
            _UserObjectApi.DeleteUserObjectsNoUndo(_AddedObjects, false);
        }

        public void Redo()
        {
            Execute();
        }
    }
}
