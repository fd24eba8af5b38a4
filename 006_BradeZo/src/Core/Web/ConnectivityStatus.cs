namespace BradeZo.Core.Web
{
	/// <summary>
    /// Provides a list of connectivty state for the device.
    /// </summary>
    public enum ConnectivityStatus
    {
        /// <summary>
        /// Not connected to network.
        /// </summary>
        NotConnected,
		/// <summary>
        /// Connected but not allowed.
        /// </summary>
        NotAllowed,
		/// <summary>
        /// Connected to network.
        /// </summary>
        Connected,
		/// <summary>
        /// Connected with a mobile hotspot.
        /// </summary>
        ConnectedWithHotSpot,
    }
}
