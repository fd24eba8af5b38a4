namespace BradeZo.Security
{
    /// <summary>
    /// Supplies the public licence identity key for this device.
    /// </summary>
    public interface IPublicIdentityIdProvider
    {
        /// <summary>
        /// Return the public licence key.
        /// </summary>
        /// <returns>The public licence identity key.</returns>
        string GetPublicIdentityId();
    }
}
