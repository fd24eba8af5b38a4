namespace TZCompanion.Services
{
    /// <summary>
    /// Sync log item status enumeration
    /// </summary>
    public enum LogStatus
    {
        /// <summary>
        /// Pending upload
        /// </summary>
        PendingUpload,

        /// <summary>
        /// Uploaded
        /// </summary>
        Uploaded
    }
}
