namespace BradeZo.Core
{
    /// <summary>
    /// Describes the status of a logged cache error message
    /// </summary>
    public enum ErrorLoggerMessageStatus
    {
        /// <summary>The message is present</summary>
        Ok,
        /// <summary>The message file has been deleted</summary>
        Deleted,
        /// <summary>The message file has been renamed</summary>
        Renamed,
        /// <summary>Migration error has occurred</summary>
        MigrationError
    }
}
