namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Provides a member to multiply by a generic value and return a <see cref="IAtomicData" />.
    /// </summary>
    /// <typeparam name="TOperand">The type of the operand. Must be a struct</typeparam>
    /// <typeparam name="TResult">The type of the result to return. Must be an <see cref="IAtomicData" />.</typeparam>
    public interface IMultipliable<TOperand, TResult> where TOperand : struct where TResult : struct
    {
        /// <summary>
        /// Multiplies the actual instance by the operand.
        /// </summary>
        /// <param name="value">The operand to multiply.</param>
        TResult Multiply(TOperand value);
    }
}
