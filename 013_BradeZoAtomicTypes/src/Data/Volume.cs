using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Represents a volume with a variety of units.
    /// </summary>
    [DataContract]
    public struct Volume :
        IAtomicData,
        IXmlSerializable,
        IAtomicSerializable,
        IDoubleConvertibleData,
        IDoubleConvertibleData<Volume>,
        IDoubleConvertibleData<Volume, VolumeUnit>,
        IEmptyObtainable<Volume>,
        IComparable<Volume>,
        IComparable,
        IEquatable<Volume>,
        IAdditionable<Volume, Volume>,
        ISubtractible<Volume, Volume>,
        INegatable<Volume>,
        IMultipliable<double, Volume>,
        IMultipliable<Percentage, Volume>,
        IDivisible<Volume, double>,
        IDivisible<double, Volume>,
        IDivisible<Duration, Flow>,
        IDivisible<Flow, Duration>
    {
        /// <summary>
        /// The value is always stored in cubic meters; every factory converts into this unit first,
        /// and NaN marks an empty volume.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;

        /// <summary>
        /// Represents an empty volume.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Volume Empty = new Volume(double.NaN);

        /// <summary>
        /// Represents a zero volume.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Volume Zero = new Volume(0d);

        /// <summary>
        /// Private so every public path goes through a unit conversion; arithmetic operators use it
        /// directly because their operands are already in cubic meters.
        /// </summary>
        private Volume(double value)
        {
            _Value = value;
        }

        internal static VolumeUnit InternalUnit
        {
            get { return VolumeUnit.CubicMeter; }
        }

        /// <summary>
        /// Compares by value, so a negative zero counts as zero because double.Equals treats 0.0
        /// and -0.0 as equal.
        /// </summary>
        internal bool IsZero
        {
            get { return this == Zero; }
        }

        internal double GetValueInUnit(VolumeUnit unit)
        {
            // Skipping the converter for the internal unit returns the stored double unchanged,
            // with no rounding from a conversion.
            if (unit != InternalUnit)
            {
                return VolumeConverter.Convert(_Value, InternalUnit, unit);
            }

            return _Value;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Volume"/> structure from a non-null value with the specified unit.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">A non-null value that is expressed with the <paramref name="unit"/>.</param>
        /// <param name="unit">One of the enumeration values that indicates the unit of the specified value.</param>
        /// <returns>A new instance of the <see cref="Volume"/> structure.</returns>
        public static Volume FromSpecifiedUnit(double valueInSpecifiedUnit, VolumeUnit unit)
        {
            // NaN input is not rejected here, so passing double.NaN yields an instance equal to
            // Empty.
            return new Volume(VolumeConverter.Convert(valueInSpecifiedUnit, unit, Volume.InternalUnit));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Volume"/> structure from a non-null value with the <see cref="VolumeUnit.CanadianGallon"/> unit.
        /// </summary>
        /// <param name="valueInCanadianGallon">A non-null value that is expressed with the <see cref="VolumeUnit.CanadianGallon"/> unit.</param>
        /// <returns>A new instance of the <see cref="Volume"/> structure.</returns>
        public static Volume FromCanadianGallon(double valueInCanadianGallon)
        {
            return Volume.FromSpecifiedUnit(valueInCanadianGallon, VolumeUnit.CanadianGallon);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Volume"/> structure from a non-null value with the <see cref="VolumeUnit.CubicMeter"/> unit.
        /// </summary>
        /// <param name="valueInCubicMeter">A non-null value that is expressed with the <see cref="VolumeUnit.CubicMeter"/> unit.</param>
        /// <returns>A new instance of the <see cref="Volume"/> structure.</returns>
        public static Volume FromCubicMeter(double valueInCubicMeter)
        {
            return Volume.FromSpecifiedUnit(valueInCubicMeter, VolumeUnit.CubicMeter);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Volume"/> structure from a non-null value with the <see cref="VolumeUnit.Gallon"/> unit.
        /// </summary>
        /// <param name="valueInGallon">A non-null value that is expressed with the <see cref="VolumeUnit.Gallon"/> unit.</param>
        /// <returns>A new instance of the <see cref="Volume"/> structure.</returns>
        public static Volume FromGallon(double valueInGallon)
        {
            return Volume.FromSpecifiedUnit(valueInGallon, VolumeUnit.Gallon);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Volume"/> structure from a non-null value with the <see cref="VolumeUnit.Liter"/> unit.
        /// </summary>
        /// <param name="valueInLiter">A non-null value that is expressed with the <see cref="VolumeUnit.Liter"/> unit.</param>
        /// <returns>A new instance of the <see cref="Volume"/> structure.</returns>
        public static Volume FromLiter(double valueInLiter)
        {
            return Volume.FromSpecifiedUnit(valueInLiter, VolumeUnit.Liter);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty
        {
            // NaN is the only empty marker; infinities are not empty and pass through arithmetic
            // unchecked.
            get { return double.IsNaN(_Value); }
        }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns>
        /// <b>true</b> if <paramref name="obj"/> and this instance are the same type and represent the same value; otherwise, <b>false</b>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (!(obj is Volume))
            {
                return false;
            }

            return this == (Volume)obj;
        }

        /// <summary>
        /// Returns a value indicating whether the value of this instance is equal to the value of the specified <see cref="Volume"/> instance.
        /// </summary>
        /// <param name="other">A <see cref="Volume"/> object to compare to this instance.</param>
        /// <returns>
        /// <b>true</b> if <paramref name="other"/> and this instance represent the same value; otherwise, <b>false</b>.
        /// </returns>
        public bool Equals(Volume other)
        {
            return this == other;
        }

        /// <summary>
        /// Compares this instance to a specified object and returns an integer that indicates whether the value
        /// of this instance is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and the value parameter.
        ///    Less than zero - This instance is less than value.
        ///    Zero - This instance is equal to obj.
        ///    Greater than zero - This instance is greater than value.
        /// </returns>
        public int CompareTo(object obj)
        {
            if (obj is Volume)
            {
                return CompareTo((Volume)obj);
            }

            throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
        }

        /// <summary>
        /// Compares this instance to a specified <see cref="Volume"/> object and returns
        /// an integer that indicates whether the value of this instance is less than, equal to,
        /// or greater than the value of the specified <see cref="Volume"/> object.
        /// </summary>
        /// <param name="other">A <see cref="Volume"/> object to compare to this instance.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and the value parameter.
        ///    Less than zero - This instance is less than value.
        ///    Zero - This instance is equal to value.
        ///    Greater than zero - This instance is greater than value.
        /// </returns>
        public int CompareTo(Volume other)
        {
            // Ordering puts Empty below every number, including negative infinity, so sorting a
            // list places empty volumes first.
            double thisValue = _Value;
            double otherValue = other._Value;

            // double.Equals treats NaN as equal to NaN, so two empty volumes compare as 0 before
            // the NaN checks below run.
            if (thisValue.Equals(otherValue))
            {
                return 0;
            }

            if (double.IsNaN(thisValue))
            {
                // Only the sign of the result is meaningful; callers must not rely on the
                // magnitudes 9 or 5.
                return -9;
            }

            if (double.IsNaN(otherValue))
            {
                return 9;
            }

            return (thisValue < otherValue) ? -5 : 5;
        }

        /// <summary>
        /// Adds the specified value to the value of this instance.
        /// </summary>
        /// <param name="value">A <see cref="Volume"/> value to be added to this instance.</param>
        /// <returns>The result of the addition.</returns>
        public Volume Add(Volume value)
        {
            return this + value;
        }

        /// <summary>
        /// Subtracts the specified value from the value of this instance.
        /// </summary>
        /// <param name="value">A <see cref="Volume"/> value to be subtracted from this instance.</param>
        /// <returns>The result of the subtraction.</returns>
        public Volume Subtract(Volume value)
        {
            return this - value;
        }

        /// <summary>
        /// Returns a <see cref="Volume"/> whose value is the negation of the value of this instance.
        /// </summary>
        /// <returns>The result of the negation.</returns>
        public Volume Negate()
        {
            return -this;
        }

        /// <summary>
        /// Multiplies the value of this instance by the specified value.
        /// </summary>
        /// <param name="value">A non-null value to multiply with this instance.</param>
        /// <returns>The result of the multiplication.</returns>
        public Volume Multiply(double value)
        {
            return this * value;
        }

        /// <summary>
        /// Divides the value of this instance by the specified value.
        /// </summary>
        /// <param name="value">A non-zero non-null value to divide with this instance.</param>
        /// <returns>The result of the division.</returns>
        public Volume Divide(double value)
        {
            return this / value;
        }

        /// <summary>
        /// Multiplies the value of this instance by the specified value.
        /// </summary>
        /// <param name="value">A percentage value to multiply with this instance.</param>
        /// <returns>The result of the multiplication.</returns>
        public Volume Multiply(Percentage value)
        {
            return this * value;
        }

        /// <summary>
        /// Divides the value of this instance by the specified value.
        /// </summary>
        /// <param name="value">A volume value to divide with this instance.</param>
        /// <returns>The result of the division.</returns>
        public double Divide(Volume value)
        {
            return this / value;
        }

        /// <summary>
        /// Divides the value of this instance by the specified value.
        /// </summary>
        /// <param name="value">A duration value to divide with this instance.</param>
        /// <returns>The result of the division.</returns>
        public Flow Divide(Duration value)
        {
            return this / value;
        }

        /// <summary>
        /// Divides the value of this instance by the specified value.
        /// </summary>
        /// <param name="value">A flow value to divide with this instance.</param>
        /// <returns>The result of the division.</returns>
        public Duration Divide(Flow value)
        {
            return this / value;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Consistent with equality because both use double.Equals and double.GetHashCode,
            // which agree for NaN and for signed zeros.
            return _Value.GetHashCode();
        }

        /// <summary>
        /// Returns a debug string representation of this instance.
        /// </summary>
        /// <returns>A debug string representation of this instance.</returns>
        public override string ToString()
        {
            return BradeZo.AtomicTypes.Internal.DebugHelper.GetDebugString(this);
        }

#region IDoubleConvertibleData
        double IDoubleConvertibleData.InternalValue
        {
            get { return _Value; }
        }

        double IDoubleConvertibleData<Volume>.InternalValue
        {
            get { return _Value; }
        }

        Volume IDoubleConvertibleData<Volume>.FromInternalValue(double internalValue)
        {
            // The value is already in cubic meters, so this conversion is from the internal unit
            // to itself.
            return FromSpecifiedUnit(internalValue, InternalUnit);
        }

        double IDoubleConvertibleData<Volume, VolumeUnit>.ToSpecifiedUnit(VolumeUnit unit)
        {
            return VolumeConverter.Convert(_Value, InternalUnit, unit);
        }

        Volume IDoubleConvertibleData<Volume, VolumeUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, VolumeUnit unit)
        {
            return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }
#endregion

#region IEmptyObtainable
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Volume IEmptyObtainable<Volume>.Empty
        {
            get { return Empty; }
        }
#endregion

#region IXmlSerializable
        /// <summary>
        /// This method is reserved and should not be used. When implementing the <see cref="IXmlSerializable" /> 
        /// interface, you should return <c>null</c> (Nothing in Visual Basic) from this method, and instead, 
        /// if specifying a custom schema is required, apply the <see cref="BradeZo.AtomicTypes.Internal.XmlSchemaProviderAttribute" /> to the class.
        /// </summary>
        /// <returns>This method returns <c>null</c>.</returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Generates an object from an XmlReader stream.
        /// </summary>
        /// <param name="reader">An {System.Xml.XmlReader} stream from which the object is to be deserialized.</param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Assigning to this replaces the whole struct; the value read is not validated, so a
            // NaN in the XML gives Empty.
            this = new Volume(
                XmlToolBox.ReadElement<double>(reader));
        }

        /// <summary>
        /// Converts an object into an {System.Xml.XmlWriter} stream.
        /// </summary>
        /// <param name="writer">The {System.Xml.XmlWriter} stream to which the object is serialized.</param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlToolBox.WriteElement(writer, _Value);
        }
#endregion

#region IAtomicSerializable
        string IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementToSerializableString(_Value);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Same as ReadXml: the parsed double is taken as cubic meters without range checks.
            this = new Volume(
                XmlToolBox.SerializableStringToElement<double>(serializedData));
        }
#endregion

#region Binary
        /// <summary>
        /// Gives a value indicating whether two instances are equal.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> represents the same value as <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator ==(Volume first, Volume second)
        {
            // double.Equals is used instead of == so that Empty equals Empty; with == a NaN would
            // never be equal to itself.
            return first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Gives a value indicating whether two instances are not equal.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> does not represent the same value as <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator !=(Volume first, Volume second)
        {
            return !first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Gives a value indicating whether the first instance is greater than the second.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> is greater than <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator >(Volume first, Volume second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;

            // Empty is the smallest value, so an empty left side is never greater than anything.
            if (firstValue.Equals(secondValue) || double.IsNaN(firstValue))
            {
                return false;
            }

            if (double.IsNaN(secondValue))
            {
                return true;
            }

            return firstValue > secondValue;
        }

        /// <summary>
        /// Gives a value indicating whether the first instance is greater than or equal to the second.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> is greater than or equal to <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator >=(Volume first, Volume second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;

            // Equal values, including two empty volumes, satisfy >= before the NaN ordering is
            // applied.
            if (firstValue.Equals(secondValue))
            {
                return true;
            }

            if (double.IsNaN(firstValue))
            {
                return false;
            }

            if (double.IsNaN(secondValue))
            {
                return true;
            }

            return firstValue >= secondValue;
        }

        /// <summary>
        /// Gives a value indicating whether the first instance is less than the second.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> is less than <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator <(Volume first, Volume second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;

            if (firstValue.Equals(secondValue))
            {
                return false;
            }

            // An empty left side is less than any non-empty right side, matching CompareTo.
            if (double.IsNaN(firstValue))
            {
                return true;
            }

            if (double.IsNaN(secondValue))
            {
                return false;
            }

            return firstValue < secondValue;
        }

        /// <summary>
        /// Gives a value indicating whether the first instance is less than or equal to the second.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns>
        /// <b>true</b> if <paramref name="first"/> is less than or equal to <paramref name="second"/>;
        /// otherwise, <b>false</b>.
        /// </returns>
        public static bool operator <=(Volume first, Volume second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;

            // An empty left side is less than or equal to everything, because Empty sorts first.
            if (firstValue.Equals(secondValue) || double.IsNaN(firstValue))
            {
                return true;
            }

            if (double.IsNaN(secondValue))
            {
                return false;
            }

            return firstValue <= secondValue;
        }
#endregion

#region Additive operator
        /// <summary>
        /// Adds the specified values.
        /// </summary>
        /// <param name="first">The first value to add.</param>
        /// <param name="second">The second value to add.</param>
        /// <returns>The result of the addition.</returns>
        public static Volume operator +(Volume first, Volume second)
        {
            // Adding Empty gives NaN and throws, so arithmetic never silently produces an empty
            // volume; infinity plus negative infinity also throws here.
            double value = (first._Value + second._Value);

            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Volume(value);
        }

        /// <summary>
        /// Subtracts the specified values.
        /// </summary>
        /// <param name="first">The value to subtract from.</param>
        /// <param name="second">The value to subtract.</param>
        /// <returns>The result of the subtraction.</returns>
        public static Volume operator -(Volume first, Volume second)
        {
            double value = (first._Value - second._Value);

            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            
            return new Volume(value);
        }

        /// <summary>
        /// Negates the specified value.
        /// </summary>
        /// <param name="value">The value to negate.</param>
        /// <returns>The negation of the value.</returns>
        public static Volume operator -(Volume value)
        {
            // The check comes before negation so that negating Empty throws instead of returning
            // another NaN.
            double result = value._Value;

            if (double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            
            return new Volume(-result);
        }
#endregion

#region Multiply operator
        /// <summary>
        /// Multiplies the specified values.
        /// </summary>
        /// <param name="first">The first value to multiply.</param>
        /// <param name="second">The second value to multiply.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Volume operator *(double first, Volume second)
        {
            // Zero times infinity is NaN and is rejected like an empty operand.
            double value = (first * second._Value);

            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            
            return new Volume(value);
        }

        /// <summary>
        /// Multiplies the specified values.
        /// </summary>
        /// <param name="first">The first value to multiply.</param>
        /// <param name="second">The second value to multiply.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Volume operator *(Volume first, double second)
        {
            double value = (first._Value * second);

            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            
            return new Volume(value);
        }

        /// <summary>
        /// Multiplies the specified values.
        /// </summary>
        /// <param name="first">The first value to multiply.</param>
        /// <param name="second">The second value to multiply.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Volume operator *(Volume first, Percentage second)
        {
            // This multiplies by the Percentage value through a conversion to double; the
            // Percentage-first overload reads its _Value field directly, so the two orders may
            // scale differently.
            double value = (first._Value * second);

            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            
            return new Volume(value);
        }

        /// <summary>
        /// Multiplies the specified values.
        /// </summary>
        /// <param name="first">The first value to multiply.</param>
        /// <param name="second">The second value to multiply.</param>
        /// <returns>The result of the multiplication.</returns>
        public static Volume operator *(Percentage first, Volume second)
        {
            double value = (first._Value * second._Value);

            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Volume(value);
        }
#endregion

#region Divide operator
        /// <summary>
        /// Divides the specified values.
        /// </summary>
        /// <param name="first">The value to divide by.</param>
        /// <param name="second">The value to divide.</param>
        /// <returns>The result of the division.</returns>
        public static Volume operator /(Volume first, double second)
        {
            double value = (first._Value / second);

            // The zero check is needed because a non-zero volume divided by zero gives infinity
            // rather than NaN, which the NaN test alone would let through.
            if ((second == 0d) || double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Volume(value);
        }

        /// <summary>
        /// Divides the specified values.
        /// </summary>
        /// <param name="first">The value to divide by.</param>
        /// <param name="second">The value to divide.</param>
        /// <returns>The result of the division.</returns>
        public static double operator /(Volume first, Volume second)
        {
            double result = (first._Value / second._Value);

            // Rejects a zero divisor for the same reason; 0 divided by 0 would be caught by the
            // NaN test anyway.
            if ((second._Value == 0d) || double.IsNaN(result))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            return result;
        }

        /// <summary>
        /// Divides the specified values.
        /// </summary>
        /// <param name="first">The value to divide by.</param>
        /// <param name="second">The value to divide.</param>
        /// <returns>The result of the division.</returns>
        public static Flow operator /(Volume first, Duration second)
        {
            // Emptiness is checked first so an empty operand reports ArgumentIsEmpty rather than
            // out of range.
            if (first.IsEmpty || second._IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            if (second.IsZero)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Both operands are brought into liters and hours so the quotient is directly in
            // liters per hour; for example 2 cubic meters over 4 hours is 2000 L / 4 h = 500 L/h.
            double volumeInLiter = first.GetValueInUnit(VolumeUnit.Liter);
            double durationInHour = second.TotalHours;

            return Flow.FromSpecifiedUnit(volumeInLiter / durationInHour, FlowUnit.LiterPerHour);
        }

        /// <summary>
        /// Divides the specified values.
        /// </summary>
        /// <param name="first">The value to divide by.</param>
        /// <param name="second">The value to divide.</param>
        /// <returns>The result of the division.</returns>
        public static Duration operator /(Volume first, Flow second)
        {
            if (first.IsEmpty || second.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            if (second.IsZero)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // For example 1 cubic meter at 250 L/h is 1000 / 250 = 4 hours.
            double volumeInLiter = first.GetValueInUnit(VolumeUnit.Liter);
            double flowInLiterPerHour = second.GetValueInUnit(FlowUnit.LiterPerHour);

            return Duration.FromSpecifiedUnit(volumeInLiter / flowInLiterPerHour, DurationUnit.Hour);
        }
#endregion
    }
}
