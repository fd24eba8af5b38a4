namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Engine shift position based on NMEA message type 15.
    /// </summary>
    public enum EngineShiftPosition : long
    {
        /// <summary>
        /// Empty (0) means no shift position was given; the rest follow in declaration order.
        /// </summary>
        Empty,
        Forward,
        Neutral,
        Reverse
    }
}
