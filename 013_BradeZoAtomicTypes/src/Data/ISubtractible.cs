namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Provides a member to subtract a generic <see cref="IAtomicData" /> value and return a <see cref="IAtomicData" />.
    /// </summary>
    /// <typeparam name="TOperand">The type of the operand. Must be an <see cref="IAtomicData" />.</typeparam>
    /// <typeparam name="TResult">The type of the result to return. Must be an <see cref="IAtomicData" />.</typeparam>
    public interface ISubtractible<TOperand, TResult> where TOperand : struct, IAtomicData where TResult : struct, IAtomicData
    {
        /// <summary>
        /// Subtracts a value to the actual instance and return the result.
        /// </summary>
        /// <param name="value">The operand to subtract.</param>
        TResult Subtract(TOperand value);
    }
}
