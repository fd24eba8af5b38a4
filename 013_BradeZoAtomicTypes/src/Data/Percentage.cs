/*
 * Wraps one double as an immutable percentage held in the scale of InternalReference, which is
 * PercentageReference.One. NaN marks the empty value. Values come in through
 * FromSpecifiedReference, the serialization readers or the constants, and go out through the
 * conversion interface members or GetValueInReference, both of which use PercentageConverter to
 * move between references. Equality, hashing and ordering all work on the stored double with
 * Double.Equals, so Empty equals itself and ranks below every other value. The arithmetic
 * operators throw a BradeZoException on any NaN result, and the named Add, Subtract, Negate,
 * Multiply and Divide methods forward to those operators.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;
using System.Runtime.Serialization;

namespace BradeZo.AtomicTypes.Data
{
    [DataContract]
    public partial struct Percentage :
        IAtomicData,
        IXmlSerializable,                                                                     // 1. serialization
        IAtomicSerializable,                                                                  // 1. serialization
        IDoubleConvertibleData,                                                               // 2. convertible data
        IDoubleConvertibleData<Percentage>,                                                 // 3. convertible data
        IDoubleConvertibleData<Percentage, PercentageReference>,                                    // 4. convertible data
        IEmptyObtainable<Percentage>,                                                   // 5. emptiness
        IComparable<Percentage>,                                                        // 6. comparison
        IComparable,                                                                    // 6. comparison
        IEquatable<Percentage>,                                                         // 7. equatable
        IAdditionable<Percentage, Percentage>,                                            // 8. basic operations
        ISubtractible<Percentage, Percentage>,                                            // 8. basic operations
        INegatable<Percentage>,                                                           // 8. basic operations
        IMultipliable<double, Percentage>,                                                       // 9. operations
        IDivisible<Percentage, double>,                                                          // 9. operations
        IDivisible<double, Percentage>                                                           // 9. operations
    {
        // The only state, kept in the InternalReference scale; after construction it changes only
        // when a serialization reader replaces the whole struct.
        [DataMember(Name = "Value")]
        internal readonly Double _Value;

        // Stores the value as given, with no conversion and no check, so callers must already hold
        // it in the InternalReference scale.
        private Percentage(Double value)
        {
            _Value = value;
        }

        public static Percentage FromSpecifiedReference(Double value, PercentageReference reference)
        {
            // Converts from the caller's reference into the internal one, so every instance shares
            // one scale and comparisons need no conversion.
            Double valueInReference = PercentageConverter.Convert(value, reference, InternalReference);
            return new Percentage(valueInReference);
        }
    }
}
//------------------------------------------------------------------------------
// 1. Serialization
//------------------------------------------------------------------------------
namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage :                                                     // 1. serialization
        IXmlSerializable                                                                       // 1. serialization
    {
        public XmlSchema GetSchema()
        {
            // Returning null lets XmlSerializer go on without a schema.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Double value = XmlToolBox.ReadElement<Double>(reader);
            // _Value is readonly, so the whole struct is replaced; this changes only the variable
            // or box the method was called on. The value read is taken as already in the internal
            // scale, with no range or NaN check.
            this = new Percentage(value);
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes the raw internal value, which is exactly what ReadXml reads back.
            XmlToolBox.WriteElement(writer, this._Value);
        }

        String IAtomicSerializable.GetSerializationData()
        {
            // Produces the string form of the raw internal value, and FromSerializedData is its
            // inverse.
            String element = XmlToolBox.ElementToSerializableString(this._Value);
            return element;
        }

        void IAtomicSerializable.FromSerializedData(String serializedData)
        {
            Double value = XmlToolBox.SerializableStringToElement<Double>(serializedData);
            this = new Percentage(value);
        }
    }
}

#region IsEmpty

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage :
        IEmptyObtainable<Percentage>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Percentage Empty = new Percentage(Double.NaN);

        public Boolean IsEmpty
        {
            // Any NaN counts as empty, not only the instance stored in Empty.
            get { return Double.IsNaN(this._Value); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Percentage IEmptyObtainable<Percentage>.Empty
        {
            get { return Percentage.Empty; }
        }
    }
}

#endregion IsEmpty

#region Equality And ComparFisonTo

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage :
        IEquatable<Percentage>,
        IComparable<Percentage>
    {
        public override Boolean Equals(Object obj)
        {
            // A boxed value of another type, or null, is simply unequal rather than an error.
            if (!(obj is Percentage))
            {
                return false;
            }
            // Defers to operator ==, so both Equals overloads share its NaN and signed-zero
            // handling.
            return (this == (Percentage)obj);
        }

        public Boolean Equals(Percentage other)
        {
            return (this == other);
        }

        public Int32 CompareTo(Object obj)
        {
            if (obj is Percentage)
            {
                return this.CompareTo((Percentage)obj);
            }
            // Unlike Equals, an argument of another type, null included, throws instead of giving
            // a result.
            throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
        }

        public Int32 CompareTo(Percentage other)
        {
            Double first = this._Value;
            Double second = other._Value;

            // Double.Equals treats two NaNs as equal, so two empty values return 0 here before the
            // NaN checks run.
            if (first.Equals(second))
            {
                return 0;
            }

            // Empty sorts below every non-empty value. For example, with first NaN and second 0.4
            // the result is -9.
            if (Double.IsNaN(first))
            {
                return -9;
            }

            if (Double.IsNaN(second))
            {
                return 9;
            }

            // Only the sign carries meaning, and callers should not rely on the sizes 5 and 9.
            return first < second ? -5 : 5;
        }
    }
}

#endregion Equality And ComparFisonTo

#region Comparison Operators

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage
    {
        public static Boolean operator ==(Percentage first, Percentage second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;

            // Uses Double.Equals rather than == on doubles, so Empty == Empty is true and 0.0
            // equals -0.0.
            return firstValue.Equals(secondValue);
        }

        public static Boolean operator !=(Percentage first, Percentage second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;

            return !firstValue.Equals(secondValue);
        }

        public static Boolean operator >(Percentage first, Percentage second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;

            // The ordering operators follow the same order as CompareTo: equal values first, then
            // NaN as the smallest value, then the plain double comparison.
            if (firstValue.Equals(secondValue))
            {
                return false;
            }

            if (Double.IsNaN(firstValue))
            {
                return false;
            }

            if (Double.IsNaN(secondValue))
            {
                return true;
            }

            return firstValue > secondValue;
        }

        public static Boolean operator >=(Percentage first, Percentage second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;

            if (firstValue.Equals(secondValue))
            {
                return true;
            }

            if (Double.IsNaN(firstValue))
            {
                return false;
            }

            if (Double.IsNaN(secondValue))
            {
                return true;
            }

            return firstValue >= secondValue;
        }

        public static Boolean operator <(Percentage first, Percentage second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;

            if (firstValue.Equals(secondValue))
            {
                return false;
            }

            // NaN is the smallest value, so Empty < x is true for every non-empty x.
            if (Double.IsNaN(firstValue))
            {
                return true;
            }

            if (Double.IsNaN(secondValue))
            {
                return false;
            }

            return firstValue < secondValue;
        }

        public static Boolean operator <=(Percentage first, Percentage second)
        {
            Double firstValue = first._Value;
            Double secondValue = second._Value;

            if (firstValue.Equals(secondValue))
            {
                return true;
            }

            // An empty first operand is at most anything, Empty itself included.
            if (Double.IsNaN(firstValue))
            {
                return true;
            }

            if (Double.IsNaN(secondValue))
            {
                return false;
            }

            return firstValue <= secondValue;
        }
    }
}

#endregion Comparison Operators

#region HashCode And Debug

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage
    {
        public override int GetHashCode()
        {
            Double value = this._Value;

            // 0.0 and -0.0 are equal under operator == but have different bits: -0.0 has only the
            // sign bit set, which would fold to 0x80000000. Both map to 0 so that equal values
            // hash alike.
            if (value.Equals(0.0))
            {
                return 0;
            }

            Int64 hashCode = BitConverter.DoubleToInt64Bits(value);

            // Folds 64 bits to 32 by XOR of the low and high halves. For 1.0 the bits are
            // 0x3FF0000000000000, which gives 0 ^ 0x3FF00000 = 0x3FF00000.
            return ((Int32)hashCode) ^ ((Int32)(hashCode >> 32));
        }

        public override String ToString()
        {
            // Formatting is left to DebugHelper.
            return DebugHelper.GetDebugString(this);
        }
    }
}

#endregion HashCode And Debug

#region Arithmetic Operators

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage
    {
        public static Percentage operator +(Percentage first, Percentage second)
        {
            Double result = first._Value + second._Value;

            // A NaN result covers both an empty operand and infinities that cancel, such as
            // positive plus negative infinity; both cases throw.
            if (Double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Percentage(result);
        }

        public static Percentage operator -(Percentage first, Percentage second)
        {
            Double result = first._Value - second._Value;

            if (Double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Percentage(result);
        }

        public static Percentage operator -(Percentage value)
        {
            Double result = value._Value;

            // The operand is checked here because negating NaN stays NaN; any other value is
            // negated with no further check.
            if (Double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Percentage(-result);
        }

        public static Percentage operator *(Percentage first, Double second)
        {
            // A NaN result comes from an empty percentage, a NaN factor, or zero times infinity.
            Double result = first._Value * second;

            if (Double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Percentage(result);
        }

        /// <summary>
        /// Returns a plain Double rather than a Percentage, so factor * percentage and percentage *
        /// factor give different types. For example, 200 * a percentage with internal value 0.5
        /// gives 100.0.
        /// </summary>
        public static Double operator *(Double first, Percentage second)
        {
            Double result = first * second._Value;

            if (Double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return result;
        }

        public static Percentage operator /(Percentage first, Double second)
        {
            Double result = first._Value / second;

            // The quotient is worked out first. A zero divisor, -0.0 included, throws instead of
            // giving an infinity, and a NaN quotient throws too.
            if (second.Equals(0.0) || Double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Percentage(result);
        }

        public static Double operator /(Percentage first, Percentage second)
        {
            // The ratio of two percentages is a plain number: internal values 0.5 and 0.25 give
            // 2.0. A zero or NaN denominator throws.
            Double result = first._Value / second._Value;

            if (second._Value.Equals(0.0) || Double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return result;
        }
    }
}

#endregion Arithmetic Operators

#region Methods For Standards

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage :
        IAdditionable<Percentage, Percentage>,
        ISubtractible<Percentage, Percentage>,
        INegatable<Percentage>
    {
        public Percentage Add(Percentage value)
        {
            // These interface methods forward to the operators, so they throw on the same inputs.
            return this + value;
        }

        public Percentage Subtract(Percentage value)
        {
            return this - value;
        }

        public Percentage Negate()
        {
            return -this;
        }
    }
}

#endregion Methods For Standards

#region IDoubleConvertibleData<Percentage, PercentageReference> Members

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage :
        IMultipliable<Double, Percentage>,
        IDivisible<Percentage, Double>,
        IDivisible<Double, Percentage>,
        IDoubleConvertibleData<Percentage, PercentageReference>
    {
        internal static PercentageReference InternalReference
        {
            // The single internal scale; FromSpecifiedReference, the conversion members and
            // GetValueInReference all convert relative to it.
            get { return PercentageReference.One; }
        }

        public Percentage Multiply(Double value)
        {
            return this * value;
        }

        public Percentage Divide(Double value)
        {
            return this / value;
        }

        public Double Divide(Percentage value)
        {
            // Gives the ratio as a plain Double through operator /(Percentage, Percentage).
            return this / value;
        }
    }
}

#endregion Percentage Members

#region IDoubleConvertibleData<Percentage, PercentageReference> Members

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage
    {
        public Acceleration Multiply(Acceleration value)
        {
            // Each overload delegates to the * operator between Percentage and that quantity type,
            // so scaling and empty handling come from that operator.
            return this * value;
        }

        public Angle Multiply(Angle value)
        {
            return this * value;
        }

        public AngularSpeed Multiply(AngularSpeed value)
        {
            return this * value;
        }

        public Distance Multiply(Distance value)
        {
            return this * value;
        }

        public Duration Multiply(Duration value)
        {
            return this * value;
        }

        public Efficiency Multiply(Efficiency value)
        {
            return this * value;
        }

        public ElectricCurrent Multiply(ElectricCurrent value)
        {
            return this * value;
        }

        public ElectricalResistance Multiply(ElectricalResistance value)
        {
            return this * value;
        }

        public Flow Multiply(Flow value)
        {
            return this * value;
        }

        public Frequency Multiply(Frequency value)
        {
            return this * value;
        }

        public Mass Multiply(Mass value)
        {
            return this * value;
        }

        public Pressure Multiply(Pressure value)
        {
            return this * value;
        }

        public Power Multiply(Power value)
        {
            return this * value;
        }

        public Speed Multiply(Speed value)
        {
            return this * value;
        }

        public TemperatureDelta Multiply(TemperatureDelta value)
        {
            return this * value;
        }

        public Voltage Multiply(Voltage value)
        {
            return this * value;
        }

        public Volume Multiply(Volume value)
        {
            return this * value;
        }
    }
}

#endregion Percentage Members

#region Percentage Members

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage
    {
        Double IDoubleConvertibleData.InternalValue
        {
            // Returns the stored value in the internal scale without conversion; both
            // InternalValue views give the same number.
            get { return this._Value; }
        }

        Double IDoubleConvertibleData<Percentage>.InternalValue
        {
            get { return this._Value; }
        }

        Percentage IDoubleConvertibleData<Percentage>.FromInternalValue(Double internalValue)
        {
            // Passes InternalReference as the source, so the value is taken as already being in
            // the internal scale.
            return Percentage.FromSpecifiedReference(internalValue, InternalReference);
        }

        Double IDoubleConvertibleData<Percentage, PercentageReference>.ToSpecifiedUnit(PercentageReference unit)
        {
            // Converts out of the internal scale into the requested reference, the inverse of
            // FromSpecifiedUnit.
            return PercentageConverter.Convert(this._Value, InternalReference, unit);
        }

        Percentage IDoubleConvertibleData<Percentage, PercentageReference>.FromSpecifiedUnit(Double valueInSpecifiedUnit, PercentageReference unit)
        {
            // Takes the value as being in the given unit and converts it into the internal scale.
            return Percentage.FromSpecifiedReference(valueInSpecifiedUnit, unit);

        }
    }
}

#endregion Percentage Members

#region Percentage Members

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Percentage Zero = new Percentage(0.0);

        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Percentage OneHundred = new Percentage(1.0);

        internal Boolean IsZero
        {
            // An exact match through operator ==, so a value such as 1e-17 is not zero.
            get { return this == Percentage.Zero; }
        }

        internal Boolean IsOneHundred
        {
            // Also exact: only an internal value equal to 1.0 counts.
            get { return this == Percentage.OneHundred; }
        }
    }
}

#endregion Percentage Members

#region Percentage Members

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Percentage
    {
        internal Double GetValueInReference(PercentageReference reference)
        {
            // Skips the converter when the requested reference already matches, returning the
            // stored value unchanged.
            if (reference != InternalReference)
            {
                return PercentageConverter.Convert(this._Value, InternalReference, reference);
            }
            else
            {
                return this._Value;
            }
        }
    }
}

#endregion Percentage Members
