/*
 * Removes duplicates from imported user objects, judged against the objects the user-object API
 * already holds and against each other. FilterDuplicateObjectsByPosition matches on geometry hash
 * and type: it drops objects matching an existing one, and keeps only the newest among repeated
 * imports. FilterDuplicateObjectsByGuid matches on Guid: it splits objects into new ones and newer
 * versions of existing ones, keeps the newest of repeats, and counts the rest. Both return the
 * kept objects together with a duplicate count.
 */
using BradeZo.Model.UserObject;
using BradeZo.UserObject.UserObjectActions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject
{
    public class ImportHelper
    {
        private IUserObjectApi UserObjectApi { get; set; }

        public ImportHelper(IUserObjectApi userObjectApi)
        {
            UserObjectApi = userObjectApi;
        }

        public (List<IUserObject> objectsToImport, int duplicates) FilterDuplicateObjectsByPosition(IEnumerable<IUserObject> objectsToCheck)
        {
            var duplicates = 0;
            Dictionary<(long, Type), IUserObject> filteredObject = new Dictionary<(long, Type), IUserObject>();
            // Keyed by hash only; the type is checked separately at 484.
            Dictionary<long, IUserObject> existingObjects = GetUserObjectHashCodes();

            foreach (var @object in objectsToCheck)
            {
                long objectGeometryHashCode = @object.GetGeometryHashCode();
                bool existsExistingObject = existingObjects.TryGetValue(objectGeometryHashCode, out IUserObject existingObject);
                // The import filter is keyed on hash and type, so equal geometry of different
                // types is kept for each type.
                bool existsFilteredObject = filteredObject.TryGetValue((objectGeometryHashCode, @object.GetType()), out IUserObject filteredExistingObject);

                // Only the first existing object per hash is indexed, so the type check compares
                // against that object alone.
                if (existsExistingObject && existingObject.GetType() == @object.GetType())
                {
                    duplicates++;
                }
                else if (existsFilteredObject)
                {
                    // A strictly newer import replaces the kept one and a tie keeps the earlier
                    // one; either way one duplicate is counted. For example, the same shape dated
                    // T1 and then T2 (after T1) keeps T2 and counts 1.
                    if (@object.LastModificationDate > filteredExistingObject.LastModificationDate)
                    {
                        filteredObject[(objectGeometryHashCode, @object.GetType())] = @object;
                    }
                    duplicates++;
                }
                else
                {
                    filteredObject.Add((objectGeometryHashCode, @object.GetType()), @object);
                }
            }
            return (filteredObject.Values.ToList(), duplicates);
        }

        public (List<IUserObject> objectsToAdd, List<IUserObject> objectsToUpdate, int duplicates) FilterDuplicateObjectsByGuid(IEnumerable<IUserObject> objectList)
        {
            Dictionary<Guid, IUserObject> objectsToAdd = new Dictionary<Guid, IUserObject>();
            Dictionary<Guid, IUserObject> objectsToUpdate = new Dictionary<Guid, IUserObject>();
            int sameObjectsCount = 0;

            foreach (var objectToCheck in objectList)
            {
                bool objectAlreadyexist = this.UserObjectApi.TryGetUserObject(objectToCheck.Guid, out IUserObject existingObject);
                bool isAlreadyAddedToUpdate = objectsToUpdate.TryGetValue(objectToCheck.Guid, out IUserObject objectAddToUpdateList);
                bool isAlreadyAddedToAdd = objectsToAdd.TryGetValue(objectToCheck.Guid, out IUserObject objectAddToAddList);

                try
                {
                    if (objectAlreadyexist)
                    {
                        // Only a strictly newer import updates an existing object; equal or older
                        // ones count as the same object.
                        if (objectToCheck.LastModificationDate > existingObject.LastModificationDate)
                        {
                            if (isAlreadyAddedToUpdate)
                            {
                                if (objectToCheck.LastModificationDate > objectAddToUpdateList.LastModificationDate)
                                {
                                    // The update is a clone of the existing object with the
                                    // import's data copied in, so the stored object itself isn't
                                    // changed here.
                                    var objectToReplace = existingObject.Clone();
                                    objectToReplace.CopyFrom(objectToCheck, false);
                                    objectsToUpdate[existingObject.Guid] = objectToReplace;
                                }
                                // A repeat of an already queued update counts as a duplicate,
                                // whether or not it replaced the queued one.
                                sameObjectsCount++;
                            }
                            else
                            {
                                var objectToAdd = existingObject.Clone();
                                objectToAdd.CopyFrom(objectToCheck, false);
                                objectsToUpdate.Add(existingObject.Guid, objectToAdd);
                            }
                        }
                        else
                        {
                            sameObjectsCount++;
                        }
                    }
                    else if (isAlreadyAddedToAdd)
                    {
                        // Among repeated new Guids in one import, the strictly newest wins.
                        if (objectToCheck.LastModificationDate > objectAddToAddList.LastModificationDate)
                        {
                            objectsToAdd[objectToCheck.Guid] = objectToCheck;
                        }
                        sameObjectsCount++;
                    }
                    else
                    {
                        objectsToAdd.Add(objectToCheck.Guid, objectToCheck);
                    }
                }
                catch (Exception e)
                {
                    // The error is logged and the loop goes on with the next object.
                    BradeZo.Framework.Logger.Error(e);
                }
            }
            return (objectsToAdd.Values.ToList(), objectsToUpdate.Values.ToList(), sameObjectsCount);
        }

        private Dictionary<long, IUserObject> GetUserObjectHashCodes()
        {
            // Geometry is compared against marks, annotation and photo marks, routes, and polyline
            // and circle boundaries.
            var allUserObjectList = new List<IUserObject>();
            allUserObjectList.AddRange(this.UserObjectApi.Marks);
            allUserObjectList.AddRange(this.UserObjectApi.AnnotationMarks);
            allUserObjectList.AddRange(this.UserObjectApi.PhotoMarks);
            allUserObjectList.AddRange(this.UserObjectApi.Routes);
            allUserObjectList.AddRange(this.UserObjectApi.PolylineBoundaries);
            allUserObjectList.AddRange(this.UserObjectApi.CircleBoundaries);

            var existingObjects = new Dictionary<long, IUserObject>();
            foreach (var userObject in allUserObjectList)
            {
                long hashCode = userObject.GetGeometryHashCode();
                // The first object per hash wins, even across types; later objects with the same
                // hash aren't indexed.
                if (!existingObjects.ContainsKey(hashCode))
                {
                    existingObjects.Add(hashCode, userObject);
                }
            }

            return existingObjects;
        }
    }
}
