namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Indicate the type of 'generator' of the fleet target.
    /// </summary>
    /// <remarks>
    /// Can be a fleet tracking (a device generating automatic position reports), a position report
    /// (a position target manually added or edited by a user), or an external friend
    /// (a friend contacted thanks to his/her unique serial number).
    /// </remarks>
    public enum FleetTargetType
    {
        /// <summary>
        /// FleetTracking is value 0 and so the default for an unset field.
        /// </summary>
        FleetTracking,
        PosReport,
        Friend,
    }
}
