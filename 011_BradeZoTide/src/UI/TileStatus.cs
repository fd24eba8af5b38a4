namespace BradeZo.Tide.UI
{
    /// <summary>
    /// Status of the tide (to indicate that a tide is requested and generated)
    /// </summary>
    public enum TileStatus
    {
        /// <summary>
        /// The tide as never been displayed or requested
        /// </summary>
        None,

        /// <summary>
        /// The tide tile is requested, but not yet generated
        /// Still, we want to use the previous, before generated, molecular texture
        /// </summary>
        Requested,

        /// <summary>
        /// The tide tile is generated and we want to use the generated texture
        /// </summary>
        Generated
    }
}
