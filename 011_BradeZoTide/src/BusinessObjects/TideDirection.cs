namespace BradeZo.Tide.BusinessObjects
{
    /// <summary>
    /// Represents the tide direction
    /// </summary>
    public enum TideDirection : byte
    {
        /// <summary>
        /// Raising (Montante)
        /// </summary>
        Raising,

        /// <summary>
        /// Falling (Descendante)
        /// </summary>
        Falling,

        /// <summary>
        /// Slacking tide
        /// </summary>
        Slack
    }
}
