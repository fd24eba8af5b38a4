namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates the possible relations of a value and a range bounded by a lower and upper values.
    /// </summary>
    public enum RangeRelation
    {
        /// <summary>
        /// The value is under lower bound.
        /// </summary>
        UnderLowerBound,
        /// <summary>
        /// The value is equal to lower bound.
        /// </summary>
        EqualToLowerBound,
        /// <summary>
        /// The value is in range.
        /// </summary>
        InRange,
        /// <summary>
        /// The value is equal to upper bound.
        /// </summary>
        EqualToUpperBound,
        /// <summary>
        /// The value is over upper bound.
        /// </summary>
        OverUpperBound,
        Invalid
    }
}
