namespace TZCompanion.Services
{
    /// <summary>
    /// Log types enum for telemetry.
    /// </summary>
    public enum LogReportType
    {
        /// <summary>
        /// Telemetry report kinds. MFD is marked as model fields.
        /// </summary>
        MFD, // model fields
        Feedback
    }
}
