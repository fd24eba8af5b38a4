namespace BradeZo.Tide.BusinessObjects
{
    /// <summary>
    /// Represents the current direction
    /// </summary>
    public enum CurrentDirection : byte
    {
        /// <summary>
        /// Increasing, toward the source
        /// </summary>
        Increasing,

        /// <summary>
        /// Decreasing, toward the sink
        /// </summary>
        Decreasing
    }
}
