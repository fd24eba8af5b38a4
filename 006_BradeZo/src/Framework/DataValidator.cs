/*
 * Decides whether a reading of type T differs from a sentinel invalid value chosen at
 * construction, and compares two readings. The constructor maps T to one of two cases, primitive
 * numeric or atomic quantity, and throws for any other type; IsValidValue and Equals then dispatch
 * on that case. Double is treated apart: with a NaN sentinel any NaN reading is invalid, and two
 * NaNs compare equal. Every other type relies on its own Equals.
 */
using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    public sealed class DataValidator<T> where T : struct
    {
        #region Properties

        // Invalid value from the device targeted for the current data Damper (number recognized as incorrect value)
        public T InvalidValue { get; private set; }

        #endregion // Properties


        #region Private fields

        private readonly DataValidationCase _DataValidationCase;

        #endregion // Private fields


        #region Constructor

        /// <summary>
        /// The sentinel is stored before the type check, but an unsupported T throws, so no
        /// instance exists without a valid case.
        /// </summary>
        public DataValidator(T invalidValue)
        {
            this.InvalidValue = invalidValue;

            var lDataValidationCase = GetDataValidationCase(typeof(T));
            if (!lDataValidationCase.HasValue)
            {
                throw new ArgumentOutOfRangeException("invalidValue");
            }
            _DataValidationCase = lDataValidationCase.Value;
        }

        #endregion // Constructor


        #region Methods

        /// <summary>
        /// Foretell if the value to check is valid and compared to the invalid value.
        /// </summary>
        /// <param name="valueToCheck">Value to check.</param>
        /// <returns>True if value is valid, false otherwise</returns>
        public bool IsValidValue(T valueToCheck)
        {
            // Starts as false, though the constructor guarantees that one of the two cases
            // matches.
            var result = false;
            switch (_DataValidationCase)
            {
                case DataValidationCase.AtomicData:
                    result = IsAtomicDataValid(valueToCheck, InvalidValue);
                    break;

                case DataValidationCase.NumericType:
                    result = IsNumericDataValid(valueToCheck, InvalidValue);
                    break;
            }
            return result;
        }


        /// <summary>
        /// Tells whether the 2 values are equal or not
        /// </summary>
        /// <param name="value1">Value 1 to compare</param>
        /// <param name="value2">Value 2 to compare</param>
        /// <returns>True if the two values are equal, false otherwise</returns>
        public bool Equals(T value1, T value2)
        {
            var result = false;
            switch (_DataValidationCase)
            {
                case DataValidationCase.AtomicData:
                    result = AtomicDataEquals(value1, value2);
                    break;

                case DataValidationCase.NumericType:
                    result = NumericDataEquals(value1, value2);
                    break;
            }
            return result;
        }

        #endregion // Methods

        #region Private methods

        private static bool IsAtomicDataValid(T valueToCheck, T invalidValue)
        {
            // Uses the struct's Equals, so a reading is valid whenever it differs from the
            // sentinel.
            return !valueToCheck.Equals(invalidValue);
        }

        private static bool IsNumericDataValid(T valueToCheck, T invalidValue)
        {
            // Only double gets NaN handling; float and the integral types go straight to Equals.
            if (typeof(T) == typeof(double))
            {
                var dblInvalidValue = (double)(object)invalidValue;
                // With a NaN sentinel, any NaN reading counts as invalid and every other reading
                // as valid.
                if (double.IsNaN(dblInvalidValue))
                {
                    // Recast to ensure check is valid
                    dblInvalidValue = (double)(object)valueToCheck;
                    return !double.IsNaN(dblInvalidValue);
                }
            }
            return !valueToCheck.Equals(invalidValue);
        }

        private static bool AtomicDataEquals(T value1, T value2)
        {
            return value1.Equals(value2);
        }

        private static bool NumericDataEquals(T value1, T value2)
        {
            // Two NaN doubles count as equal here; otherwise Equals decides.
            if (typeof(T) == typeof(double))
            {
                var dblValue1 = (double)(object)value1;
                var dblValue2 = (double)(object)value2;
                if (double.IsNaN(dblValue1) && double.IsNaN(dblValue2))
                {
                    return true;
                }
            }
            return value1.Equals(value2);
        }

        private enum DataValidationCase
        {
            AtomicData,

            NumericType
        }

        /// <summary>
        /// Returns null for anything outside the two lists, such as decimal or Guid. The atomic
        /// list includes Date, Position and Temperature, which DataDamper's own mapping doesn't
        /// accept.
        /// </summary>
        private static DataValidationCase? GetDataValidationCase(Type type)
        {
            var result = default(DataValidationCase?);
            if (type == typeof(Byte) ||
                type == typeof(SByte) ||
                type == typeof(Int16) ||
                type == typeof(UInt16) ||
                type == typeof(Int32) ||
                type == typeof(UInt32) ||
                type == typeof(Int64) ||
                type == typeof(UInt64) ||
                type == typeof(Single) ||
                type == typeof(Double))
            {
                result = DataValidationCase.NumericType;
            }
            else if (type == typeof(Acceleration) ||
                type == typeof(Angle) ||
                type == typeof(AngularSpeed) ||
                type == typeof(Date) ||
                type == typeof(Distance) ||
                type == typeof(Duration) ||
                type == typeof(Flow) ||
                type == typeof(Frequency) ||
                type == typeof(Mass) ||
                type == typeof(Percentage) ||
                type == typeof(Position) ||
                type == typeof(Pressure) ||
                type == typeof(Speed) ||
                type == typeof(Temperature) ||
                type == typeof(TemperatureDelta) ||
                type == typeof(Voltage) ||
                type == typeof(Volume))
            {
                result = DataValidationCase.AtomicData;
            }
            return result;
        }

        #endregion // Private methods
    }
}
