namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Represents an object that can be managed by all atomic types that store data.
    /// </summary>
    public interface IAtomicData
    {
        /// <summary>
        /// Gets whether this instance is an empty object.
        /// </summary>
        bool IsEmpty { get; }
    }
}
