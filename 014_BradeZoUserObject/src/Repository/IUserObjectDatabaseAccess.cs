/*
 * Contract for the user-object database: opening and closing it, its file name, identifier, lock
 * state and per-type statistics, and whether pending operations are complete.
 */
using System.Collections.Generic;

using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.Repository
{
    public interface IUserObjectDatabaseAccess
    {
        string DatabaseFilename { get; }
        string DataMigration { get; set; }
        string UniqueID { get; }

        bool IsDatabaseLocked { get; }

        void CloseDatabase();
        void OpenDatabase();

        Dictionary<UserObjectDatabaseStatsType, UserObjectDatabaseStats> GetAllDatabaseStats();

        bool AreAllDatabaseOperationsComplete();

        void IncreaseTickOfAllUserObjects();
    }
}
