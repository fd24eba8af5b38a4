namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// Reset reports a change to the whole set, not to one object.
    /// </summary>
    public enum ChangedEventType
    {
        Add,
        Delete,
        Modify,
        GeometryChanged,
        Reset
    }
}
