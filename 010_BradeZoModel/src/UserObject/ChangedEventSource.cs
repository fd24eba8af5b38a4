namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// Synchronization lets handlers tell remote changes from local edits.
    /// </summary>
    public enum ChangedEventSource
    {
        MoveTool,
        LocalOther,
        Synchronization
    }
}
