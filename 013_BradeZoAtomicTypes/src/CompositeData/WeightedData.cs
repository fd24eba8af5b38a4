using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    /// <summary>
    /// Represents a value with an weight associated.
    /// </summary>
    public sealed class WeightedData<TAtomicData> where TAtomicData : struct, IAtomicData
    {
        #region Public constructor

        /// <summary>
        /// Initialize a value with his weight.
        /// </summary>
        /// <param name="value">The value to associate. Must be not empty.</param>
        /// <param name="weight">The weight of the value. Must be grater or equal to zero, must be a real and finite number.</param>
        public WeightedData(TAtomicData value, double weight)
        {
            // Weight must be a positive, finite real number.
            if (double.IsNaN(weight) || double.IsPositiveInfinity(weight) || weight < 0.0)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // The value itself is not checked for emptiness here. Only the weight is validated.
            _Value = value;
            // Zero is accepted, so a data point can carry no weight at all. Negative values, NaN
            // and positive infinity are rejected before any field is set, so no instance ever
            // holds them.
            _Weight = weight;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the value associated to the weight.
        /// </summary>
        public TAtomicData Value
        {
            get { return _Value; }
        }

        /// <summary>
        /// Gets the weight of the data.
        /// </summary>
        public double Weight
        {
            get { return _Weight; }
        }

        #endregion

        /// <summary>
        /// Gets the a string that represents this instance for debug purposes.
        /// </summary>
        /// <returns>A <see cref="System.String"/> containing the debug data for this instance.</returns>
        public override string ToString()
        {
            // DebugHelper builds the text, so the output format depends on that helper rather than
            // on this class.
            return DebugHelper.GetDebugString(this);
        }

        #region Private fields
        /// <summary>
        /// The fields are hidden from the debugger, so they show only once, through the Value and
        /// Weight properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TAtomicData _Value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _Weight;
        #endregion
    }
}
