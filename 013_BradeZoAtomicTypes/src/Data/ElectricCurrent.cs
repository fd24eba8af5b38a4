using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Data
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Represents an electric current.
    /// </summary>
    /// <remarks>
    /// This type is both immutable and stateless, comparable, equatable and serializable.
    /// </remarks>

    [DataContract]
    public struct ElectricCurrent :
        IAtomicData,
        IXmlSerializable,
        IAtomicSerializable,
        IDoubleConvertibleData,
        IDoubleConvertibleData<ElectricCurrent>,
        IDoubleConvertibleData<ElectricCurrent, ElectricCurrentUnit>,
        IEmptyObtainable<ElectricCurrent>,
        IComparable<ElectricCurrent>,
        IComparable,
        IEquatable<ElectricCurrent>,
        IAdditionable<ElectricCurrent, ElectricCurrent>,
        ISubtractible<ElectricCurrent, ElectricCurrent>,
        INegatable<ElectricCurrent>,
        IMultipliable<Double, ElectricCurrent>,
        IMultipliable<Percentage, ElectricCurrent>,
        IDivisible<ElectricCurrent, Double>,
        IDivisible<Double, ElectricCurrent>
    {
        /// <summary>
        /// The only state is this value, held in amperes. NaN stands for the empty value.
        /// default(ElectricCurrent) therefore holds 0.0 and equals Zero, not Empty.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly Double _Value;

        #region Static constructors
        //------------------------------------------------------------------------------------------            
        /// <summary>
        /// Represents a value expressed in a specified unit.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">Amount measured in the specified unit.</param>
        /// <param name="unit">Unit in which the specified value is positioned.</param>

        public static ElectricCurrent FromSpecifiedUnit(Double valueInSpecifiedUnit, ElectricCurrentUnit unit)
        {
            // Every instance stores amperes, so input in any other unit is converted here. Later
            // arithmetic can then combine raw values without looking at units.
            return new ElectricCurrent(ElectricCurrentConverter.Convert(valueInSpecifiedUnit, unit, ElectricCurrent.InternalUnit));
        }

        //------------------------------------------------------------------------------------------            
        /// <summary>
        /// Represents a value expressed in Ampere unit.
        /// </summary>
        /// <param name="valueInAmpere">Amount measured in Ampere.</param>

        public static ElectricCurrent FromAmpere(Double valueInAmpere)
        {
            return FromSpecifiedUnit(valueInAmpere, ElectricCurrentUnit.Ampere);
        }

        //------------------------------------------------------------------------------------------            
        /// <summary>
        /// Represents a value expressed in Milliampere unit.
        /// </summary>
        /// <param name="valueInMilliampere">Amount measured in Milliampere.</param>

        public static ElectricCurrent FromMilliampere(Double valueInMilliampere)
        {
            return FromSpecifiedUnit(valueInMilliampere, ElectricCurrentUnit.Milliampere);
        }

        #endregion

        #region Comparing methods
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Determines whether this instance is empty.
        /// </summary>
        /// <returns>True if this instance is empty; otherwise, false.</returns>

        public Boolean IsEmpty
        {
            // Empty is encoded as NaN. Any NaN counts as empty, not only the one stored in Empty.
            get { return Double.IsNaN(_Value); }
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Determines whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns>True if obj and this instance are the same type and represent the same value; otherwise, false.</returns>

        public override Boolean Equals(Object obj)
        {
            // A boxed value of another type, or null, is never equal. No unit conversion or
            // cross-type comparison is attempted.
            if (!(obj is ElectricCurrent))
                return false;
            return this == (ElectricCurrent)obj;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Determines whether this instance and another ElectricCurrent are equal.
        /// </summary>
        /// <param name="other">Another ElectricCurrent to compare to.</param>
        /// <returns>True if the value of other is equal to the value of this instance; otherwise, false.</returns>

        public Boolean Equals(ElectricCurrent other)
        {
            return this == other;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Compares this instance to a specified object.
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>

        public Int32 CompareTo(Object obj)
        {
            // Unlike Equals, a non-ElectricCurrent argument (including null) throws rather than
            // returning a result.
            if (obj is ElectricCurrent)
                return CompareTo((ElectricCurrent)obj);
            throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Compares this instance to a specified ElectricCurrent.
        /// </summary>
        /// <param name="other">Another ElectricCurrent to compare to.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>

        public Int32 CompareTo(ElectricCurrent other)
        {
            // Ordering rule: empty (NaN) sorts before every real value, including negative
            // infinity, and two empties compare equal. Callers must test only the sign. The
            // magnitudes 9 and 5 carry no meaning beyond separating the empty case.
            Double first = _Value;
            Double second = other._Value;
            // Double.Equals treats NaN as equal to NaN, so two empty values return 0 here, before
            // the NaN checks below.
            if (first.Equals(second))
                return 0;
            if (Double.IsNaN(first))
                return -9;
            if (Double.IsNaN(second))
                return 9;
            // Both values are real numbers at this point. Anything not less than the other, and
            // not equal to it, is greater.
            if (first < second)
                return -5;
            return 5;
        }
        #endregion

        #region Algebraic methods
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of adding the value of the specified <see cref="ElectricCurrent"/> object to the value of this instance.
        /// </summary>        
        /// <param name="value">The value to add.</param>
        /// <returns>An <see cref="ElectricCurrent"/> that represents the value of this instance plus the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public ElectricCurrent Add(ElectricCurrent value)
        {
            return this + value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of subtracting the value of the specified <see cref="ElectricCurrent"/> object from the value of this instance.
        /// </summary>        
        /// <param name="value">The value to subtract.</param>
        /// <returns>An <see cref="ElectricCurrent"/> that represents the value of this instance minus the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public ElectricCurrent Subtract(ElectricCurrent value)
        {
            return this - value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of negating the value of this instance.
        /// </summary>        
        /// <returns>An <see cref="ElectricCurrent"/> that represents the negated value of this instance.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public ElectricCurrent Negate()
        {
            return -this;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of multiplying the value of this instance by the specified factor.
        /// </summary>        
        /// <param name="value">The value to multiply.</param>
        /// <returns>An <see cref="ElectricCurrent"/> that represents the value of this instance multiplied by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public ElectricCurrent Multiply(Double value)
        {
            return this * value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of dividing the value of this instance by the value of the specified Double.
        /// </summary>        
        /// <param name="value">The value to divide.</param>
        /// <returns>An <see cref="ElectricCurrent"/> that represents the value of this instance divided by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public ElectricCurrent Divide(Double value)
        {
            return this / value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of multiplying the value of this instance by the specified factor.
        /// </summary>        
        /// <param name="value">A percentage to multiply.</param>
        /// <returns>An <see cref="ElectricCurrent"/> that represents the value of this instance multiplied by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public ElectricCurrent Multiply(Percentage value)
        {
            return this * value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of dividing the value of this instance by the value of the specified <see cref="ElectricCurrent"/> object.
        /// </summary>        
        /// <param name="value">The value to divide.</param>
        /// <returns>A Double that represents the value of this instance divided by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Double Divide(ElectricCurrent value)
        {
            return this / value;
        }
        #endregion

        #region Misc methods
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>        
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>

        public override Int32 GetHashCode()
        {
            Double value = _Value;
            // The float literal widens to 0.0, and -0.0 == 0.0 is true. Both zeros return 0
            // because Equals treats them as equal even though their bit patterns differ.
            if (value == 0.0f)
                return 0;
            unsafe
            {
                // The hash folds the 64-bit IEEE pattern into 32 bits by XOR of its high and low
                // halves. Equal non-zero values, including NaN produced the same way, share a bit
                // pattern and so a hash.
                Int64 longValue = *(Int64*)(&value);
                return (Int32)longValue ^ (Int32)(longValue >> 32);
            }
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        /// <returns>The string representation of the value of this instance for debugging.</returns>

        public override String ToString()
        {
            return DebugHelper.GetDebugString(this);
        }
        #endregion

        #region Serialization implementation
        //------------------------------------------------------------------------------------------

        public XmlSchema GetSchema()
        {
            // There is no schema. The XML form is a single element written by XmlToolBox.
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // A struct method may reassign this. That is how deserialization replaces the readonly
            // field after the serializer has created a default instance.
            this = new ElectricCurrent(XmlToolBox.ReadElement<Double>(reader));
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // The raw ampere value is written, so serialized data is unit-independent. An empty
            // value is written as NaN.
            XmlToolBox.WriteElement(writer, _Value);
        }

        String IAtomicSerializable.GetSerializationData()
        {
            // This is the same raw ampere value as the XML form. It must stay symmetric with
            // FromSerializedData below.
            return XmlToolBox.ElementToSerializableString(_Value);
        }

        void IAtomicSerializable.FromSerializedData(String serializedData)
        {
            // The text is read back as amperes with no range or NaN check. An empty value
            // round-trips as empty.
            this = new ElectricCurrent(XmlToolBox.SerializableStringToElement<Double>(serializedData));
        }
        #endregion

        #region Comparing operators
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Comparison operator.
        /// </summary>
        /// <param name="first">First <see cref="ElectricCurrent"/> to compare.</param>
        /// <param name="second">Second <see cref="ElectricCurrent"/> to compare.</param>
        /// <returns>True if the values of the parameters are the same.</returns>

        public static bool operator ==(ElectricCurrent first, ElectricCurrent second)
        {
            // Double.Equals is used instead of == so that Empty == Empty holds. This keeps the
            // operator consistent with Equals, CompareTo and GetHashCode.
            return first._Value.Equals(second._Value);
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Different from operator.
        /// </summary>
        /// <param name="first">First <see cref="ElectricCurrent"/> to compare.</param>
        /// <param name="second">Second <see cref="ElectricCurrent"/> to compare.</param>
        /// <returns>True if the values of the parameters are different.</returns>

        public static bool operator !=(ElectricCurrent first, ElectricCurrent second)
        {
            // This is the exact negation of operator ==, so two empty values are not different.
            return !first._Value.Equals(second._Value);
        }

        //------------------------------------------------------------------------------------------

        public static bool operator >(ElectricCurrent first, ElectricCurrent second)
        {
            // The ordering operators repeat the CompareTo rule: empty is smallest and equal to
            // itself. Plain double comparison would return false for every NaN case instead.
            Double firstValue = first._Value;
            Double secondValue = second._Value;
            if (firstValue.Equals(secondValue))
                return false;
            // Empty is never greater than anything.
            if (Double.IsNaN(firstValue))
                return false;
            // Any real value is greater than empty.
            if (Double.IsNaN(secondValue))
                return true;
            return firstValue > secondValue;
        }

        //------------------------------------------------------------------------------------------

        public static bool operator >=(ElectricCurrent first, ElectricCurrent second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;
            if (firstValue.Equals(secondValue))
                return true;
            // Empty is not greater than or equal to a real value. The case of both empty already
            // returned true above.
            if (Double.IsNaN(firstValue))
                return false;
            if (Double.IsNaN(secondValue))
                return true;
            return firstValue >= secondValue;
        }

        //------------------------------------------------------------------------------------------

        public static bool operator <(ElectricCurrent first, ElectricCurrent second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;
            if (firstValue.Equals(secondValue))
                return false;
            // Empty is less than any real value.
            if (Double.IsNaN(firstValue))
                return true;
            if (Double.IsNaN(secondValue))
                return false;
            return firstValue < secondValue;
        }

        //------------------------------------------------------------------------------------------

        public static bool operator <=(ElectricCurrent first, ElectricCurrent second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;
            if (firstValue.Equals(secondValue))
                return true;
            // Empty is less than or equal to anything.
            if (Double.IsNaN(firstValue))
                return true;
            if (Double.IsNaN(secondValue))
                return false;
            return firstValue <= secondValue;
        }
        #endregion

        #region Algebraic operators
        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator +(ElectricCurrent first, ElectricCurrent second)
        {
            // Arithmetic throws instead of producing an empty result. A NaN result arises when an
            // operand is empty or from infinity minus infinity. Infinite results that are not NaN
            // are still returned.
            Double value = first._Value + second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(value);
        }

        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator -(ElectricCurrent first, ElectricCurrent second)
        {
            // A difference such as positive infinity minus positive infinity yields NaN and
            // throws, as does an empty operand.
            Double value = first._Value - second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(value);
        }

        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator -(ElectricCurrent value)
        {
            Double internalValue = value._Value;
            // Negating an empty value throws rather than returning Empty.
            if (Double.IsNaN(internalValue))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(-internalValue);
        }

        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator *(ElectricCurrent first, Double second)
        {
            // Besides an empty operand, a zero times infinity product is NaN and throws. Example:
            // 0 A * infinity.
            Double value = first._Value * second;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(value);
        }

        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator *(Double first, ElectricCurrent second)
        {
            Double value = first * second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(value);
        }

        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator *(ElectricCurrent first, Percentage second)
        {
            // This depends on Percentage converting to a Double factor in this expression.
            Double value = first._Value * second;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(value);
        }

        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator *(Percentage first, ElectricCurrent second)
        {
            Double value = first._Value * second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(value);
        }

        //------------------------------------------------------------------------------------------

        public static ElectricCurrent operator /(ElectricCurrent first, Double second)
        {
            // The quotient is computed before the zero check. The check still rejects division by
            // zero (either sign), which would otherwise give infinity, or NaN for 0 / 0.
            Double value = first._Value / second;
            if (second == 0.0f || Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new ElectricCurrent(value);
        }

        //------------------------------------------------------------------------------------------

        public static Double operator /(ElectricCurrent first, ElectricCurrent second)
        {
            // The ratio of two currents is a plain unitless Double in amperes over amperes, e.g. 3
            // A / 1.5 A = 2. A zero divisor throws even though the Double result would be
            // infinity.
            Double value = first._Value / second._Value;
            if (second._Value == 0.0f || Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return value;
        }
        #endregion

        #region Implicit interfaces implementation
        //------------------------------------------------------------------------------------------

        internal static ElectricCurrentUnit InternalUnit
        {
            // All stored values and all raw arithmetic use amperes. Changing this would also
            // change the meaning of existing serialized data.
            get { return ElectricCurrentUnit.Ampere; }
        }

        Double IDoubleConvertibleData.InternalValue
        {
            get { return _Value; }
        }

        Double IDoubleConvertibleData<ElectricCurrent>.InternalValue
        {
            get { return _Value; }
        }

        ElectricCurrent IDoubleConvertibleData<ElectricCurrent>.FromInternalValue(Double internalValue)
        {
            // The argument is taken as already expressed in the internal unit.
            return ElectricCurrent.FromSpecifiedUnit(internalValue, InternalUnit);
        }

        //------------------------------------------------------------------------------------------

        Double IDoubleConvertibleData<ElectricCurrent, ElectricCurrentUnit>.ToSpecifiedUnit(ElectricCurrentUnit unit)
        {
            // The stored ampere value is converted to the requested unit. Converting an empty
            // value passes NaN to the converter.
            return ElectricCurrentConverter.Convert(_Value, InternalUnit, unit);
        }

        ElectricCurrent IDoubleConvertibleData<ElectricCurrent, ElectricCurrentUnit>.FromSpecifiedUnit(Double valueInSpecifiedUnit, ElectricCurrentUnit unit)
        {
            return ElectricCurrent.FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        //------------------------------------------------------------------------------------------

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ElectricCurrent IEmptyObtainable<ElectricCurrent>.Empty
        {
            get { return ElectricCurrent.Empty;  }
        }
        #endregion

        #region Internal methods
        //------------------------------------------------------------------------------------------

        internal Boolean IsZero
        {
            // This is an exact comparison with 0.0, true for -0.0 as well. Values that are only
            // near zero are not zero.
            get { return this == Zero; }
        }

        //------------------------------------------------------------------------------------------

        internal Double GetValueInUnit(ElectricCurrentUnit unit)
        {
            Double value;
            // The converter is bypassed when the unit is amperes, so the stored value comes back
            // unchanged.
            if (unit != ElectricCurrent.InternalUnit)
                value = ElectricCurrentConverter.Convert(_Value, ElectricCurrent.InternalUnit, unit);
            else
                value = _Value;
            return value;
        }
        #endregion

        #region Private static members
        //------------------------------------------------------------------------------------------

        private ElectricCurrent(Double value)
        {
            // The constructor is private, so new values come only from the From... factories,
            // arithmetic, deserialization, Empty and Zero. No validation happens here.
            _Value = value;
        }
        #endregion

        #region Public static members
        //------------------------------------------------------------------------------------------

        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]

        public readonly static ElectricCurrent Empty = new ElectricCurrent(Double.NaN);

        //------------------------------------------------------------------------------------------

        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]

        public readonly static ElectricCurrent Zero = new ElectricCurrent(0.0f);
        #endregion
    }
}
