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
    /// Represents an angle defined by its value.
    /// </summary>
    [DataContract]
    public struct Angle : IAtomicData, IXmlSerializable, IAtomicSerializable,
        IDoubleConvertibleData, IDoubleConvertibleData<Angle>, IDoubleConvertibleData<Angle, AngleUnit>, IEmptyObtainable<Angle>,
        IEquatable<Angle>,
        IAdditionable<Angle, Angle>,
        ISubtractible<Angle, Angle>,
        INegatable<Angle>,
        IMultipliable<double, Angle>, IMultipliable<Percentage, Angle>,
        IDivisible<Angle, double>, IDivisible<double, Angle>,
        IDivisible<Duration, AngularSpeed>, IDivisible<AngularSpeed, Duration>
    {
        #region "static members"

        /// <summary>
        /// Represents an empty <see cref="Angle"/>.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Angle Empty = new Angle(Double.NaN);
        /// <summary>
        /// Represents an Angle with value zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Angle Zero = new Angle(0.0d);
        /// <summary>
        /// Represents an Angle with value of π.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Angle PI = new Angle(Math.PI);

        /// <summary>
        /// Constructs and returns an <see cref="Angle"/> by using a given value and <see cref="AngleUnit">unit</see>.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">The value of the angle in the specified unit.</param>
        /// <param name="unit">The unit which corresponds to the given value.</param>
        /// <returns>An <see cref="Angle"/> equal to <paramref name="valueInSpecifiedUnit"/> with a specified unit <paramref name="unit"/>.</returns>
        public static Angle FromSpecifiedUnit(double valueInSpecifiedUnit, AngleUnit unit)
        {
            // Angles are stored in radians, the InternalUnit. Operators and range helpers below
            // use _Value directly as radians.
            return (new Angle(AngleConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit)));
        }

        /// <summary>
        /// Constructs an returns an <see cref="Angle"/> by using a value in degree.
        /// </summary>
        /// <param name="valueInDegree">The value, in degree, defining a Angle.</param>
        /// <returns>An <see cref="Angle"/> equal to <paramref name="valueInDegree"/> in degree.</returns>
        public static Angle FromDegree(double valueInDegree)
        {
            return (FromSpecifiedUnit(valueInDegree, AngleUnit.Degree));
        }

        /// <summary>
        /// Constructs an returns an <see cref="Angle"/> by using a value in minute.
        /// </summary>
        /// <param name="valueInMinute">The value, in minute, defining a Angle.</param>
        /// <returns>An <see cref="Angle"/> equal to <paramref name="valueInMinute"/> in minute.</returns>
        public static Angle FromMinute(double valueInMinute)
        {
            return (FromSpecifiedUnit(valueInMinute, AngleUnit.Minute));
        }

        /// <summary>
        /// Constructs an returns an <see cref="Angle"/> by using a value in second.
        /// </summary>
        /// <param name="valueInSecond">The value, in second, defining a Angle.</param>
        /// <returns>An <see cref="Angle"/> equal to <paramref name="valueInSecond"/> in second.</returns>
        public static Angle FromSecond(double valueInSecond)
        {
            return (FromSpecifiedUnit(valueInSecond, AngleUnit.Second));
        }

        /// <summary>
        /// Constructs an returns an <see cref="Angle"/> by using a value in radian.
        /// </summary>
        /// <param name="valueInRadian">The value, in radian, defining a Angle.</param>
        /// <returns>An <see cref="Angle"/> equal to <paramref name="valueInRadian"/> in radian.</returns>
        public static Angle FromRadian(double valueInRadian)
        {
            return (FromSpecifiedUnit(valueInRadian, AngleUnit.Radian));
        }

        #endregion

        #region "main operations"

        /// <summary>
        /// Returns true if the <see cref="Angle"/> is equal to <see cref="Angle.Empty"/>.
        /// </summary>
        public bool IsEmpty
        {
            // Empty is encoded as NaN. Any NaN reaching the private constructor becomes empty.
            get { return Double.IsNaN(_Value); }
        }

        /// <summary>
        /// Determines whether the current <see cref="Angle"/> instance is equal to the specified <see cref="Object"/>.
        /// </summary>
        /// <param name="obj">An object that represents an <see cref="Angle"/>.</param>
        /// <returns>true if the <see cref="Object"/> is equal to this <see cref="Angle"/>; otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is Angle)) return (false);
            // This delegates to ==, so two empty angles are equal. Angle defines no ordering,
            // unlike Acceleration.
            return (this == ((Angle) obj));
        }

        /// <summary>
        /// Determines whether the current <see cref="Angle"/> instance is equal to the given <see cref="Angle"/>.
        /// </summary>
        /// <param name="other">An <see cref="Angle"/> that must be equal to the current instance.</param>
        /// <returns>True if the specified <see cref="Angle"/> is equal to the current instance, false if not.</returns>
        public bool Equals(Angle other)
        {
            return (this == other);
        }

        /// <summary>
        /// Returns the sum of this instance and the specified <see cref="Angle"/>.
        /// </summary>
        /// <param name="value">An <see cref="Angle"/> to add.</param>
        /// <returns>An <see cref="Angle"/> whose value is the sum of the value of this instance and the value of <paramref name="value"/>.</returns>
        public Angle Add(Angle value)
        {
            return (this + value);
        }

        /// <summary>
        /// Returns the difference between this instance and a specified <see cref="Angle"/>.
        /// </summary>
        /// <param name="value">An <see cref="Angle"/> to subtract.</param>
        /// <returns>An <see cref="Angle"/> whose value is the result of the value of this instance minus the value of <paramref name="value"/>.</returns>
        public Angle Subtract(Angle value)
        {
            return (this - value);
        }

        /// <summary>
        /// Returns a new <see cref="Angle"/> whose value is the negated value of the current <see cref="Angle"/>.
        /// </summary>
        /// <returns>An <see cref="Angle"/> whose value is -<see cref="_Value"/>.</returns>
        public Angle Negate()
        {
            return (-this);
        }

        /// <summary>
        /// Returns a new <see cref="Angle"/> whose value is the product of the value of this instance and a specified double <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The number by which this angle is to be multiplied.</param>
        /// <returns>An <see cref="Angle"/> whose value is the result of the value of this instance times <paramref name="value"/>.</returns>
        public Angle Multiply(double value)
        {
            return (this * value);
        }

        /// <summary>
        /// Returns a new <see cref="Angle"/> whose value is the product of the value of this instance and a specified <see cref="Percentage"/> <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The <see cref="Percentage"/> by which this angle is to be multiplied.</param>
        /// <returns>An <see cref="Angle"/> whose value is the result of the value of this instance times <paramref name="value"/>.</returns>
        public Angle Multiply(Percentage value)
        {
            return (this * value);
        }

        /// <summary>
        /// Returns a new <see cref="Angle"/> whose value is the result of the value of this instance divided by a specified <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The number by which to divide ths value of this instance.</param>
        /// <returns>An <see cref="Angle"/> whose value is the result of the value of this instance divided by <paramref name="value"/></returns>
        public Angle Divide(double value)
        {
            return (this / value);
        }

        /// <summary>
        /// Returns the result of the value of this instance divided by the given <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The <see cref="Angle"/> to divide by.</param>
        /// <returns>A <see cref="double"/> that is the result of the value of this <see cref="Angle" /> divided by the value of <paramref name="value"/>.</returns>
        public double Divide(Angle value)
        {
            return (this / value);
        }

        /// <summary>
        /// Returns an <see cref="AngularSpeed"/> corresponding to the result of the value of this instance divided by a specified <see cref="Duration"/> <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The specified <see cref="Duration"/> by which to divide this <see cref="Angle"/>.</param>
        /// <returns>An <see cref="AngularSpeed"/> corresponding to this <see cref="Angle"/> divided by <paramref name="value"/>.</returns>
        public AngularSpeed Divide(Duration value)
        {
            return (this / value);
        }

        /// <summary>
        /// Returns a <see cref="Duration"/> corresponding to the result of a the value of an <see cref="Angle"/> divided by a specified <see cref="AngularSpeed"/> <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The <see cref="AngularSpeed"/> by which to divide this <see cref="Angle"/>.</param>
        /// <returns>A <see cref="Duration"/> corresponding to this <see cref="Angle"/> divided by <paramref name="value"/>.</returns>
        public Duration Divide(AngularSpeed value)
        {
            return (this / value);
        }

        #endregion

        #region "extra operations"

        /// <summary>
        /// Returns the corresponding trigonometric <see cref="Angle"/> of the current <see cref="Angle"/> in geographic heading system.
        /// </summary>
        /// <returns>An <see cref="Angle"/> number in trigonometric system corresponding to this Angle in geographic system.</returns>
        /// <exception cref="BradeZoException">If the <see cref="Angle"/> is empty ( <see cref="IsEmpty"/> ).</exception>
        public Angle GeographicToTrigonometric()
        {
            // Empty is rejected before the value reaches the heading conversion.
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return (new Angle(AngleToolBox.TrigonometricAngleToGeographicHeading(_Value)));
        }

        /// <summary>
        /// Returns the corresponding geographic <see cref="Angle"/> of the current <see cref="Angle"/> in trigonometric heading system.
        /// </summary>
        /// <returns>An <see cref="Angle"/> number in geographic system corresponding to this Angle in trigonometric system.</returns>
        /// <exception cref="BradeZoException">If the <see cref="Angle"/> is empty ( <see cref="IsEmpty"/> ).</exception>
        public Angle TrigonometricToGeographic()
        {
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return (new Angle(AngleToolBox.TrigonometricAngleToGeographicHeading(_Value)));
        }

        /// <summary>
        /// Returns the quadrant indicator of a <see cref="Angle"/>.
        /// </summary>
        /// <returns>The quadrant of this <see cref="Angle"/>.</returns>
        public CircleQuadrant Quadrant
        {
            // An empty angle maps to -1 cast to CircleQuadrant, not to a named member. Callers
            // switching on the result must handle that value.
            get { return ((IsEmpty ? (CircleQuadrant) (-1) : AngleToolBox.GetQuadrant(_Value))); }
        }

        /// <summary>
        /// Returns the corresponding <see cref="CompassRoseDirection"/> of a <see cref="Angle"/>.
        /// </summary>
        /// <param name="compassRoseDirectionsCount">The wish count of different compass rose directions.</param>
        public CompassRoseDirection GetCompassRoseDirection(CompassRoseDirectionsCount compassRoseDirectionsCount)
        {
            // Unlike the methods around it, this does not check for empty. An empty angle's NaN is
            // passed on to AngleToolBox.
            return (AngleToolBox.GetCompassRoseDirection(_Value, compassRoseDirectionsCount));
        }

        /// <summary>
        /// Returns a <see cref="Angle"/> in radian in range [0, 2π].
        /// </summary>
        /// <returns>An <see cref="Angle"/> in range [0, 2π] corresponding to this instance.</returns>
        /// <exception cref="BradeZoException">If the <see cref="Angle"/> is empty ( <see cref="IsEmpty"/> ).</exception>
        public Angle SetInRangeZeroToTwoPi()
        {
            // The result goes through FromRadian, so it stays correct if InternalUnit changes.
            // Empty must be rejected because range reduction on NaN has no meaning.
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return (FromRadian(AngleToolBox.RangeAngleRadian(_Value, 0.0d, 2.0d * Math.PI)));
        }

        /// <summary>
        /// Returns a <see cref="Angle"/> in radian in range [-π, π].
        /// </summary>
        /// <returns>A <see cref="Angle"/> in range [-π, π] corresponding to this instance.</returns>
        /// <exception cref="BradeZoException">If the <see cref="Angle"/> is empty ( <see cref="IsEmpty"/> ).</exception>
        public Angle SetInRangeMinusPiToPi()
        {
            // This uses the same empty rule as SetInRangeZeroToTwoPi, with a symmetric target
            // range.
            if (IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return (FromRadian(AngleToolBox.RangeAngleRadian(_Value, -Math.PI, Math.PI)));
        }

        /// <summary>
        /// Returns a new <see cref="Angle"/> with the refering to the opposite direction from the current one.
        /// </summary>
        /// <returns>
        /// A <see cref="Angle"/> refering to the opposite direction from this instance.
        /// if this <see cref="Angle"/> is empty ( <see cref="IsEmpty"/> ), a <see cref="Angle"/> empty will be returned.
        /// </returns>
        public Angle Opposite()
        {
            // Empty is handled before the addition because + throws on NaN. The sum is brought
            // back into [0, 2π]. For example, 3π/2 + π = 5π/2 becomes π/2.
            return ((IsEmpty ? Empty : (this + PI).SetInRangeZeroToTwoPi()));
        }

        /// <summary>
        /// Returns a hash code for this <see cref="Angle" />.
        /// </summary>
        /// <returns>A hash code for this <see cref="Angle" /> as an <see cref="int"/>.</returns>
        public unsafe override int GetHashCode()
        {
            double value = _Value;
            // Since == uses Double.Equals, 0.0 and -0.0 are equal, so both must hash to 0. Their
            // bit patterns differ.
            if (value == 0.0d) return (0);
            // The bit pattern is reinterpreted and its two 32-bit halves are XOR-folded. All empty
            // angles share the NaN of Empty and so hash alike when built from it.
            long asLong = *(long*)&value;
            return ((int) asLong ^ (int) (asLong >> 32));
        }

        /// <summary>
        /// Converts the current <see cref="Angle" /> to a string representation.
        /// </summary>
        /// <returns>A string representation of the <see cref="Angle"/> using radian unit.</returns>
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
            // The whole struct is replaced because _Value is readonly. The value is read as raw
            // radians without a range check.
            this = new Angle(XmlToolBox.ReadElement<double>(reader));
        }

        public void WriteXml(XmlWriter writer)
        {
            // The raw radian value is written. Readers must use the same internal unit.
            XmlToolBox.WriteElement<double>(writer, _Value);
        }

        string IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementToSerializableString<double>(_Value);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // This replaces the whole instance. The input is expected to come from
            // GetSerializationData.
            this = new Angle(XmlToolBox.SerializableStringToElement<double>(serializedData));
        }

        #endregion

        #region "operators"

        /// <summary>
        /// The equality operator : returns true if the value of the given objects are equals
        /// </summary>
        /// <param name="first">first <see cref="Angle" /> to be compared.</param>
        /// <param name="second">second <see cref="Angle" /> to be compared.</param>
        /// <returns>True if the two <see cref="Angle"/> has the same value, otherwise false.</returns>
        public static bool operator ==(Angle first, Angle second)
        {
            // Double.Equals makes Empty equal Empty, which keeps Equals and GetHashCode
            // consistent.
            return (first._Value.Equals(second._Value));
        }

        /// <summary>
        /// The inequality operator : returns true if the value of the given objects are different
        /// </summary>
        /// <param name="first">first <see cref="Angle" /> to be compared.</param>
        /// <param name="second">second <see cref="Angle" /> to be compared.</param>
        /// <returns>True if the two <see cref="Angle"/> has not the same value, otherwise false.</returns>
        public static bool operator !=(Angle first, Angle second)
        {
            return (!first._Value.Equals(second._Value));
        }

        /// <summary>
        /// The addition operator : returns the sum of the two <see cref="Angle"/>
        /// </summary>
        /// <param name="first">first <see cref="Angle" /> to be added.</param>
        /// <param name="second">second <see cref="Angle" /> to be added.</param>
        /// <returns>The <see cref="Angle"/> result of first + second.</returns>
        public static Angle operator +(Angle first, Angle second)
        {
            double newValue = first._Value + second._Value;
            // No wrapping into a range happens here. For example, 3π + 2π stays 5π, and Opposite
            // or SetInRange… must be used to normalize. A NaN result, from an empty operand or ∞ -
            // ∞, throws.
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(newValue));
        }

        /// <summary>
        /// The substraction operator : returns the difference between the two <see cref="Angle"/>
        /// </summary>
        /// <param name="first">first <see cref="Angle" /> to substract from.</param>
        /// <param name="second">second <see cref="Angle" /> to substract.</param>
        /// <returns>The <see cref="Angle"/> result of first - second.</returns>
        public static Angle operator -(Angle first, Angle second)
        {
            double newValue = first._Value - second._Value;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(newValue));
        }

        /// <summary>
        /// The unary negation operator : returns the negation of the specified <see cref="Angle"/>.
        /// </summary>
        /// <param name="value">The <see cref="Angle"/> to negate.</param>
        /// <returns>The negated value of <paramref name="value"/>.</returns>
        public static Angle operator -(Angle value)
        {
            double newValue = value._Value;
            // Negating Empty throws instead of returning Empty.
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(-newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of a <see cref="double"/> times a given <see cref="Angle"/>
        /// </summary>
        /// <param name="first">The <see cref="double"/> to be multiplied.</param>
        /// <param name="second">The <see cref="Angle" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Angle"/>.</returns>
        public static Angle operator *(double first, Angle second)
        {
            double newValue = first * second._Value;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of the given <see cref="Angle"/> times a <see cref="double"/>
        /// </summary>
        /// <param name="first">The <see cref="Angle"/> to be multiplied.</param>
        /// <param name="second">The <see cref="double" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Angle"/>.</returns>
        public static Angle operator *(Angle first, double second)
        {
            double newValue = first._Value * second;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of the given <see cref="Angle"/> times a <see cref="Percentage"/>
        /// </summary>
        /// <param name="first">The <see cref="Angle"/> to be multiplied.</param>
        /// <param name="second">The <see cref="Percentage" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Angle"/>.</returns>
        public static Angle operator *(Angle first, Percentage second)
        {
            // The Percentage operand is used directly as the multiplier. An empty angle makes the
            // product NaN and throws.
            double newValue = first._Value * second;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(newValue));
        }

        /// <summary>
        /// The multiplication operator : returns the result of a <see cref="Percentage"/> times a given <see cref="Angle"/>
        /// </summary>
        /// <param name="first">The <see cref="Percentage"/> to be multiplied.</param>
        /// <param name="second">The <see cref="Angle" /> to multiply by.</param>
        /// <returns>The resulting multiplication <see cref="Angle"/>.</returns>
        public static Angle operator *(Percentage first, Angle second)
        {
            double newValue = first._Value * second._Value;
            if (Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(newValue));
        }

        /// <summary>
        /// The division operator : returns the result of a <see cref="Angle"/> divided by a <see cref="double"/>
        /// </summary>
        /// <param name="first">The <see cref="Angle"/> to divide.</param>
        /// <param name="second">The <see cref="double" /> to divide by.</param>
        /// <returns>The resulting division <see cref="Angle"/>.</returns>
        public static Angle operator /(Angle first, double second)
        {
            double newValue = first._Value / second;
            // The zero divisor must be checked explicitly because double division by zero gives ±∞
            // instead of throwing.
            if (second == 0.0d || Double.IsNaN(newValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (new Angle(newValue));
        }

        /// <summary>
        /// The division operator : returns the result of the value of a <see cref="Angle"/> divided by the value of another one.
        /// </summary>
        /// <param name="first">The <see cref="Angle"/> to divide.</param>
        /// <param name="second">The <see cref="Angle" /> to divide by.</param>
        /// <returns>The resulting division as a <see cref="double"/>.</returns>
        public static double operator /(Angle first, Angle second)
        {
            double value = first._Value / second._Value;
            // This gives a unitless ratio. For example, π / (π/2) = 2. A zero divisor throws even
            // for a zero dividend.
            if (second._Value == 0.0d || Double.IsNaN(value)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            return (value);
        }

        /// <summary>
        /// The division operator : returns the result of a <see cref="Angle"/> divided by a <see cref="Duration"/>
        /// </summary>
        /// <param name="first">The <see cref="Angle"/> to divide.</param>
        /// <param name="second">The <see cref="Duration" /> to divide by.</param>
        /// <returns>The resulting division <see cref="AngularSpeed"/>.</returns>
        public static AngularSpeed operator /(Angle first, Duration second)
        {
            if (first.IsEmpty || second._IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            // Zero duration is rejected before dividing, so no infinite angular speed is produced.
            if (second.IsZero) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            double firstValue = first._Value;
            double secondValue = second.TotalSeconds;
            // Radians divided by seconds gives rad/s. For example, 1.5 rad over 3 s gives 0.5
            // rad/s.
            return AngularSpeed.FromRadianPerSecond(firstValue / secondValue);
        }

        /// <summary>
        /// The division operator : returns the result of a <see cref="Angle"/> divided by a <see cref="AngularSpeed"/>
        /// </summary>
        /// <param name="first">The <see cref="Angle"/> to divide.</param>
        /// <param name="second">The <see cref="AngularSpeed" /> to divide by.</param>
        /// <returns>The resulting division <see cref="Duration"/>.</returns>
        public static Duration operator /(Angle first, AngularSpeed second)
        {
            if (first.IsEmpty || second.IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            // A zero angular speed would give an infinite duration, so it is rejected.
            if (second.IsZero) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            double firstValue = first._Value;
            // The divisor is converted to rad/s to match _Value in radians. For example, π rad at
            // 0.5 rad/s gives 2π s, about 6.283 s.
            double secondValue = second.GetValueInUnit(AngularSpeedUnit.RadianPerSecond);
            return Duration.FromSpecifiedUnit(firstValue / secondValue, DurationUnit.Second);
        }

        #endregion

        #region "hidden details"

        /// <summary>
        /// The contract name is fixed at "Value", keeping serialized data independent of the field
        /// name.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;

        private Angle(double value)
        {
            _Value = value;
        }

        internal static AngleUnit InternalUnit
        {
            // Operators and serialization treat _Value as radians, so changing this unit changes
            // their meaning.
            get { return (AngleUnit.Radian); }
        }

        double IDoubleConvertibleData.InternalValue
        {
            get { return (_Value); }
        }
        double IDoubleConvertibleData<Angle>.InternalValue
        {
            get { return (_Value); }
        }
        Angle IDoubleConvertibleData<Angle>.FromInternalValue(double internalValue)
        {
            // The input is taken as already being in radians, so this conversion is identity.
            return (FromSpecifiedUnit(internalValue, InternalUnit));
        }

        double IDoubleConvertibleData<Angle, AngleUnit>.ToSpecifiedUnit(AngleUnit unit)
        {
            return (AngleConverter.Convert(_Value, InternalUnit, unit));
        }
        Angle IDoubleConvertibleData<Angle, AngleUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, AngleUnit unit)
        {
            return (FromSpecifiedUnit(valueInSpecifiedUnit, unit));
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Angle IEmptyObtainable<Angle>.Empty
        {
            get { return (Empty); }
        }

        internal double DegreeValue
        {
            get { return (GetValueInUnit(AngleUnit.Degree)); }
        }

        internal bool IsZero
        {
            // This uses Double.Equals, so -0.0 is also zero. This is the check the division
            // operators rely on.
            get { return (this == Zero); }
        }

        internal double GetValueInUnit(AngleUnit unit)
        {
            // When the unit already matches, _Value is returned exactly, without converter
            // rounding.
            if (unit != InternalUnit)
                return (AngleConverter.Convert(_Value, InternalUnit, unit));
            else
                return (_Value);
        }

        #endregion
    }
}
