namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Provides a member to obtain the negate value of an <see cref="IAtomicData" />.
    /// </summary>
    /// <typeparam name="TAtomicData">The type of the operand. Must be an <see cref="IAtomicData" />.</typeparam>
    public interface INegatable<TAtomicData> where TAtomicData : struct, IAtomicData
    {
        /// <summary>
        /// Obtains a value equal to the actual instance, but with the opposite sign.
        /// </summary>
        /// <returns>The negate value of the actual instance.</returns>
        TAtomicData Negate();
    }
}
