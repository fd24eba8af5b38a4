namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Position accuracy.
    /// </summary>
    public enum PositionAccuracy : int
    {
        /// <summary>
        /// Low is 0, so the default reads as low accuracy.
        /// </summary>
        Low = 0,
        High = 1
    }
}
