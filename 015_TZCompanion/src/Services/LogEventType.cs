namespace TZCompanion.Services
{
    /// <summary>
    /// Even type for logging
    /// </summary>
    public enum LogEventType
    {
        /// <summary>
        /// The kind of change a log entry records.
        /// </summary>
        New,
        Deleted,
        Modified
    }
}
