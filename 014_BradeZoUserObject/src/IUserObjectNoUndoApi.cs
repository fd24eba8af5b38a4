/*
 * Contract for adding, modifying and deleting user objects without undo, singly looked up by GUID
 * or in batches. Batch calls can optionally wait until database operations have completed.
 */
using System;
using System.Collections.Generic;

using BradeZo.Model.UserObject;

namespace BradeZo.UserObject
{
    public interface IUserObjectNoUndoApi
    {
        void AddUserObjectsNoUndo(IEnumerable<IUserObject> userObjects, bool waitDatabaseOperationsCompleted = false);
        void ModifyUserObjectsNoUndo(IEnumerable<IUserObject> userObjects, bool waitDatabaseOperationsCompleted = false);
        void DeleteUserObjectsNoUndo(IEnumerable<IUserObject> userObjects, bool waitDatabaseOperationsCompleted = false);
        void DeleteAllUserObjectsNoUndo();
        bool TryGetUserObject(System.Guid userObjectGuid, out IUserObject existingUserObject);
    }
}
