using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Represents an acceleration defined by its value.
    /// </summary>
    [DataContract]
    public struct Acceleration : IAtomicData, IXmlSerializable, IAtomicSerializable,
        IDoubleConvertibleData, IDoubleConvertibleData<Acceleration>, IDoubleConvertibleData<Acceleration, AccelerationUnit>, IEmptyObtainable<Acceleration>,
        IComparable<Acceleration>, IComparable, IEquatable<Acceleration>,
        IAdditionable<Acceleration, Acceleration>,
        ISubtractible<Acceleration, Acceleration>,
        INegatable<Acceleration>,
        IMultipliable<double, Acceleration>, IMultipliable<Percentage, Acceleration>, IMultipliable<Duration, Speed>,
        IDivisible<Acceleration, double>, IDivisible<double, Acceleration>
    {
        #region "static members"

        /// <summary>
        /// Represents an empty <see cref="Acceleration"/>.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Acceleration Empty = new Acceleration(Double.NaN);
        /// <summary>
        /// Represents an Acceleration with value zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Acceleration Zero = new Acceleration(0.0d);

        /// <summary>
        /// Constructs and returns an <see cref="Acceleration"/> by using a given value and <see cref="AccelerationUnit">unit</see>.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">The value of the acceleration in the specified unit.</param>
        /// <param name="unit">The unit which corresponds to the given value.</param>
        /// <returns>An <see cref="Acceleration"/> equal to <paramref name="valueInSpecifiedUnit"/> with a specified unit <paramref name="unit"/>.</returns>
        public static Acceleration FromSpecifiedUnit(double valueInSpecifiedUnit, AccelerationUnit unit)
        {
            // Every instance stores its value in InternalUnit (m/s²), so the input is converted
            // once here and every operator can then work on _Value directly. NaN passes through
            // unchanged and produces Empty.
            return (new Acceleration(AccelerationConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit)));
        }

        /// <summary>
        /// Constructs an returns an <see cref="Acceleration"/> by using a value in meter per second square.
        /// </summary>
        /// <param name="valueInMeterPerSecondSquared">The value, in meter per second square, defining a Acceleration.</param>
        /// <returns>An <see cref="Acceleration"/> equal to <paramref name="valueInMeterPerSecondSquared"/> in meter per second square.</returns>
        public static Acceleration FromMeterPerSecondSquared(double valueInMeterPerSecondSquared)
        {
            return (FromSpecifiedUnit(valueInMeterPerSecondSquared, AccelerationUnit.MeterPerSecondSquared));
        }

        /// <summary>
        /// Constructs an returns an <see cref="Acceleration"/> by using a value in knot per second.
        /// </summary>
        /// <param name="valueInKnotPerSecond">The value, in knot per second, defining a Acceleration.</param>
        /// <returns>An <see cref="Acceleration"/> equal to <paramref name="valueInKnotPerSecond"/> in knot per second.</returns>
        public static Acceleration FromKnotPerSecond(double valueInKnotPerSecond)
        {
            return (FromSpecifiedUnit(valueInKnotPerSecond, AccelerationUnit.KnotPerSecond));
        }

        #endregion

        #region "main operations"

        /// <summary>
        /// Returns true if the <see cref="Acceleration"/> is equal to <see cref="Acceleration.Empty"/>.
        /// </summary>
        public bool IsEmpty
        {
            // Empty is encoded as NaN, so any value built from NaN counts as empty, not only the
            // Empty field itself.
            get { return Double.IsNaN(_Value); }
        }

        /// <summary>
        /// Determines whether the current <see cref="Acceleration"/> instance is equal to the specified <see cref="Object"/>.
        /// </summary>
        /// <param name="obj">An object that represents an <see cref="Acceleration"/>.</param>
        /// <returns>true if the <see cref="Object"/> is equal to this <see cref="Acceleration"/>; otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is Acceleration)) return (false);
            // This delegates to ==, which uses Double.Equals. Two empty values are therefore equal
            // here, unlike a raw NaN == NaN comparison on doubles.
            return (this == ((Acceleration) obj));
        }

        /// <summary>
        /// Determines whether the current <see cref="Acceleration"/> instance is equal to the given <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="other">An <see cref="Acceleration"/> that must be equal to the current instance.</param>
        /// <returns>True if the specified <see cref="Acceleration"/> is equal to the current instance, false if not.</returns>
        public bool Equals(Acceleration other)
        {
            return (this == other);
        }

        /// <summary>
        /// Compares this instance to a specified object and returns an indication of their relative values.
        /// </summary>
        /// <param name="obj">An object to compare to the current <see cref="Acceleration"/>.</param>
        /// <returns>
        /// <list type="table">
        /// <listheader><term>Return value</term><description>Description</description></listheader>
        /// <item><term>Positive number</term><description>If this instance is greater than object.</description></item>
        /// <item><term>Zero</term><description>If this instance is equal to object.</description></item>
        /// <item><term>Negative number</term><description>If this instance is less than object.</description></item>
        /// </list></returns>
        /// <exception cref="BradeZoException">If the specified object is not an <see cref="Acceleration"/>.</exception>
        public int CompareTo(object obj)
        {
            // A mismatched type throws instead of returning a sort order. Null also throws,
            // because "is" fails on null.
            if (!(obj is Acceleration)) throw (new BradeZoException(ExceptionResource.ArgumentIsInvalid));
            return (CompareTo((Acceleration) obj));
        }

        /// <summary>
        /// Compares this instance to a specified <see cref="Acceleration"/> and returns an indication of their relative values.
        /// </summary>
        /// <param name="other">An <see cref="Acceleration"/> to compare to the current <see cref="Acceleration"/> instance.</param>
        /// <returns>A signed number indicating the relative values of this instance and the <paramref name="other"/> parameter.
        /// <list type="table">
        /// <listheader><term>Return value</term><description>Description</description></listheader>
        /// <item><term>Positive number</term><description>If this instance is greater than <paramref name="other"/>.</description></item>
        /// <item><term>Zero</term><description>If this instance is equal to <paramref name="other"/>.</description></item>
        /// <item><term>Negative number</term><description>If this instance is less than <paramref name="other"/>.</description></item>
        /// </list>
        /// </returns>
        public int CompareTo(Acceleration other)
        {
            // Callers should rely only on the sign of the result. The magnitudes 9 and 5 have no
            // meaning beyond telling the NaN case apart from an ordinary one.
            double first = _Value;
            double second = other._Value;
            // The equality test must come first. Double.Equals treats NaN as equal to NaN, so two
            // empties compare as 0 before the NaN branches below run.
            if (first.Equals(second)) return (0);
            // Empty sorts below every other value, including negative infinity. This matches the
            // ordering used by the < and > operators.
            if (Double.IsNaN(first)) return (-9);
            if (Double.IsNaN(second)) return (9);
            if (first < second) return (-5);
            return (5);
        }

        /// <summary>
        /// Returns the sum of this instance and the specified <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="value">An <see cref="Acceleration"/> to add.</param>
        /// <returns>An <see cref="Acceleration"/> whose value is the sum of the value of this instance and the value of <paramref name="value"/>.</returns>
        public Acceleration Add(Acceleration value)
        {
            return (this + value);
        }

        /// <summary>
        /// Returns the difference between this instance and a specified <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="value">An <see cref="Acceleration"/> to subtract.</param>
        /// <returns>An <see cref="Acceleration"/> whose value is the result of the value of this instance minus the value of <paramref name="value"/>.</returns>
        public Acceleration Subtract(Acceleration value)
        {
            return (this - value);
        }

        /// <summary>
        /// Returns a new <see cref="Acceleration"/> whose value is the negated value of the current <see cref="Acceleration"/>.
        /// </summary>
        /// <returns>An <see cref="Acceleration"/> whose value is -<see cref="_Value"/>.</returns>
        public Acceleration Negate()
        {
            return (-this);
        }

        /// <summary>
        /// Returns a new <see cref="Acceleration"/> whose value is the product of the value of this instance and a specified double <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The number by which this acceleration is to be multiplied.</param>
        /// <returns>An <see cref="Acceleration"/> whose value is the result of the value of this instance times <paramref name="value"/>."</returns>
        public Acceleration Multiply(double value)
        {
            return (this * value);
        }

        /// <summary>
        /// Returns a new <see cref="Acceleration"/> whose value is the product of the value of this instance and a specified <see cref="Percentage"/> <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The <see cref="Percentage"/> by which this acceleration is to be multiplied.</param>
        /// <returns>An <see cref="Acceleration"/> whose value is the result of the value of this instance times <paramref name="value"/>."</returns>
        public Acceleration Multiply(Percentage value)
        {
            return (this * value);
        }

        /// <summary>
        /// Returns a new <see cref="Speed"/> whose value is the product of the value of this instance and a specified <see cref="Duration"/> <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The <see cref="Duration"/> to multiply by.</param>
        /// <returns>An <see cref="Speed"/> whose value is the result of the value of this instance times the total seconds of <paramref name="value"/>"."</returns>
        public Speed Multiply(Duration value)
        {
            return (this * value);
        }

        /// <summary>
        /// Returns a new <see cref="Acceleration"/> whose value is the result of the value of this instance divided by a specified <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The number by which to divide ths value of this instance.</param>
        /// <returns>An <see cref="Acceleration"/> whose value is the result of the value of this instance divided by <paramref name="value"/></returns>
        public Acceleration Divide(double value)
        {
            return (this / value);
        }

        /// <summary>
        /// Returns the result of the value of this instance divided by the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The <see cref="Acceleration"/> to divide by.</param>
        /// <returns>A <see cref="double"/> that is the result of the value of this <see cref="Acceleration" /> divided by the value of <paramref name="value"/>.</returns>
        public double Divide(Acceleration value)
        {
            return (this / value);
        }

        #endregion

        #region "extra operations"

        /// <summary>
        /// Returns a hash code for this <see cref="Acceleration" />.
        /// </summary>
        /// <returns>A hash code for this <see cref="Acceleration" /> as an <see cref="int"/>.</returns>
        public unsafe override int GetHashCode()
        {
            // This must stay consistent with ==, which uses Double.Equals. Under that rule 0.0
            // equals -0.0, but their bit patterns differ, so both are mapped to 0 here.
            double value = _Value;
            if (value == 0.0d) return (0);
            // The bit pattern is reinterpreted without conversion, and its two 32-bit halves are
            // XOR-folded. For example, 1.0 has bits 0x3FF0000000000000, giving 0x0 ^ 0x3FF00000 =
            // 0x3FF00000. This needs the unsafe compilation switch.
            long asLong = *(long*)&value;
            return ((int) asLong ^ (int) (asLong >> 32));
        }

        /// <summary>
        /// Converts the current <see cref="Acceleration" /> to a string representation.
        /// </summary>
        /// <returns>A string representation of the <see cref="Acceleration"/> using meter per second square unit.</returns>
        public override string ToString()
        {
            return (DebugHelper.GetDebugString(this));
        }

        #endregion

        #region "XML serialization"

        public XmlSchema GetSchema()
        {
            return (null);
        }

        public void ReadXml(XmlReader reader)
        {
            // A struct implementing IXmlSerializable must replace itself as a whole, because
            // _Value is readonly. No range check is made, so a stored Empty reads back as Empty.
            this = new Acceleration(XmlToolBox.ReadElement<double>(reader));
        }

        public void WriteXml(XmlWriter writer)
        {
            // The raw internal value in m/s² is written, so serialized data depends on
            // InternalUnit staying the same.
            XmlToolBox.WriteElement<double>(writer, _Value);
        }

        string IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementToSerializableString<double>(_Value);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // This replaces the whole instance, for the same readonly reason as ReadXml. The
            // string must come from GetSerializationData.
            this = new Acceleration(XmlToolBox.SerializableStringToElement<double>(serializedData));
        }

        #endregion

        #region "operators"

        /// <summary>
        /// The equality operator : returns true if the value of the given objects are equals
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to be compared.</param>
        /// <param name="second">second <see cref="Acceleration" /> to be compared.</param>
        /// <returns>True if the two <see cref="Acceleration"/> has the same value, otherwise false.</returns>
        public static bool operator ==(Acceleration first, Acceleration second)
        {
            // Double.Equals is used instead of == so that Empty equals Empty and equality stays
            // reflexive for Equals and GetHashCode.
            return (first._Value.Equals(second._Value));
        }

        /// <summary>
        /// The inequality operator : returns true if the value of the given objects are different
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to be compared.</param>
        /// <param name="second">second <see cref="Acceleration" /> to be compared.</param>
        /// <returns>True if the two <see cref="Acceleration"/> has not the same value, otherwise false.</returns>
        public static bool operator !=(Acceleration first, Acceleration second)
        {
            return (!first._Value.Equals(second._Value));
        }

        /// <summary>
        /// The greater than operator : returns true if the first object is greater than the second one. NaN is the smaller <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to be compared.</param>
        /// <param name="second">second <see cref="Acceleration" /> to be compared.</param>
        /// <returns>True if first <see cref="Acceleration"/> parameter is greater than the <paramref name="second"/> one, otherwise false.</returns>
        public static bool operator >(Acceleration first, Acceleration second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;
            // This keeps the same NaN-is-smallest ordering as CompareTo. An empty value is never
            // greater than anything, and any non-empty value is greater than an empty one.
            if (firstValue.Equals(secondValue)) return (false);
            if (Double.IsNaN(firstValue)) return (false);
            if (Double.IsNaN(secondValue)) return (true);
            return (firstValue > secondValue);
        }

        /// <summary>
        /// The greater than or equal operator : returns true if the first object is greater than or equal the second one. NaN is the smaller <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to be compared.</param>
        /// <param name="second">second <see cref="Acceleration" /> to be compared.</param>
        /// <returns>True if first <see cref="Acceleration"/> parameter is greater than or equal the <paramref name="second"/> one, otherwise false.</returns>
        public static bool operator >=(Acceleration first, Acceleration second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;
            // Two empties count as equal here, so Empty >= Empty is true.
            if (firstValue.Equals(secondValue)) return (true);
            if (Double.IsNaN(firstValue)) return (false);
            if (Double.IsNaN(secondValue)) return (true);
            return (firstValue >= secondValue);
        }

        /// <summary>
        /// The smaller than operator : returns true if the first object is smaller than the second one. NaN is the smaller <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to be compared.</param>
        /// <param name="second">second <see cref="Acceleration" /> to be compared.</param>
        /// <returns>True if first <see cref="Acceleration"/> parameter is smaller than the <paramref name="second"/> one, otherwise false.</returns>
        public static bool operator <(Acceleration first, Acceleration second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;
            if (firstValue.Equals(secondValue)) return (false);
            // An empty first operand is smaller than any non-empty value. This is the mirror of
            // the > operator.
            if (Double.IsNaN(firstValue)) return (true);
            if (Double.IsNaN(secondValue)) return (false);
            return (firstValue < secondValue);
        }

        /// <summary>
        /// The smaller than or equal operator : returns true if the first object is smaller than or equal the second one.
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to be compared.</param>
        /// <param name="second">second <see cref="Acceleration" /> to be compared.</param>
        /// <returns>True if first <see cref="Acceleration"/> parameter is smaller than or equal the <paramref name="second"/> one, otherwise false.</returns>
        public static bool operator <=(Acceleration first, Acceleration second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;
            if (firstValue.Equals(secondValue)) return (true);
            // An empty first operand is smaller than or equal to anything. This matches CompareTo
            // returning a value of 0 or less.
            if (Double.IsNaN(firstValue)) return (true);
            if (Double.IsNaN(secondValue)) return (false);
            return (firstValue <= secondValue);
        }

        /// <summary>
        /// The addition operator : returns the sum of the two <see cref="Acceleration"/>
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to be added.</param>
        /// <param name="second">second <see cref="Acceleration" /> to be added.</param>
        /// <returns>The <see cref="Acceleration"/> result of first + second.</returns>
        public static Acceleration operator +(Acceleration first, Acceleration second)
        {
            // Only a NaN result is rejected. This happens when either operand is empty or when
            // infinities of opposite sign are added. Infinite results are allowed through.
            double newValue = first._Value + second._Value;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(newValue));
        }

        /// <summary>
        /// The substraction operator : returns the difference between the two <see cref="Acceleration"/>
        /// </summary>
        /// <param name="first">first <see cref="Acceleration" /> to substract from.</param>
        /// <param name="second">second <see cref="Acceleration" /> to substract.</param>
        /// <returns>The <see cref="Acceleration"/> result of first - second.</returns>
        public static Acceleration operator -(Acceleration first, Acceleration second)
        {
            // The same rule as addition applies. For example, +∞ - +∞ gives NaN and throws.
            double newValue = first._Value - second._Value;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(newValue));
        }

        /// <summary>
        /// The unary negation operator : returns the negation of the specified <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="value">The <see cref="Acceleration"/> to negate.</param>
        /// <returns>The negated value of <paramref name="value"/>.</returns>
        public static Acceleration operator -(Acceleration value)
        {
            double newValue = value._Value;
            // Negating Empty throws instead of returning Empty, so callers must test IsEmpty
            // first.
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(-newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of the given <see cref="Acceleration"/> times a <see cref="double"/>
        /// </summary>
        /// <param name="first">The <see cref="Acceleration"/> to be multiplied.</param>
        /// <param name="second">The <see cref="double" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Acceleration"/>.</returns>
        public static Acceleration operator *(Acceleration first, double second)
        {
            // An empty operand, or 0 × ∞, gives NaN and throws. Overflow to infinity does not
            // throw.
            double newValue = first._Value * second;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of a <see cref="double"/> times a given <see cref="Acceleration"/>
        /// </summary>
        /// <param name="first">The <see cref="double"/> to be multiplied.</param>
        /// <param name="second">The <see cref="Acceleration" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Acceleration"/>.</returns>
        public static Acceleration operator *(double first, Acceleration second)
        {
            double newValue = first * second._Value;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of the given <see cref="Acceleration"/> times a <see cref="Percentage"/>
        /// </summary>
        /// <param name="first">The <see cref="Acceleration"/> to be multiplied.</param>
        /// <param name="second">The <see cref="Percentage" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Acceleration"/>.</returns>
        public static Acceleration operator *(Acceleration first, Percentage second)
        {
            // The Percentage operand is used directly as a multiplier, so whatever number it
            // converts to scales the value as is.
            double newValue = first._Value * second;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of a <see cref="Percentage"/> times a given <see cref="Acceleration"/>
        /// </summary>
        /// <param name="first">The <see cref="Percentage"/> to be multiplied.</param>
        /// <param name="second">The <see cref="Acceleration" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Acceleration"/>.</returns>
        public static Acceleration operator *(Percentage first, Acceleration second)
        {
            double newValue = first._Value * second._Value;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of the given <see cref="Acceleration"/> times a <see cref="Duration"/>
        /// </summary>
        /// <param name="first">The <see cref="Acceleration"/> to be multiplied.</param>
        /// <param name="second">The <see cref="Duration" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Speed"/>.</returns>
        public static Speed operator *(Acceleration first, Duration second)
        {
            // Empty operands are rejected up front, so the product below cannot start from a NaN.
            if (first.IsEmpty || second._IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            // The value is converted explicitly to m/s² so that, paired with seconds, the result
            // is m/s whatever InternalUnit is. For example, 2 m/s² × 3 s gives 6 m/s.
            double firstValue = AccelerationConverter.Convert(first._Value, InternalUnit, AccelerationUnit.MeterPerSecondSquared);
            double secondValue = second.TotalSeconds;
            return Speed.FromMeterPerSecond(firstValue * secondValue);
        }

        /// <summary>
        /// The division operator : returns the result of a <see cref="Acceleration"/> divided by a <see cref="double"/>
        /// </summary>
        /// <param name="first">The <see cref="Acceleration"/> to divide.</param>
        /// <param name="second">The <see cref="double" /> to divide by.</param>
        /// <returns>The resulting division <see cref="Acceleration"/>.</returns>
        public static Acceleration operator /(Acceleration first, double second)
        {
            double newValue = first._Value / second;
            // The zero check is needed because double division by zero yields ±∞ instead of
            // throwing. A zero dividend over a zero divisor would instead be NaN, which the second
            // test also catches.
            if (second == 0.0d || Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Acceleration(newValue));
        }

        /// <summary>
        /// The division operator : returns the result of the value of a <see cref="Acceleration"/> divided by the value of another one.
        /// </summary>
        /// <param name="first">The <see cref="Acceleration"/> to divide.</param>
        /// <param name="second">The <see cref="Acceleration" /> to divide by.</param>
        /// <returns>The resulting division as a <see cref="double"/>.</returns>
        public static double operator /(Acceleration first, Acceleration second)
        {
            double value = first._Value / second._Value;
            // Dividing by a zero acceleration throws even when the dividend is zero. An empty
            // operand throws through the NaN test. The unit cancels out, so the ratio does not
            // depend on units: 6 m/s² / 2 m/s² = 3.
            if (second._Value == 0.0d || Double.IsNaN(value)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (value);
        }

        #endregion

        #region "hidden details"

        /// <summary>
        /// The contract name is fixed at "Value", so renaming the field does not break existing
        /// serialized data.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;

        /// <summary>
        /// The constructor is private so that every public path goes through a unit conversion or a
        /// known constant.
        /// </summary>
        private Acceleration(double value)
        {
            _Value = value;
        }

        internal static AccelerationUnit InternalUnit
        {
            // Changing this unit would change the meaning of every stored and serialized _Value.
            get { return (AccelerationUnit.MeterPerSecondSquared); }
        }

        double IDoubleConvertibleData.InternalValue
        {
            get { return (_Value); }
        }
        double IDoubleConvertibleData<Acceleration>.InternalValue
        {
            get { return (_Value); }
        }
        Acceleration IDoubleConvertibleData<Acceleration>.FromInternalValue(double internalValue)
        {
            // The value is taken as already being in InternalUnit, so the conversion here is
            // identity.
            return (FromSpecifiedUnit(internalValue, InternalUnit));
        }

        double IDoubleConvertibleData<Acceleration, AccelerationUnit>.ToSpecifiedUnit(AccelerationUnit unit)
        {
            return (AccelerationConverter.Convert(_Value, InternalUnit, unit));
        }
        Acceleration IDoubleConvertibleData<Acceleration, AccelerationUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, AccelerationUnit unit)
        {
            return (FromSpecifiedUnit(valueInSpecifiedUnit, unit));
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Acceleration IEmptyObtainable<Acceleration>.Empty
        {
            get { return (Empty); }
        }

        internal bool IsZero
        {
            // Because this uses Double.Equals, -0.0 also counts as zero.
            get { return (this == Zero); }
        }

        internal double GetValueInUnit(AccelerationUnit unit)
        {
            // Skipping the converter when the unit already matches returns _Value exactly, with no
            // rounding.
            if (unit != InternalUnit)
                return (AccelerationConverter.Convert(_Value, InternalUnit, unit));
            else
                return (_Value);
        }

        #endregion
    }
}
