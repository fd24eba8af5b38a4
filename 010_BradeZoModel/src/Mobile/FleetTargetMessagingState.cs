namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// State of target from messaging point of view.
    /// </summary>
    /// <remarks>
    /// This is an indicator (computed from sending/receiving user object messages) of the state
    /// of this fleet target.
    /// </remarks>
    public enum FleetTargetMessagingState
    {
        /// <summary>
        /// No messaging activity (no message was sent to this target or validation period expired).
        /// </summary>
        None,

        /// <summary>
        /// User sent a message (UserObject instance) to this target but the target didn't reply.
        /// </summary>
        ReceivingMyMessage,

        /// <summary>
        /// This target acknowledge one of the user's messages.
        /// User can now consider this target as reliable for messaging.
        /// </summary>
        AcknowledgedMyMessage
    }
}
