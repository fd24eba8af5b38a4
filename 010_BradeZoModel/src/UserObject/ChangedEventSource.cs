namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// Synchronization lets handlers tell remote changes from local edits.
    /// </summary>
    public enum ChangedEventSource
    {
        MoveTool,
        LocalOther,
        Synchronization,

        /// <summary>
        /// The change comes from reloading the database, which raises its own full update.
        /// </summary>
        Database,

        /// <summary>
        /// The last pending change has been applied.
        /// </summary>
        NoMorePendingApplyChanges
    }
}
