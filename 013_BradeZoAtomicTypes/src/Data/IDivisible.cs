namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Provides a member to divide by a generic <see cref="IAtomicData" /> value and return a <see cref="IAtomicData" />.
    /// </summary>
    /// <typeparam name="TOperand">The type of the operand. Must be an <see cref="IAtomicData" />.</typeparam>
    /// <typeparam name="TResult">The type of the result to return. Must be an <see cref="IAtomicData" />.</typeparam>
    public interface IDivisible<TOperand, TResult> where TOperand : struct where TResult : struct
    {
        /// <summary>
        /// Divides the actual instance by the value.
        /// </summary>
        /// <param name="value">The operand to divide.</param>
        TResult Divide(TOperand value);
    }
}
