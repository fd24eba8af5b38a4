using System;
using System.Linq;



namespace BradeZo.UserObject.Repository
{
    /// <summary>
    /// Stores database information
    /// </summary>
    public class DatabaseInformation
    {
        /// <summary>
        /// Construct from database information dto
        /// </summary>
        /// <param name="uniqueID">User object database unique ID</param>
        public  DatabaseInformation (string uniqueID)
        {
            // The ID is set only here; every other property is filled in after construction by
            // code inside the assembly, so they stay at their defaults (0, null) until then.
            UniqueID = uniqueID;
        }

        public override string ToString ()
        {
            // Used for diagnostics; a null LastSyncTicks or DataMigration does not affect this
            // output.
            return String.Format ("V {0} - ID {1} - Tick {2}", SchemaVersion, UniqueID, CurrentTick);
        }

        /// <summary>
               /// Get the schema version.
               /// </summary>
               public int SchemaVersion
               {
                   get;
                   internal set;
               }

               /// <summary>
               /// Get current tick
               /// </summary>
               public long CurrentTick
               {
                   get;
                   internal set;
               }

               /// <summary>
               /// Get the time ticks of last synchronization
               /// </summary>
               public TickVector LastSyncTicks
               {
                   // Can be null until assigned; callers merging into it must check first.
                   get;
                   internal set;
               }

               /// <summary>
               /// Get the current data migrations
               /// </summary>
               public string DataMigration
               {
                   get;
                   internal set;
               }

               /// <summary>
               /// Get the current user object database unique ID.
               /// </summary>
               public string UniqueID
               {
                   get;
                   private set;
               }
    }
}
