using BradeZo.Framework;

namespace BradeZo.Core
{
    /// <summary>
    /// Reports what happened to a database file that had to be recovered.
    /// </summary>
    public class DatabaseRecoveryReporter
    {
        /// <summary>
        /// Logs the status of a database file.
        /// </summary>
        /// <param name="fileName">Name of the database file.</param>
        /// <param name="status">What happened to it.</param>
        public void AddDatabaseStatusMessage(string fileName, ErrorLoggerMessageStatus status)
        {
            Logger.Error(string.Format("Database {0}: {1}", fileName, status));
        }
    }
}
