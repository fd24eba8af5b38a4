namespace TZCompanion.Services
{
    /// <summary>
    /// UDP HandShake status
    /// </summary>
    public enum UdpStatus
    {
        /// <summary>
        /// ok
        /// </summary>
        Ok,

        /// <summary>
        /// not ok
        /// </summary>
        Error
    }
}
