namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates the different phase of the moon.
    /// </summary>
    public enum MoonPhase
    {
        /// <summary>
        /// The new moon.
        /// </summary>
        NewMoon,
        /// <summary>
        /// The waxing crescent. In the first half.
        /// </summary>
        WaxingCrescent,
        /// <summary>
        /// The first quarter of the new moon.
        /// </summary>
        FirstQuarter,
        /// <summary>
        /// The waxing gibbous. In the second half.
        /// </summary>
        WaxingGibbous,
        /// <summary>
        /// The full moon
        /// </summary>
        FullMoon,
        /// <summary>
        /// The waning gibbous. In the second half.
        /// </summary>
        WaningGibbous,
        /// <summary>
        /// The last quarter.
        /// </summary>
        LastQuarter,
        /// <summary>
        /// The waning crescent. In the first half.
        /// </summary>
        WaningCrescent,
        Invalid
    }
}
