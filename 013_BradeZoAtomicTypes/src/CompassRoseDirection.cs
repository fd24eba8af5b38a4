namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates direction on a floor to use with a Compass rose.
    /// </summary>
    public enum CompassRoseDirection
    {
        /// <summary>
        /// The direction is north.
        /// </summary>
        North,
        /// <summary>
        /// The direction is north north east.
        /// </summary>
        NorthNortheast,
        /// <summary>
        /// The direction is north east.
        /// </summary>
        Northeast,
        /// <summary>
        /// The direction is east north east.
        /// </summary>
        EastNortheast,
        /// <summary>
        /// The direction is east.
        /// </summary>
        East,
        /// <summary>
        /// The direction is east south east.
        /// </summary>
        EastSoutheast,
        /// <summary>
        /// The direction is south east.
        /// </summary>
        Southeast,
        /// <summary>
        /// The direction is south south east.
        /// </summary>
        SouthSoutheast,
        /// <summary>
        /// The direction is south.
        /// </summary>
        South,
        /// <summary>
        /// The direction is south south west.
        /// </summary>
        SouthSouthwest,
        /// <summary>
        /// The direction is south west.
        /// </summary>
        Southwest,
        /// <summary>
        /// The direction is west south west.
        /// </summary>
        WestSouthwest,
        /// <summary>
        /// The direction is west.
        /// </summary>
        West,
        /// <summary>
        /// The direction is west north west.
        /// </summary>
        WestNorthwest,
        /// <summary>
        /// The direction is north west.
        /// </summary>
        Northwest,
        /// <summary>
        /// The direction is north north west.
        /// </summary>
        NorthNorthwest
    }
}
