using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Immutable quantity stored as one double in the internal unit (nautical miles per gallon).
    /// NaN marks the empty value, which equals itself here and sorts before every other value,
    /// including negative infinity.
    /// </summary>
    [DataContract]
    public struct Efficiency : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData, IDoubleConvertibleData<Efficiency>, IDoubleConvertibleData<Efficiency, EfficiencyUnit>, IEmptyObtainable<Efficiency>, IComparable<Efficiency>, IComparable, IEquatable<Efficiency>, IAdditionable<Efficiency, Efficiency>, ISubtractible<Efficiency, Efficiency>, INegatable<Efficiency>, IMultipliable<double, Efficiency>, IMultipliable<Percentage, Efficiency>, IDivisible<Efficiency, double>, IDivisible<double, Efficiency>
    {
        #region Constructors

        /// <summary>
        /// Private so that values come only from the factories, which convert to the internal unit
        /// first. Callers must not pass an unconverted number.
        /// </summary>
        private Efficiency(double value)
        {
            _Value = value;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The data contract name is "Value", not the field name, so renaming the field does not
        /// change the serialized form. Changing the Name string would break reading existing data.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;

        /// <summary>The empty value.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Efficiency Empty = new Efficiency(double.NaN);

        /// <summary>
        /// The distance is greater than zero and the consumption volume is equal to zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Efficiency ZeroDistancePerConsumptionVolume = new Efficiency(
            double.PositiveInfinity);

        /// <summary>
        /// The distance is equal to zero and the consumption volume is greater than zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Efficiency ZeroConsumptionVolumePerDistance = new Efficiency(0);

        #endregion

        #region Factory methods

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in a given unit.</summary>
        public static Efficiency FromSpecifiedUnit(double valueInSpecifiedUnit, EfficiencyUnit unit)
        {
            // The input is converted from the given unit into NauticalMilePerGallon before
            // storing. NaN input yields a value equal to Empty.
            return new Efficiency(EfficiencyConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in NauticalMilePerGallon.</summary>
        public static Efficiency FromNauticalMilePerGallon(double valueInNauticalMilePerGallon)
        {
            return FromSpecifiedUnit(valueInNauticalMilePerGallon, BradeZo.AtomicTypes.Unit.EfficiencyUnit.NauticalMilePerGallon);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in NauticalMilePerCanadianGallon.</summary>
        public static Efficiency FromNauticalMilePerCanadianGallon(double valueInNauticalMilePerCanadianGallon)
        {
            return FromSpecifiedUnit(valueInNauticalMilePerCanadianGallon, BradeZo.AtomicTypes.Unit.EfficiencyUnit.NauticalMilePerCanadianGallon);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in NauticalMilePerLiter.</summary>
        public static Efficiency FromNauticalMilePerLiter(double valueInNauticalMilePerLiter)
        {
            return FromSpecifiedUnit(valueInNauticalMilePerLiter, BradeZo.AtomicTypes.Unit.EfficiencyUnit.NauticalMilePerLiter);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in KilometerPerGallon.</summary>
        public static Efficiency FromKilometerPerGallon(double valueInKilometerPerGallon)
        {
            return FromSpecifiedUnit(valueInKilometerPerGallon, BradeZo.AtomicTypes.Unit.EfficiencyUnit.KilometerPerGallon);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in KilometerPerCanadianGallon.</summary>
        public static Efficiency FromKilometerPerCanadianGallon(double valueInKilometerPerCanadianGallon)
        {
            return FromSpecifiedUnit(valueInKilometerPerCanadianGallon, BradeZo.AtomicTypes.Unit.EfficiencyUnit.KilometerPerCanadianGallon);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in KilometerPerLiter.</summary>
        public static Efficiency FromKilometerPerLiter(double valueInKilometerPerLiter)
        {
            return FromSpecifiedUnit(valueInKilometerPerLiter, BradeZo.AtomicTypes.Unit.EfficiencyUnit.KilometerPerLiter);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in USMilePerGallon.</summary>
        public static Efficiency FromUSMilePerGallon(double valueInUSMilePerGallon)
        {
            return FromSpecifiedUnit(valueInUSMilePerGallon, BradeZo.AtomicTypes.Unit.EfficiencyUnit.USMilePerGallon);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in USMilePerCanadianGallon.</summary>
        public static Efficiency FromUSMilePerCanadianGallon(double valueInUSMilePerCanadianGallon)
        {
            return FromSpecifiedUnit(valueInUSMilePerCanadianGallon, BradeZo.AtomicTypes.Unit.EfficiencyUnit.USMilePerCanadianGallon);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in USMilePerLiter.</summary>
        public static Efficiency FromUSMilePerLiter(double valueInUSMilePerLiter)
        {
            return FromSpecifiedUnit(valueInUSMilePerLiter, BradeZo.AtomicTypes.Unit.EfficiencyUnit.USMilePerLiter);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in LiterPerHundredKilometer.</summary>
        public static Efficiency FromLiterPerHundredKilometer(double valueInLiterPerHundredKilometer)
        {
            return FromSpecifiedUnit(valueInLiterPerHundredKilometer, BradeZo.AtomicTypes.Unit.EfficiencyUnit.LiterPerHundredKilometer);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in LiterPerHundredNauticalMile.</summary>
        public static Efficiency FromLiterPerHundredNauticalMile(double valueInLiterPerHundredNauticalMile)
        {
            return FromSpecifiedUnit(valueInLiterPerHundredNauticalMile, BradeZo.AtomicTypes.Unit.EfficiencyUnit.LiterPerHundredNauticalMile);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in LiterPerHundredUSMile.</summary>
        public static Efficiency FromLiterPerHundredUSMile(double valueInLiterPerHundredUSMile)
        {
            return FromSpecifiedUnit(valueInLiterPerHundredUSMile, BradeZo.AtomicTypes.Unit.EfficiencyUnit.LiterPerHundredUSMile);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in GallonPerHundredKilometer.</summary>
        public static Efficiency FromGallonPerHundredKilometer(double valueInGallonPerHundredKilometer)
        {
            return FromSpecifiedUnit(valueInGallonPerHundredKilometer, BradeZo.AtomicTypes.Unit.EfficiencyUnit.GallonPerHundredKilometer);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in GallonPerHundredNauticalMile.</summary>
        public static Efficiency FromGallonPerHundredNauticalMile(double valueInGallonPerHundredNauticalMile)
        {
            return FromSpecifiedUnit(valueInGallonPerHundredNauticalMile, BradeZo.AtomicTypes.Unit.EfficiencyUnit.GallonPerHundredNauticalMile);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in GallonPerHundredUSMile.</summary>
        public static Efficiency FromGallonPerHundredUSMile(double valueInGallonPerHundredUSMile)
        {
            return FromSpecifiedUnit(valueInGallonPerHundredUSMile, BradeZo.AtomicTypes.Unit.EfficiencyUnit.GallonPerHundredUSMile);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in CanadianGallonPerHundredKilometer.</summary>
        public static Efficiency FromCanadianGallonPerHundredKilometer(double valueInCanadianGallonPerHundredKilometer)
        {
            return FromSpecifiedUnit(valueInCanadianGallonPerHundredKilometer, BradeZo.AtomicTypes.Unit.EfficiencyUnit.CanadianGallonPerHundredKilometer);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in CanadianGallonPerHundredNauticalMile.</summary>
        public static Efficiency FromCanadianGallonPerHundredNauticalMile(double valueInCanadianGallonPerHundredNauticalMile)
        {
            return FromSpecifiedUnit(valueInCanadianGallonPerHundredNauticalMile, BradeZo.AtomicTypes.Unit.EfficiencyUnit.CanadianGallonPerHundredNauticalMile);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in CanadianGallonPerHundredUSMile.</summary>
        public static Efficiency FromCanadianGallonPerHundredUSMile(double valueInCanadianGallonPerHundredUSMile)
        {
            return FromSpecifiedUnit(valueInCanadianGallonPerHundredUSMile, BradeZo.AtomicTypes.Unit.EfficiencyUnit.CanadianGallonPerHundredUSMile);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The value of this atomic value; <val>true</val> if it is empty; otherwise <val>false</val>.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Any NaN counts as empty, not only the bit pattern of Empty. This means a negated
                // or computed NaN is also treated as empty.
                return double.IsNaN(_Value);
            }
        }

        #endregion

        #region Methods

        #region Standard

        public override bool Equals(object obj)
        {
            if (!(obj is Efficiency))
            {
                return false;
            }
            // The unboxed value is compared with ==, which uses double.Equals. So two empty values
            // are equal, unlike IEEE comparison of NaN.
            return this == (Efficiency)obj;
        }

        public bool Equals(Efficiency other)
        {
            return this == other;
        }

        ///<exception cref="BradeZoException">Does not contain an atomic value.</exception>
        public int CompareTo(object obj)
        {
            if (obj is Efficiency)
            {
                return CompareTo((Efficiency)obj);
            }
            else
            {
                // Anything that is not an Efficiency throws, including null. This differs from the
                // usual convention of treating null as smaller.
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);
            }
        }
        /// <summary>
        /// The order is total: empty sorts first, then normal doubles in numeric order. Only the
        /// sign of the result matters; the magnitudes 9 and 5 carry no meaning.
        /// </summary>
        public int CompareTo(Efficiency other)
        {
            double value1 = this._Value;
            double value2 = other._Value;

            // At this point 'double.NaN' and 'NaN * -1' can both occur.
            if (value1.Equals(value2))
            {
                return 0;
            }
            if (double.IsNaN(value1))
            {
                // Empty is ordered before every non-empty value, so sorting puts empty values
                // first.
                return -9;
            }
            if (double.IsNaN(value2))
            {
                return 9;
            }

            // Both values are non-NaN here. Positive infinity (ZeroDistancePerConsumptionVolume)
            // sorts last.
            if (value1 < value2)
            {
                return -5;
            }
            else
            {
                return 5;
            }
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public Efficiency Add(Efficiency value)
        {
            return this + value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public Efficiency Subtract(Efficiency value)
        {
            return this - value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public Efficiency Negate()
        {
            return -this;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public Efficiency Multiply(double value)
        {
            return this * value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public Efficiency Divide(double value)
        {
            return this / value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public Efficiency Multiply(Percentage value)
        {
            return this * value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public double Divide(Efficiency value)
        {
            return this / value;
        }

        public override int GetHashCode()
        {
            unsafe
            {
                double d = this._Value;
                // Both 0.0 and -0.0 satisfy this test and hash to 0. They are equal under
                // double.Equals, but their bit patterns differ, so hashing the raw bits would
                // break the hash contract.
                if (d == 0)
                {
                    return 0;
                }
                // Reads the raw IEEE bits of the double; this requires compiling with unsafe code.
                // The low and high 32-bit halves are then folded together with XOR.
                Int64 i = *(Int64*)&d;
                return (int)i ^ (int)(i >> 32);
            }
        }

        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(XmlReader reader)
        {
            // Replaces the whole struct in place, which is the only way to fill a readonly field
            // during deserialization.
            this = new Efficiency(XmlToolBox.ReadElement<double>(reader));
        }
        public void WriteXml(XmlWriter writer)
        {
            XmlToolBox.WriteElement(writer, this._Value);
        }

        #endregion

        #region IAtomicSerializable Members

        string IAtomicSerializable.GetSerializationData()
        {
            // Uses the same element representation as WriteXml, so empty (NaN) values must
            // round-trip through this string form.
            return XmlToolBox.ElementToSerializableString(_Value);
        }
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            this = new Efficiency(XmlToolBox.SerializableStringToElement<double>(serializedData));
        }

        #endregion
        #endregion

        #region Operators

        #region Relational

        public static bool operator ==(Efficiency first, Efficiency second)
        {
            // Unlike IEEE ==, double.Equals reports NaN equal to NaN, so Empty == Empty is true.
            // This keeps == consistent with Equals and GetHashCode.
            return first._Value.Equals(second._Value);
        }

        public static bool operator !=(Efficiency first, Efficiency second)
        {
            return !first._Value.Equals(second._Value);
        }

        public static bool operator >(Efficiency first, Efficiency second)
        {
            double value1 = first._Value;
            double value2 = second._Value;

            // At this point 'double.NaN' and 'NaN * -1' can both occur.
            if (value1.Equals(value2))
            {
                return false;
            }
            if (double.IsNaN(value1))
            {
                return false;
            }
            if (double.IsNaN(value2))
            {
                return true;
            }

            return value1 > value2;
        }

        public static bool operator >=(Efficiency first, Efficiency second)
        {
            double value1 = first._Value;
            double value2 = second._Value;

            // At this point 'double.NaN' and 'NaN * -1' can both occur.
            if (value1.Equals(value2))
            {
                return true;
            }
            if (double.IsNaN(value1))
            {
                return false;
            }
            if (double.IsNaN(value2))
            {
                return true;
            }

            return value1 >= value2;
        }

        public static bool operator <(Efficiency first, Efficiency second)
        {
            double value1 = first._Value;
            double value2 = second._Value;

            // At this point 'double.NaN' and 'NaN * -1' can both occur.
            if (value1.Equals(value2))
            {
                return false;
            }
            if (double.IsNaN(value1))
            {
                return true;
            }
            if (double.IsNaN(value2))
            {
                return false;
            }

            return value1 < value2;
        }

        public static bool operator <=(Efficiency first, Efficiency second)
        {
            double value1 = first._Value;
            double value2 = second._Value;

            // At this point 'double.NaN' and 'NaN * -1' can both occur.
            if (value1.Equals(value2))
            {
                return true;
            }
            if (double.IsNaN(value1))
            {
                return true;
            }
            if (double.IsNaN(value2))
            {
                return false;
            }

            return value1 <= value2;
        }

        #endregion

        #region Arithmetic

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static Efficiency operator +(Efficiency first, Efficiency second)
        {
            double value = first._Value + second._Value;
            // The sum is NaN when either operand is empty or for +infinity plus -infinity.
            // Arithmetic never yields an empty value, but infinities pass through.
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static Efficiency operator -(Efficiency first, Efficiency second)
        {
            double value = first._Value - second._Value;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static Efficiency operator -(Efficiency value)
        {
            double d = value._Value;
            // Negating empty is rejected like the other operations, even though -NaN would still
            // be NaN.
            if (double.IsNaN(d))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(-d);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static Efficiency operator *(Efficiency first, double second)
        {
            // For example, ZeroDistancePerConsumptionVolume (+infinity) times 0 is NaN and throws.
            double value = first._Value * second;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static Efficiency operator *(double first, Efficiency second)
        {
            double value = first * second._Value;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static Efficiency operator *(Efficiency first, Percentage second)
        {
            // Percentage is multiplied as a double here, relying on a conversion that is not
            // defined in this struct. The reversed operator below reads the field of the
            // percentage directly instead.
            double value = first._Value * second;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static Efficiency operator *(Percentage first, Efficiency second)
        {
            double value = first._Value * second._Value;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public static Efficiency operator /(Efficiency first, double second)
        {
            double value = first._Value / second;
            // A zero divisor is rejected explicitly because x / 0 gives an infinity, not NaN, and
            // would otherwise pass. Both 0.0 and -0.0 satisfy the test.
            if ((second == 0) || double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new Efficiency(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public static double operator /(Efficiency first, Efficiency second)
        {
            double value = first._Value / second._Value;
            // Dividing two efficiencies gives a unitless ratio, for example 10 / 4 = 2.5. A zero
            // divisor throws even when the dividend is also zero.
            if ((second._Value == 0) || double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return value;
        }

        #endregion

        #endregion

        #region Internal members

        #region Properties

        /// <summary>The default unit of this type.</summary>
        internal static EfficiencyUnit InternalUnit
        {
            get
            {
                // Every stored _Value is expressed in this unit. Changing it would alter the
                // meaning of values that are already serialized.
                return BradeZo.AtomicTypes.Unit.EfficiencyUnit.NauticalMilePerGallon;
            }
        }

        #endregion

        #region Methods

        #region IDoubleConvertibleData Members

        double IDoubleConvertibleData.InternalValue
        {
            get
            {
                return _Value;
            }
        }

        #endregion
        #region IDoubleConvertibleData<Efficiency> Members

        double IDoubleConvertibleData<Efficiency>.InternalValue
        {
            get
            {
                return _Value;
            }
        }
        Efficiency IDoubleConvertibleData<Efficiency>.FromInternalValue(double internalValue)
        {
            // The value is already in the internal unit, so the conversion maps the unit onto
            // itself.
            return FromSpecifiedUnit(internalValue, InternalUnit);
        }

        #endregion
        #region IDoubleConvertibleData<Efficiency, BradeZo.AtomicTypes.Unit.EfficiencyUnit> Members

        double IDoubleConvertibleData<Efficiency, EfficiencyUnit>.ToSpecifiedUnit(EfficiencyUnit unit)
        {
            return EfficiencyConverter.Convert(_Value, InternalUnit, unit);
        }
        Efficiency IDoubleConvertibleData<Efficiency, EfficiencyUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, EfficiencyUnit unit)
        {
            return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        #endregion
        #region IEmpltyObtainable<Efficiency> Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Efficiency IEmptyObtainable<Efficiency>.Empty
        {
            get
            {
                return Empty;
            }
        }

        #endregion

        internal double GetValueInUnit(EfficiencyUnit unit)
        {
            // When the unit is already the internal one, the converter call is skipped and the
            // stored value is returned unchanged.
            if (unit != InternalUnit)
            {
                return EfficiencyConverter.Convert(_Value, InternalUnit, unit);
            }
            else
            {
                return _Value;
            }
        }

        #endregion

        #endregion
    }
}
