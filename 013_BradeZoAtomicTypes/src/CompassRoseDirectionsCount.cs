namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates the count of directions to use in a compass rose.
    /// </summary>
    public enum CompassRoseDirectionsCount
    {
        /// <summary>
        /// Use the four main directions: north, east, south, west.
        /// </summary>
        Four,
        /// <summary>
        /// Use the four main directions plus the four half directions: north, east, south, west, north east, south east, south west, north west.
        /// </summary>
        Height,
        /// <summary>
        /// Use the sixteen directions.
        /// </summary>
        Sixteen
    }
}
