namespace BradeZo.Framework
{
    /// <summary>
    /// Contract for smoothing timestamped values; the caller supplies "now" so results depend only
    /// on the given dates, not on a clock read inside.
    /// </summary>
    public interface IDataSmoother
    {
        /// <summary>
        /// Smoothes the received value according to an arbitrary algorithm.
        /// </summary>
        /// <param name="value">Value object.</param>
        /// <param name="utcReception">UTC reception date of the object.</param>
        /// <param name="utcNow">Date which corresponds to the "now" the computation of the smoothing needs to be done </param>
        /// <returns>Smoothed value.</returns>
        object SmoothIt(object value, BradeZo.AtomicTypes.Data.Date utcReception, BradeZo.AtomicTypes.Data.Date utcNow);

        /// <summary>
        /// Inform the smoother that it should be reset (for exemple because the value was too old, and shouldn't take this value into any computation)
        /// </summary>
        void Reset();
    }
}
