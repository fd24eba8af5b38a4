namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Represents the mode to construct a sector of angles.
    /// </summary>
    public enum AngularSectorConstructionMode
    {
        /// <summary>
        /// The sector is created clockwise.
        /// </summary>
        Clockwise,
        /// <summary>
        /// The sector is created counterclockwise.
        /// </summary>
        Counterclockwise,
        /// <summary>
        /// The shortest sector is created.
        /// </summary>
        Shortest,
        /// <summary>
        /// The longest sector is created.
        /// </summary>
        Longest
    }
}
