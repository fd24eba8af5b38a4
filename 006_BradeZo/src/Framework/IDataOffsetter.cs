namespace BradeZo.Framework
{
    /// <summary>
    /// Contract for shifting a value by a stored offset; OffsetIt applies whatever offset the last
    /// UpdateOffsetValue call set.
    /// </summary>
    public interface IDataOffsetter
    {
        /// <summary>
        /// Offsets the received value according to an arbitrary algorithm.
        /// </summary>
        /// <param name="value">Value object.</param>
        /// <returns>Offsetted value.</returns>
        object OffsetIt(object value);

        /// <summary>
        /// Updates the offset value.
        /// </summary>
        /// <param name="offsetValue">New offset value.</param>
        void UpdateOffsetValue(object offsetValue);
    }
}
