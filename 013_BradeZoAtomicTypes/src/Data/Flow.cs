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
    /// Represents a flow rate.
    /// </summary>
    /// <remarks>
    /// This type is both immutable and stateless, comparable, equatable and serializable.
    /// </remarks>

    [DataContract]
    public struct Flow :
        IAtomicData,
        IXmlSerializable,
        IAtomicSerializable,
        IDoubleConvertibleData,
        IDoubleConvertibleData<Flow>,
        IDoubleConvertibleData<Flow, FlowUnit>,
        IEmptyObtainable<Flow>,
        IComparable<Flow>,
        IComparable,
        IEquatable<Flow>,
        IAdditionable<Flow, Flow>,
        ISubtractible<Flow, Flow>,
        INegatable<Flow>,
        IMultipliable<Double, Flow>,
        IMultipliable<Percentage, Flow>,
        IMultipliable<Duration, Volume>,
        IDivisible<Flow, Double>,
        IDivisible<Double, Flow>
    {
        /// <summary>
        /// The only state is this value, held in cubic meters per second. NaN stands for the empty
        /// value. default(Flow) holds 0.0 and therefore equals Zero, not Empty.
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

        public static Flow FromSpecifiedUnit(Double valueInSpecifiedUnit, FlowUnit unit)
        {
            // Input in any unit is normalized to cubic meters per second. Stored values can then
            // be added and compared without unit checks.
            return new Flow(FlowConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
        }

        //------------------------------------------------------------------------------------------            
        /// <summary>
        /// Represents a value expressed in Canadian gallon per hour unit.
        /// </summary>
        /// <param name="valueInCanadianGallonPerHour">Amount measured in Canadian gallon per hour.</param>

        public static Flow FromCanadianGallonPerHour(Double valueInCanadianGallonPerHour)
        {
            return FromSpecifiedUnit(valueInCanadianGallonPerHour, FlowUnit.CanadianGallonPerHour);
        }

        //------------------------------------------------------------------------------------------            
        /// <summary>
        /// Represents a value expressed in Cubic meter per second unit.
        /// </summary>
        /// <param name="valueInCubicMeterPerSecond">Amount measured in Cubic meter per second.</param>

        public static Flow FromCubicMeterPerSecond(Double valueInCubicMeterPerSecond)
        {
            return FromSpecifiedUnit(valueInCubicMeterPerSecond, FlowUnit.CubicMeterPerSecond);
        }

        //------------------------------------------------------------------------------------------            
        /// <summary>
        /// Represents a value expressed in Gallon per hour unit.
        /// </summary>
        /// <param name="valueInGallonPerHour">Amount measured in Gallon per hour.</param>

        public static Flow FromGallonPerHour(Double valueInGallonPerHour)
        {
            return FromSpecifiedUnit(valueInGallonPerHour, FlowUnit.GallonPerHour);
        }

        //------------------------------------------------------------------------------------------            
        /// <summary>
        /// Represents a value expressed in Liter per hour unit.
        /// </summary>
        /// <param name="valueInLiterPerHour">Amount measured in Liter per hour.</param>

        public static Flow FromLiterPerHour(Double valueInLiterPerHour)
        {
            return FromSpecifiedUnit(valueInLiterPerHour, FlowUnit.LiterPerHour);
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
            // Empty is encoded as NaN. Any NaN counts as empty.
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
            // A boxed value of another type, or null, is never equal, and no unit conversion is
            // tried.
            if (!(obj is Flow))
                return false;
            return this == (Flow)obj;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Determines whether this instance and another Flow are equal.
        /// </summary>
        /// <param name="other">Another Flow to compare to.</param>
        /// <returns>True if the value of other is equal to the value of this instance; otherwise, false.</returns>

        public Boolean Equals(Flow other)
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
            // A non-Flow argument, including null, throws here instead of returning a result.
            if (obj is Flow)
                return CompareTo((Flow)obj);
            throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Compares this instance to a specified Flow.
        /// </summary>
        /// <param name="other">Another Flow to compare to.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>

        public Int32 CompareTo(Flow other)
        {
            // Ordering rule: empty sorts before every real value, including negative infinity, and
            // equals another empty. Only the sign of the result matters. The magnitudes 9 and 5
            // only distinguish the empty case.
            Double first = _Value;
            Double second = other._Value;
            // Double.Equals returns true for NaN against NaN, so two empties compare as 0 before
            // the NaN checks.
            if (first.Equals(second))
                return 0;
            if (Double.IsNaN(first))
                return -9;
            if (Double.IsNaN(second))
                return 9;
            // Both values are real and not equal here, so anything not less is greater.
            if (first < second)
                return -5;
            return 5;
        }
        #endregion

        #region Algebraic methods
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of adding the value of the specified <see cref="Flow"/> object to the value of this instance.
        /// </summary>        
        /// <param name="value">The value to add.</param>
        /// <returns>An <see cref="Flow"/> that represents the value of this instance plus the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Flow Add(Flow value)
        {
            return this + value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of subtracting the value of the specified <see cref="Flow"/> object from the value of this instance.
        /// </summary>        
        /// <param name="value">The value to subtract.</param>
        /// <returns>An <see cref="Flow"/> that represents the value of this instance minus the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Flow Subtract(Flow value)
        {
            return this - value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of negating the value of this instance.
        /// </summary>        
        /// <returns>An <see cref="Flow"/> that represents the negated value of this instance.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Flow Negate()
        {
            return -this;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of multiplying the value of this instance by the specified factor.
        /// </summary>        
        /// <param name="value">The value to multiply.</param>
        /// <returns>An <see cref="Flow"/> that represents the value of this instance multiplied by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Flow Multiply(Double value)
        {
            return this * value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of multiplying the value of this instance by the specified duration.
        /// </summary>        
        /// <param name="value">The duration to multiply.</param>
        /// <returns>A <see cref="Volume"/> that represents the value of this instance multiplied by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if an operand is empty.</exception>

        public Volume Multiply(Duration value)
        {
            // Volume is produced only from this operator. Unlike the other arithmetic, it rejects
            // empty operands up front with a different error.
            return this * value;
        }
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of dividing the value of this instance by the value of the specified Double.
        /// </summary>        
        /// <param name="value">The value to divide.</param>
        /// <returns>An <see cref="Flow"/> that represents the value of this instance divided by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Flow Divide(Double value)
        {
            return this / value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of multiplying the value of this instance by the specified factor.
        /// </summary>        
        /// <param name="value">A percentage to multiply.</param>
        /// <returns>An <see cref="Flow"/> that represents the value of this instance multiplied by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Flow Multiply(Percentage value)
        {
            return this * value;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the result of dividing the value of this instance by the value of the specified <see cref="Flow"/> object.
        /// </summary>        
        /// <param name="value">The value to divide.</param>
        /// <returns>A Double that represents the value of this instance divided by the value of value.</returns>
        /// <exception cref="BradeZoException">Thrown if the result is out of range.</exception>

        public Double Divide(Flow value)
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
            // The float literal widens to 0.0, and -0.0 == 0.0 holds. Both zeros hash to 0 because
            // Equals considers them equal even though their bits differ.
            if (value == 0.0f)
                return 0;
            unsafe
            {
                // The 64-bit IEEE pattern is folded into 32 bits by XOR of its two halves.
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
            // No schema is published. The XML is one element written by XmlToolBox.
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Reassigning this is allowed in a struct method. It is how deserialization overwrites
            // the readonly field.
            this = new Flow(XmlToolBox.ReadElement<Double>(reader));
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // The raw cubic-meters-per-second value is written, so the stored form does not depend
            // on any display unit. Empty is written as NaN.
            XmlToolBox.WriteElement(writer, _Value);
        }

        String IAtomicSerializable.GetSerializationData()
        {
            // This is the same raw value as the XML form and must remain the inverse of
            // FromSerializedData.
            return XmlToolBox.ElementToSerializableString(_Value);
        }

        void IAtomicSerializable.FromSerializedData(String serializedData)
        {
            // The text is read back as cubic meters per second with no validation. NaN round-trips
            // as Empty.
            this = new Flow(XmlToolBox.SerializableStringToElement<Double>(serializedData));
        }
        #endregion

        #region Comparing operators
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Comparison operator.
        /// </summary>
        /// <param name="first">First <see cref="Flow"/> to compare.</param>
        /// <param name="second">Second <see cref="Flow"/> to compare.</param>
        /// <returns>True if the values of the parameters are the same.</returns>

        public static bool operator ==(Flow first, Flow second)
        {
            // Double.Equals rather than == makes Empty == Empty true, consistent with Equals,
            // CompareTo and GetHashCode.
            return first._Value.Equals(second._Value);
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Different from operator.
        /// </summary>
        /// <param name="first">First <see cref="Flow"/> to compare.</param>
        /// <param name="second">Second <see cref="Flow"/> to compare.</param>
        /// <returns>True if the values of the parameters are different.</returns>

        public static bool operator !=(Flow first, Flow second)
        {
            // This is the exact negation of operator ==.
            return !first._Value.Equals(second._Value);
        }

        //------------------------------------------------------------------------------------------

        public static bool operator >(Flow first, Flow second)
        {
            // The ordering operators mirror CompareTo: empty is the smallest value and equals
            // itself. Raw double comparison would return false for every NaN case.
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

        public static bool operator >=(Flow first, Flow second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;
            if (firstValue.Equals(secondValue))
                return true;
            // Empty is not greater than or equal to a real value. The both-empty case returned
            // true above.
            if (Double.IsNaN(firstValue))
                return false;
            if (Double.IsNaN(secondValue))
                return true;
            return firstValue >= secondValue;
        }

        //------------------------------------------------------------------------------------------

        public static bool operator <(Flow first, Flow second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;
            if (firstValue.Equals(secondValue))
                return false;
            // Empty is less than every real value.
            if (Double.IsNaN(firstValue))
                return true;
            if (Double.IsNaN(secondValue))
                return false;
            return firstValue < secondValue;
        }

        //------------------------------------------------------------------------------------------

        public static bool operator <=(Flow first, Flow second)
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

        public static Flow operator +(Flow first, Flow second)
        {
            // Arithmetic never yields Empty. A NaN result from an empty operand, or from infinity
            // plus negative infinity, throws. Infinite results are still allowed through.
            Double value = first._Value + second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(value);
        }

        //------------------------------------------------------------------------------------------

        public static Flow operator -(Flow first, Flow second)
        {
            // Infinity minus infinity gives NaN and throws, as does an empty operand.
            Double value = first._Value - second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(value);
        }

        //------------------------------------------------------------------------------------------

        public static Flow operator -(Flow value)
        {
            Double internalValue = value._Value;
            // Negating Empty throws rather than returning Empty.
            if (Double.IsNaN(internalValue))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(-internalValue);
        }

        //------------------------------------------------------------------------------------------

        public static Flow operator *(Flow first, Double second)
        {
            // An empty operand or zero times infinity gives NaN and throws.
            Double value = first._Value * second;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(value);
        }

        //------------------------------------------------------------------------------------------

        public static Flow operator *(Double first, Flow second)
        {
            Double value = first * second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(value);
        }

        //------------------------------------------------------------------------------------------

        public static Flow operator *(Flow first, Percentage second)
        {
            // This relies on Percentage converting to a Double factor in this expression.
            Double value = first._Value * second;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(value);
        }

        //------------------------------------------------------------------------------------------

        public static Flow operator *(Percentage first, Flow second)
        {
            Double value = first._Value * second._Value;
            if (Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(value);
        }

        //------------------------------------------------------------------------------------------

        public static Volume operator *(Flow first, Duration second)
        {
            // Empty is checked explicitly because the NaN would otherwise pass silently into the
            // volume. An empty Duration is rejected the same way.
            if (first.IsEmpty || second._IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            // Liters per hour times hours gives liters, so no further conversion is needed.
            // Example: 0.001 m³/s = 3600 L/h, and over 0.5 h that is 1800 L.
            Double value1 = first.GetValueInUnit(FlowUnit.LiterPerHour);
            Double value2 = second.TotalHours;
            // Unlike the other operators, the product is not checked for NaN or infinity after the
            // multiplication.
            return Volume.FromLiter(value1 * value2);
        }

        //------------------------------------------------------------------------------------------

        public static Flow operator /(Flow first, Double second)
        {
            // The quotient is computed first. The zero check still rejects division by +0 or -0,
            // which would give infinity, or NaN for 0 / 0.
            Double value = first._Value / second;
            if (second == 0.0f || Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return new Flow(value);
        }

        //------------------------------------------------------------------------------------------

        public static Double operator /(Flow first, Flow second)
        {
            // The ratio of two flows is a unitless Double, e.g. 2 m³/s / 0.5 m³/s = 4. A zero
            // divisor throws.
            Double value = first._Value / second._Value;
            if (second._Value == 0.0f || Double.IsNaN(value))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return value;
        }
        #endregion

        #region Implicit interfaces implementation
        //------------------------------------------------------------------------------------------

        internal static FlowUnit InternalUnit
        {
            // All stored values and raw arithmetic are in cubic meters per second. Changing this
            // would change the meaning of existing serialized data.
            get { return FlowUnit.CubicMeterPerSecond; }
        }

        Double IDoubleConvertibleData.InternalValue
        {
            get { return _Value; }
        }

        Double IDoubleConvertibleData<Flow>.InternalValue
        {
            get { return _Value; }
        }

        Flow IDoubleConvertibleData<Flow>.FromInternalValue(Double internalValue)
        {
            // The argument is treated as already expressed in the internal unit.
            return Flow.FromSpecifiedUnit(internalValue, InternalUnit);
        }

        //------------------------------------------------------------------------------------------

        Double IDoubleConvertibleData<Flow, FlowUnit>.ToSpecifiedUnit(FlowUnit unit)
        {
            // The stored value is converted to the requested unit. Empty passes NaN to the
            // converter.
            return FlowConverter.Convert(_Value, InternalUnit, unit);
        }

        Flow IDoubleConvertibleData<Flow, FlowUnit>.FromSpecifiedUnit(Double valueInSpecifiedUnit, FlowUnit unit)
        {
            return Flow.FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        //------------------------------------------------------------------------------------------

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Flow IEmptyObtainable<Flow>.Empty
        {
            get { return Flow.Empty;  }
        }
        #endregion

        #region Internal methods
        //------------------------------------------------------------------------------------------

        internal Boolean IsZero
        {
            // This is an exact comparison with 0.0 that also matches -0.0. Tiny non-zero flows are
            // not zero.
            get { return this == Zero; }
        }

        //------------------------------------------------------------------------------------------

        internal Double GetValueInUnit(FlowUnit unit)
        {
            Double value;
            // The converter is skipped for the internal unit, so the stored value is returned
            // unchanged.
            if (unit != Flow.InternalUnit)
                value = FlowConverter.Convert(_Value, Flow.InternalUnit, unit);
            else
                value = _Value;
            return value;
        }
        #endregion

        #region Private static members
        //------------------------------------------------------------------------------------------

        private Flow(Double value)
        {
            // The constructor is private, so values come only from the factories, arithmetic,
            // deserialization, Empty and Zero. It performs no validation.
            _Value = value;
        }
        #endregion

        #region Public static members
        //------------------------------------------------------------------------------------------

        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]

        public readonly static Flow Empty = new Flow(Double.NaN);

        //------------------------------------------------------------------------------------------

        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]

        public readonly static Flow Zero = new Flow(0.0f);
        #endregion
    }
}
