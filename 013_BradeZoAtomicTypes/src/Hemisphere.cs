namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates the hemispheres.
    /// </summary>
    public enum Hemisphere
    {
        /// <summary>
        /// Represents the north hemisphere.
        /// </summary>
        North = 0,

        /// <summary>
        /// Represents the south hemisphere.
        /// </summary>
        South = 1
    }
}
