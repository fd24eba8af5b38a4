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
        Reset,

        /// <summary>
        /// The route in ChangedObjects was completed (RouteApi stops navigating it).
        /// </summary>
        Completed,

        /// <summary>
        /// The objects moved to another layer.
        /// </summary>
        LayerOwnerChanged,

        /// <summary>
        /// The objects are about to be deleted.
        /// </summary>
        BeforeDelete
    }
}
