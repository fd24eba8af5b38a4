namespace BradeZo.Tide.UI
{
    /// <summary>
    /// Use to specify if the latest update query is major than the previous one.
    /// </summary>
    public enum UpdateLevel
    {
        /// <summary>
        /// The latest update query does nothing in the tide PCL
        /// </summary>
        Nothing,

        /// <summary>
        /// The latest update query makes a partial update (we should only redraw only a portion of the screen)
        /// </summary>
        Partial,

        /// <summary>
        /// The latest update query makes a full update (we should only redraw the full screen)
        /// </summary>
        All
    }
}
