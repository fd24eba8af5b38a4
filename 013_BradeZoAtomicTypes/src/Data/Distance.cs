using System;
using System.Diagnostics;
using System.Runtime.Serialization;

using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Represents a distance.
    /// </summary>
    [DataContract]
    public struct Distance : IAtomicData, System.Xml.Serialization.IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData, IDoubleConvertibleData<Distance>, IDoubleConvertibleData<Distance, DistanceUnit>, IEmptyObtainable<Distance>, IComparable<Distance>, IComparable, IEquatable<Distance>, IAdditionable<Distance, Distance>, ISubtractible<Distance, Distance>, INegatable<Distance>, IMultipliable<double, Distance>, IMultipliable<Percentage, Distance>, IDivisible<Distance, double>, IDivisible<double, Distance>, IDivisible<Duration, Speed>, IDivisible<Speed, Duration>
    {
        /// <summary>
        /// Creates a new Distance instance from a value in a specified unit.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">A value in the specified unit.</param>
        /// <param name="unit">The unit of the value.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromSpecifiedUnit(double valueInSpecifiedUnit, DistanceUnit unit)
        {
            // The value is converted once into the internal unit on the way in. All later
            // arithmetic and comparison work on that single representation.
            return new Distance(DistanceConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Centimeter.
        /// </summary>
        /// <param name="valueInCentimeter">A value in Centimeter.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromCentimeter(double valueInCentimeter)
        {
            return FromSpecifiedUnit(valueInCentimeter, DistanceUnit.Centimeter);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Fathom.
        /// </summary>
        /// <param name="valueInFathom">A value in Fathom.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromFathom(double valueInFathom)
        {
            return FromSpecifiedUnit(valueInFathom, DistanceUnit.Fathom);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Foot.
        /// </summary>
        /// <param name="valueInFoot">A value in Foot.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromFoot(double valueInFoot)
        {
            return FromSpecifiedUnit(valueInFoot, DistanceUnit.Foot);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Hiro.
        /// </summary>
        /// <param name="valueInHiro">A value in Hiro.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromHiro(double valueInHiro)
        {
            return FromSpecifiedUnit(valueInHiro, DistanceUnit.Hiro);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Inch.
        /// </summary>
        /// <param name="valueInInch">A value in Inch.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromInch(double valueInInch)
        {
            return FromSpecifiedUnit(valueInInch, DistanceUnit.Inch);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Kilometer.
        /// </summary>
        /// <param name="valueInKilometer">A value in Kilometer.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromKilometer(double valueInKilometer)
        {
            return FromSpecifiedUnit(valueInKilometer, DistanceUnit.Kilometer);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Meter.
        /// </summary>
        /// <param name="valueInMeter">A value in Meter.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromMeter(double valueInMeter)
        {
            return FromSpecifiedUnit(valueInMeter, DistanceUnit.Meter);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Nautical Mile.
        /// </summary>
        /// <param name="valueInNauticalMile">A value in Nautical Mile.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromNauticalMile(double valueInNauticalMile)
        {
            return FromSpecifiedUnit(valueInNauticalMile, DistanceUnit.NauticalMile);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Passi Braza.
        /// </summary>
        /// <param name="valueInPassiBraza">A value in Passi Braza.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromPassiBraza(double valueInPassiBraza)
        {
            return FromSpecifiedUnit(valueInPassiBraza, DistanceUnit.PassiBraza);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in US Mile.
        /// </summary>
        /// <param name="valueInUSMile">A value in US Mile.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromUSMile(double valueInUSMile)
        {
            return FromSpecifiedUnit(valueInUSMile, DistanceUnit.USMile);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Yard.
        /// </summary>
        /// <param name="valueInYard">A value in Yard.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromYard(double valueInYard)
        {
            return FromSpecifiedUnit(valueInYard, DistanceUnit.Yard);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Kiloyard.
        /// </summary>
        /// <param name="valueInKiloYard">A value in Kiloyard.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromKiloYard(double valueInKiloYard)
        {
            return FromSpecifiedUnit(valueInKiloYard, DistanceUnit.KiloYard);
        }
        /// <summary>
        /// Creates a new Distance instance from a value in Radian.
        /// </summary>
        /// <param name="valueInRadian">A value in Radian.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance FromRadian(double valueInRadian)
        {
            return FromSpecifiedUnit(valueInRadian, DistanceUnit.Radian);
        }

        /// <summary>
        /// An empty Distance instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Distance Empty = new Distance(double.NaN);

        /// <summary>
        /// A Distance instance whose value is zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Distance Zero = new Distance(0d);

        /// <summary>
        /// Whether the instance's value is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return double.IsNaN(this._Value);
            }
        }

        #region IEquatable<Distance> Implementation

        /// <summary>
        /// Whether another object is other instance and whether current instance is equal with another one.
        /// </summary>
        /// <param name="obj">An object to compare.</param>
        /// <returns>True if another object is other instance and current instance is equal with another one, otherwise False.</returns>
        public override bool Equals(object obj)
        {
            // Boxed values of other types are never equal. There is no conversion from other
            // distance-like types.
            if (false == (obj is Distance))
                return false;

            return (this == (Distance)obj);
        }

        /// <summary>
        /// Whether current instance is equal with another one.
        /// </summary>
        /// <param name="other">An instance to compare.</param>
        /// <returns>Whether current instance is equal with another one.</returns>
        public bool Equals(Distance other)
        {
            return (this == other);
        }

        #endregion

        #region IComparable, IComparable<Distance> Implementation

        /// <summary>
        /// Compares current instance with another one.
        /// </summary>
        /// <param name="obj">An instance to compare.</param>
        /// <returns>
        /// 0 if both are equal, ComparedValueType.IsUndefined if current value is undefined, ComparedValueType.IsVeryMuchGreater if another value is undefined, greater than 0 if current value is greater than another value, otherwise lesser than 0.
        /// </returns>
        public int CompareTo(object obj)
        {
            // A non-Distance argument, including null, throws instead of returning an ordering.
            if (false == (obj is Distance))
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

            return this.CompareTo((Distance)obj);
        }

        /// <summary>
        /// Compares current instance with another one.
        /// </summary>
        /// <param name="other">An instance to compare.</param>
        /// <returns>
        /// 0 if both are equal, ComparedValueType.IsUndefined if current value is undefined, ComparedValueType.IsVeryMuchGreater if another value is undefined, greater than 0 if current value is greater than another value, otherwise lesser than 0.
        /// </returns>
        public int CompareTo(Distance other)
        {
            // Empty (NaN) is ordered below every real value. If this instance is empty the result
            // is IsUndefined, and if only the other is empty the result is IsVeryMuchGreater.
            double first = this._Value;
            double second = other._Value;

            // double.Equals treats NaN as equal to NaN, so two empty instances compare as 0 here,
            // which plain == on doubles would not do.
            if (first.Equals(second))
                return 0;

            if (double.IsNaN(first))
                return (int)ComparedValueType.IsUndefined;

            if (double.IsNaN(second))
                return (int)ComparedValueType.IsVeryMuchGreater;

            return (first < second ? (int)ComparedValueType.IsLesser : (int)ComparedValueType.IsGreater);
        }
        
        #endregion

        #region IAdditionable<Distance, Distance> Implementation

        /// <summary>
        /// Adds a value to current instance and returns the result.
        /// </summary>
        /// <param name="value">A value.</param>
        /// <returns>A sum.</returns>
        public Distance Add(Distance value)
        {
            return this + value;
        }

        #endregion

        #region ISubtractible Implementation

        /// <summary>
        /// Subtracts a value from current instance and returns the result.
        /// </summary>
        /// <param name="value">A value.</param>
        /// <returns>A result of subtraction.</returns>
        public Distance Subtract(Distance value)
        {
            return this - value;
        }

        #endregion

        #region INegatable<Distance> Implementation

        /// <summary>
        /// Negates a value.
        /// </summary>
        /// <returns>A negation.</returns>
        public Distance Negate()
        {
            return -this;
        }

        #endregion

        #region IMultipliable<double, Distance > Implementation

        /// <summary>
        /// Multiplies a value to this instance.
        /// </summary>
        /// <param name="value">A value.</param>
        /// <returns>A multiple.</returns>
        public Distance Multiply(double value)
        {
            return this * value;
        }

        #endregion

        #region IMultipliable<Percentage, Distance> Implementation

        /// <summary>
        /// Multiplies a percentage to current instance and returns the result.
        /// </summary>
        /// <param name="value">A percentage value.</param>
        /// <returns>A Distance instance.</returns>
        public Distance Multiply(Percentage value)
        {
            return this * value;
        }

        #endregion

        #region IDivisible<Distance, double> Implementation

        /// <summary>
        /// Divides this instance by a value.
        /// </summary>
        /// <param name="value">A value.</param>
        /// <returns>A quotient.</returns>
        public Distance Divide(double value)
        {
            return this / value;
        }

        #endregion

        #region IDivisible<double, Distance> Implementation

        /// <summary>
        /// Divides this instance by a value and returns the result.
        /// </summary>
        /// <param name="value">A value.</param>
        /// <returns>A quotient.</returns>
        public double Divide(Distance value)
        {
            return this / value;
        }

        #endregion

        #region IDivisible<Duration, Speed> Implementation

        /// <summary>
        /// Divides current instance by a Duration instance and returns a Speed instance.
        /// </summary>
        /// <param name="value">A Duration instance.</param>
        /// <returns>A Speed instance.</returns>
        public Speed Divide(Duration value)
        {
            return this / value;
        }

        #endregion

        #region IDivisible<Speed, Duration> Implementation

        /// <summary>
        /// Divides current instance by a Speed instance and returns a Duration instance.
        /// </summary>
        /// <param name="value">A Speed instance.</param>
        /// <returns>A Duration instance.</returns>
        public Duration Divide(Speed value)
        {
            return this / value;
        }

        #endregion

        #region GetHashCode Implementation

        /// <summary>
        /// Gets a hash code for this instance, to use when this instance is added to a set.
        /// </summary>
        /// <returns>A hash code for this instance.</returns>
        public override int GetHashCode()
        {
            var value = this._Value;
            const int doubleZeroHashCode = 0;

            // 0.0 and -0.0 are equal under double.Equals but have different bit patterns.
            // Returning a fixed hash for both keeps GetHashCode consistent with ==.
            if (value == 0)
                return doubleZeroHashCode;

            // The upper and lower 32 bits are folded together so every bit of the stored double
            // affects the hash. Equal NaNs share bits, so Empty hashes consistently too.
            var valueLong = BitConverter.DoubleToInt64Bits(value);
            return ((int)valueLong) ^ ((int)(valueLong >> 32));
        }

        #endregion

        #region ToString Implementation

        /// <summary>
        /// Gets this instance's string.
        /// </summary>
        /// <returns>A string.</returns>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Returns an XmlSchema that describes the XML representation of the instance that is produced by the System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter) method and consumed by the System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader) method.
        /// </summary>
        /// <returns>An instance that describes the XML representation of the instance produced by the System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter) method and consumed by the System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader) method.</returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // IXmlSerializable implementations conventionally return null here, and the serializer
            // does not rely on the schema.
            return null;
        }
        /// <summary>
        /// Generates an instance from its XML representation.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader stream from which the instance is deserialized.</param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // IXmlSerializable requires a parameterless instance method, so the struct replaces
            // itself by assigning to this.
            this = new Distance(XmlToolBox.ReadElement<double>(reader));
        }
        /// <summary>
        /// Converts an instance into its XML representation.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter stream to which the instance is serialized.</param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Only the raw internal-unit double is written, so the XML value is in the internal
            // unit, not in any display unit.
            XmlToolBox.WriteElement(writer, _Value);
        }

        #endregion

        #region IAtomicSerializable Members

        string IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementToSerializableString(_Value);
        }
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Like ReadXml, this overwrites the whole struct from the stored double, which is in
            // the internal unit.
            this = new Distance(XmlToolBox.SerializableStringToElement<double>(serializedData));
        }

        #endregion

        #region Compare Operator Overrides

        /// <summary>
        /// Whether a value is equal to another one.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>Whether a value is equal to another one.</returns>
        public static bool operator ==(Distance first, Distance second)
        {
            // double.Equals is used instead of == so that Empty == Empty is true. This keeps
            // equality reflexive for dictionary and set use. It also makes 0.0 and -0.0 equal.
            return first._Value.Equals(second._Value);
        }
        /// <summary>
        /// Whether a value is not equal to another one.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>Whether a value is not equal to another one.</returns>
        public static bool operator !=(Distance first, Distance second)
        {
            return !first._Value.Equals(second._Value);
        }
        /// <summary>
        /// Whether a Distance is greater than another one.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>Whether a Distance is greater than another one.</returns>
        public static bool operator >(Distance first, Distance second)
        {
            // The relational operators follow the same ordering as CompareTo: Empty is the
            // smallest value and equals only itself. For example, Empty < Zero is true and Empty
            // <= Empty is true.
            double firstValue = first._Value, secondValue = second._Value;

            if (firstValue.Equals(secondValue))
                return false;

            if (double.IsNaN(firstValue))
                return false;

            if (double.IsNaN(secondValue))
                return true;

            return (firstValue > secondValue);
        }
        /// <summary>
        /// Whether a Distance is greater than or equal to another one.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>Whether a Distance is greater than or equal to another one.</returns>
        public static bool operator >=(Distance first, Distance second)
        {
            double firstValue = first._Value, secondValue = second._Value;

            if (firstValue.Equals(secondValue))
                return true;

            if (double.IsNaN(firstValue))
                return false;

            if (double.IsNaN(secondValue))
                return true;

            return (firstValue >= secondValue);
        }
        /// <summary>
        /// Whether a Distance is less than another one.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>Whether a Distance is less than another one.</returns>
        public static bool operator <(Distance first, Distance second)
        {
            double firstValue = first._Value, secondValue = second._Value;

            if (firstValue.Equals(secondValue))
                return false;

            if (double.IsNaN(firstValue))
                return true;

            if (double.IsNaN(secondValue))
                return false;

            return (firstValue < secondValue);
        }
        /// <summary>
        /// Whether a Distance is less than or equal to another one.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>Whether a Distance is less than or equal to another one.</returns>
        public static bool operator <=(Distance first, Distance second)
        {
            double firstValue = first._Value, secondValue = second._Value;

            if (firstValue.Equals(secondValue))
                return true;

            if (double.IsNaN(firstValue))
                return true;

            if (double.IsNaN(secondValue))
                return false;

            return (firstValue <= secondValue);
        }
        #endregion

        #region Numeric Operator Overrides

        /// <summary>
        /// Adds a Distance instance to another one and returns the result.
        /// </summary>
        /// <param name="first">First Distance instance.</param>
        /// <param name="second">Second Distance instance.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator +(Distance first, Distance second)
        {
            // A NaN result means an operand was Empty, or the operation was undefined, such as
            // adding opposite infinities. Arithmetic therefore never produces an Empty value; it
            // throws instead.
            var valueRetVal = first._Value + second._Value;

            if (double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(valueRetVal);
        }
        /// <summary>
        /// Subtracts a Distance instance with another one.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator -(Distance first, Distance second)
        {
            var valueRetVal = first._Value - second._Value;

            if (double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(valueRetVal);
        }
        /// <summary>
        /// Negates a Distance instance.
        /// </summary>
        /// <param name="value">A Distance instance.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator -(Distance value)
        {
            // Negating Empty throws, unlike the comparison operators, which accept Empty.
            var valueRetVal = value._Value;

            if (double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(-(valueRetVal));
        }
        /// <summary>
        /// Multiplies a double value to a Distance instance.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A double value.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator *(Distance first, double second)
        {
            var valueRetVal = first._Value * second;

            if (double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(valueRetVal);
        }
        /// <summary>
        /// Multiplies a Distance instance to a double value and returns a Distance instance.
        /// </summary>
        /// <param name="first">A double value.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator *(double first, Distance second)
        {
            var valueRetVal = first * second._Value;

            if (double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(valueRetVal);
        }
        /// <summary>
        /// Multiplies a Percentage instance to a Distance instance and returns a Distance instance.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Percentage instance.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator *(Distance first, Percentage second)
        {
            // The Percentage is multiplied directly with the stored double. The result stays in
            // the internal unit.
            var valueRetVal = first._Value * second;

            if (double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(valueRetVal);
        }
        /// <summary>
        /// Multiplies a Distance instance to a Percentage instance and returns a Distance instance.
        /// </summary>
        /// <param name="first">A Percentage instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator *(Percentage first, Distance second)
        {
            var valueRetVal = first._Value * second._Value;

            if (double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(valueRetVal);
        }
        /// <summary>
        /// Divides a Distance instance by a double value.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A double value.</param>
        /// <returns>A Distance instance.</returns>
        public static Distance operator /(Distance first, double second)
        {
            var valueRetVal = first._Value / second;

            // The zero divisor is checked explicitly because x / 0 gives infinity, not NaN, and
            // would otherwise pass the NaN test.
            if ((second == 0d) || double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Distance(valueRetVal);
        }
        /// <summary>
        /// Divides a Distance instance by another one and returns a double value.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Distance instance.</param>
        /// <returns>A double value.</returns>
        public static double operator /(Distance first, Distance second)
        {
            var valueRetVal = first._Value / second._Value;

            // Dividing two distances gives a unitless ratio in the internal unit, for example 3 km
            // / 1.5 km = 2. A zero divisor is rejected for the same reason as the double overload.
            if ((second._Value == 0d) || double.IsNaN(valueRetVal))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return valueRetVal;
        }
        /// <summary>
        /// Divides a Distance instance by a Duration instance and returns a Speed instance.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Duration instance.</param>
        /// <returns>A Speed instance.</returns>
        public static Speed operator /(Distance first, Duration second)
        {
            // Dividing distance by time must reject empty inputs before the zero check, because an
            // empty operand would otherwise reach the unit conversion and produce a meaningless
            // speed instead of a clear ArgumentIsEmpty error.
            if (first.IsEmpty || second._IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            
            if (second.IsZero)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // The variable name says seconds, but the value is in milliseconds. The multiplication
            // by 1000 on the next line turns metres per millisecond into metres per second.
            var durationTotalSeconds = second.TotalMilliseconds;

            // return meter per second value of speed unit
            return Speed.FromMeterPerSecond(DistanceConverter.Convert(first._Value, InternalUnit, DistanceUnit.Meter) / durationTotalSeconds * 1000);
        }
        /// <summary>
        /// Divides a Distance instance by a Speed instance and returns a Duration instance.
        /// </summary>
        /// <param name="first">A Distance instance.</param>
        /// <param name="second">A Speed instance.</param>
        /// <returns>A Duration instance.</returns>
        public static Duration operator /(Distance first, Speed second)
        {
            // Empty operands are rejected before the zero check, so an empty speed is reported as
            // empty and not as out of range.
            if (first.IsEmpty || second.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

            if (second.IsZero)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            
            // The speed is brought into metres per second so that dividing metres by it gives
            // seconds. Example: 100 m at 5 m/s gives a Duration of 20 seconds.
            var speedDoubleValue = SpeedConverter.Convert(second._Value, Speed.InternalUnit, SpeedUnit.MeterPerSecond);

            return Duration.FromSpecifiedUnit((DistanceConverter.Convert(first._Value, InternalUnit, DistanceUnit.Meter) / speedDoubleValue), DurationUnit.Second);
        }

        #endregion

        #region Internals

        #region IDoubleConvertibleData Implementation
        /// <summary>
        /// Every Distance stores its value in this unit, and all factories, conversions and the
        /// serialized "Value" member assume it. Changing it would change the meaning of every
        /// stored or serialized value.
        /// </summary>
        internal static DistanceUnit InternalUnit
        {
            get
            {
                return DistanceUnit.Radian;
            }
        }
        double IDoubleConvertibleData.InternalValue
        {
            get
            {
                return this._Value;
            }
        }
        double IDoubleConvertibleData<Distance>.InternalValue
        {
            get
            {
                return this._Value;
            }
        }
        Distance IDoubleConvertibleData<Distance>.FromInternalValue(double internalValue)
        {
            // The source and target units are the same here, so the value is expected to pass
            // through unchanged. It still goes through the common factory path.
            return FromSpecifiedUnit(internalValue, InternalUnit);
        }
        double IDoubleConvertibleData<Distance, DistanceUnit>.ToSpecifiedUnit(DistanceUnit unit)
        {
            return DistanceConverter.Convert(_Value, InternalUnit, unit);
        }
        Distance IDoubleConvertibleData<Distance, DistanceUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, DistanceUnit unit)
        {
            return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        #endregion

        #region IEmptyObtainable<Distance> Implementation

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Distance IEmptyObtainable<Distance>.Empty
        {
            get
            {
                return Empty;
            }
        }

        #endregion

        #region Private Members
        /// <summary>
        /// Whether this instance's value is zero.
        /// </summary>
        internal bool IsZero
        {
            get
            {
                // Because == uses double.Equals, both 0.0 and -0.0 count as zero here.
                return (this == Distance.Zero);
            }
        }
        internal double GetValueInUnit(DistanceUnit unit)
        {
            // When the requested unit is the internal one, the converter is skipped and the stored
            // value is returned exactly.
            if (unit == InternalUnit) 
                return this._Value;
            
            return DistanceConverter.Convert(this._Value, InternalUnit, unit);
        }
        /// <summary>
        /// This is the single stored field and the data contract member "Value". It holds the
        /// distance in InternalUnit, and NaN stands for Empty.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;

        /// <summary>
        /// The constructor is private so that every public path goes through FromSpecifiedUnit, or
        /// through Empty and Zero, which already hold internal-unit values.
        /// </summary>
        private Distance(double value)
        {
            this._Value = value;
        }
        #endregion    
        #endregion
    }
}
