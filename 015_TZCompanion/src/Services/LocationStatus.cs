namespace TZCompanion.Services
{
    /// <summary>
    /// Network location status enumeration
    /// </summary>
    public enum LocationStatus
    {
        /// <summary>
        /// ok
        /// </summary>
        Ok,

        /// <summary>
        /// No network
        /// </summary>
        NotDetected,

        /// <summary>
        /// The app doesn't have enough permissions to read wifi info
        /// </summary>
        NoPermissions
    }
}
