namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Reason why target is no more tracked.
    /// </summary>
    public enum StopReason
    {
        /// <summary>
        /// Stop was requested by the user (for instance: to interrupt the interception).
        /// </summary>
        RequestedByUser,

        /// <summary>
        /// Stop was requested by the network (for instance: target lost because mobile is out of range).
        /// </summary>
        RequestedByNetwork,

        /// <summary>
        /// Target is "judged" as lost, but it is not officially "declared" by a network.
        /// - lost after no update for some time (or user is too far from tracked target)
        /// </summary>
        TargetLost
    }
}
