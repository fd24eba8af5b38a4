using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    /// <summary>
    /// Dampen a value to avoid jumps.
    /// </summary>
    public interface IDataDamper
    {
        /// <summary>
        /// Damps a value.
        /// </summary>
        /// <param name="value">Value to damp.</param>
        /// <param name="utcReception">UTC reception of the value.</param>
        /// <param name="referenceDate">UTC reference date for the dampening.</param>
        object DampIt(object value, Date utcReception, Date referenceDate);

        /// <summary>
        /// Defines duration for dampening.
        /// </summary>
        /// <param name="dampingDuration">Dampening duration.</param>
        void SetDampingDuration(Duration dampingDuration);
    }
}
