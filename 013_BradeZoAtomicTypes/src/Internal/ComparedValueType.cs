namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>Results of CompareTo: an empty (undefined) value is ordered below every real value.</summary>
    internal enum ComparedValueType
    {
        IsUndefined = -2,
        IsLesser = -1,
        IsGreater = 1,
        IsVeryMuchGreater = 2
    }
}
