namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates the reliability of the magnetic data downloaded.
    /// </summary>
    public enum MagneticDataReliability
    {
        /// <summary>
        /// Data is normal.
        /// </summary>
        Normal,
        /// <summary>
        /// Data is not exact.
        /// </summary>
        Low,
        /// <summary>
        /// Data is very not exact.
        /// </summary>
        VeryLow,
        /// <summary>
        /// Empty data.
        /// </summary>
        Null
    }
}
