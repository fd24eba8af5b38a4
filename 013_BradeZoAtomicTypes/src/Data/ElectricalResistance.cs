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
    /// Immutable quantity stored as one double in ohms. NaN marks the empty value, which equals
    /// itself and sorts before all other values.
    /// </summary>
    [DataContract]
    public struct ElectricalResistance : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData, IDoubleConvertibleData<ElectricalResistance>, IDoubleConvertibleData<ElectricalResistance, ElectricalResistanceUnit>, IEmptyObtainable<ElectricalResistance>, IComparable<ElectricalResistance>, IComparable, IEquatable<ElectricalResistance>, IAdditionable<ElectricalResistance, ElectricalResistance>, ISubtractible<ElectricalResistance, ElectricalResistance>, INegatable<ElectricalResistance>, IMultipliable<double, ElectricalResistance>, IMultipliable<Percentage, ElectricalResistance>, IDivisible<ElectricalResistance, double>, IDivisible<double, ElectricalResistance>
    {
        #region Constructors

        /// <summary>
        /// Private so that values are built only after conversion to ohms by the factories.
        /// </summary>
        private ElectricalResistance(double value)
        {
            _Value = value;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The serialized member name is "Value". Changing the Name string breaks data that has
        /// already been serialized.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;

        /// <summary>The empty value.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly ElectricalResistance Empty = new ElectricalResistance(double.NaN);

        /// <summary>0 Ohm</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly ElectricalResistance Zero = new ElectricalResistance(0);

        #endregion

        #region Factory methods

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in a given unit.</summary>
        public static ElectricalResistance FromSpecifiedUnit(double valueInSpecifiedUnit, ElectricalResistanceUnit unit)
        {
            // The given value is converted into ohms before storing. For example, 1500 milliohm
            // becomes 1.5 ohm, assuming the converter uses the standard SI prefix.
            return new ElectricalResistance(ElectricalResistanceConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in Ohm.</summary>
        public static ElectricalResistance FromOhm(double valueInOhm)
        {
            return FromSpecifiedUnit(valueInOhm, BradeZo.AtomicTypes.Unit.ElectricalResistanceUnit.Ohm);
        }

        /// <summary>Creates an atomic value whose numerical value is equal to the given value expressed in Milliohm.</summary>
        public static ElectricalResistance FromMilliohm(double valueInMilliohm)
        {
            return FromSpecifiedUnit(valueInMilliohm, BradeZo.AtomicTypes.Unit.ElectricalResistanceUnit.Milliohm);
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
                // Every NaN counts as empty, not just the exact bits of Empty.
                return double.IsNaN(_Value);
            }
        }

        #endregion

        #region Methods

        #region Standard

        public override bool Equals(object obj)
        {
            if (!(obj is ElectricalResistance))
            {
                return false;
            }
            return this == (ElectricalResistance)obj;
        }

        public bool Equals(ElectricalResistance other)
        {
            return this == other;
        }

        ///<exception cref="BradeZoException">Does not contain an atomic value.</exception>
        public int CompareTo(object obj)
        {
            if (obj is ElectricalResistance)
            {
                return CompareTo((ElectricalResistance)obj);
            }
            else
            {
                // Null or any other type throws instead of being ordered.
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);
            }
        }
        /// <summary>
        /// Empty sorts first and the rest follow in numeric order. Only the sign of the return
        /// value is meaningful.
        /// </summary>
        public int CompareTo(ElectricalResistance other)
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
                return -9;
            }
            if (double.IsNaN(value2))
            {
                return 9;
            }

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
        public ElectricalResistance Add(ElectricalResistance value)
        {
            return this + value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public ElectricalResistance Subtract(ElectricalResistance value)
        {
            return this - value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public ElectricalResistance Negate()
        {
            return -this;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public ElectricalResistance Multiply(double value)
        {
            return this * value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public ElectricalResistance Multiply(Percentage value)
        {
            return this * value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public ElectricalResistance Divide(double value)
        {
            return this / value;
        }

        /// <exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public double Divide(ElectricalResistance value)
        {
            return this / value;
        }

        public override int GetHashCode()
        {
            unsafe
            {
                double d = this._Value;
                // Makes 0.0 and -0.0, which double.Equals treats as equal, share one hash code.
                if (d == 0)
                {
                    return 0;
                }
                // Folds the 64 raw bits of the double into 32 bits with XOR. This requires unsafe
                // code.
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
            // Assigning to this is needed because _Value is readonly.
            this = new ElectricalResistance(XmlToolBox.ReadElement<double>(reader));
        }
        public void WriteXml(XmlWriter writer)
        {
            XmlToolBox.WriteElement(writer, this._Value);
        }

        #endregion

        #region IAtomicSerializable Members

        string IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementToSerializableString(_Value);
        }
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            this = new ElectricalResistance(XmlToolBox.SerializableStringToElement<double>(serializedData));
        }

        #endregion
        #endregion

        #region Operators

        #region Relational

        public static bool operator ==(ElectricalResistance first, ElectricalResistance second)
        {
            // double.Equals makes Empty equal to Empty, matching Equals and GetHashCode.
            return first._Value.Equals(second._Value);
        }

        public static bool operator !=(ElectricalResistance first, ElectricalResistance second)
        {
            return !first._Value.Equals(second._Value);
        }

        public static bool operator >(ElectricalResistance first, ElectricalResistance second)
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

        public static bool operator >=(ElectricalResistance first, ElectricalResistance second)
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

        public static bool operator <(ElectricalResistance first, ElectricalResistance second)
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

        public static bool operator <=(ElectricalResistance first, ElectricalResistance second)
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
        public static ElectricalResistance operator +(ElectricalResistance first, ElectricalResistance second)
        {
            double value = first._Value + second._Value;
            // NaN results, from an empty operand or from infinity minus infinity, throw rather
            // than produce an empty value.
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static ElectricalResistance operator -(ElectricalResistance first, ElectricalResistance second)
        {
            double value = first._Value - second._Value;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static ElectricalResistance operator -(ElectricalResistance value)
        {
            double d = value._Value;
            if (double.IsNaN(d))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(-d);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static ElectricalResistance operator *(ElectricalResistance first, double second)
        {
            double value = first._Value * second;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static ElectricalResistance operator *(double first, ElectricalResistance second)
        {
            double value = first * second._Value;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static ElectricalResistance operator *(ElectricalResistance first, Percentage second)
        {
            // Uses the double conversion of Percentage, which is defined outside this struct.
            double value = first._Value * second;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type.</exception>
        public static ElectricalResistance operator *(Percentage first, ElectricalResistance second)
        {
            double value = first._Value * second._Value;
            if (double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public static ElectricalResistance operator /(ElectricalResistance first, double second)
        {
            double value = first._Value / second;
            // The explicit zero test is needed because dividing by zero yields an infinity, not
            // NaN.
            if ((second == 0) || double.IsNaN(value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }

            return new ElectricalResistance(value);
        }

        ///<exception cref="BradeZoException">The result cannot be expressed within the limitations of this type or the second argument is zero.</exception>
        public static double operator /(ElectricalResistance first, ElectricalResistance second)
        {
            double value = first._Value / second._Value;
            // The result is a unitless ratio of two resistances. A zero divisor throws.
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
        internal static ElectricalResistanceUnit InternalUnit
        {
            get
            {
                // All stored values are in ohms, so changing this unit would reinterpret existing
                // data.
                return BradeZo.AtomicTypes.Unit.ElectricalResistanceUnit.Ohm;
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
        #region IDoubleConvertibleData<ElectricalResistance> Members

        double IDoubleConvertibleData<ElectricalResistance>.InternalValue
        {
            get
            {
                return _Value;
            }
        }
        ElectricalResistance IDoubleConvertibleData<ElectricalResistance>.FromInternalValue(double internalValue)
        {
            return FromSpecifiedUnit(internalValue, InternalUnit);
        }

        #endregion
        #region IDoubleConvertibleData<ElectricalResistance, BradeZo.AtomicTypes.Unit.ElectricalResistanceUnit> Members

        double IDoubleConvertibleData<ElectricalResistance, ElectricalResistanceUnit>.ToSpecifiedUnit(ElectricalResistanceUnit unit)
        {
            return ElectricalResistanceConverter.Convert(_Value, InternalUnit, unit);
        }
        ElectricalResistance IDoubleConvertibleData<ElectricalResistance, ElectricalResistanceUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, ElectricalResistanceUnit unit)
        {
            return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        #endregion
        #region IEmpltyObtainable<ElectricalResistance> Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ElectricalResistance IEmptyObtainable<ElectricalResistance>.Empty
        {
            get
            {
                return Empty;
            }
        }

        #endregion

        internal bool IsZero
        {
            get
            {
                // Uses double.Equals semantics, so -0.0 also counts as zero while empty does not.
                return this == ElectricalResistance.Zero;
            }
        }

        internal double GetValueInUnit(ElectricalResistanceUnit unit)
        {
            if (unit != InternalUnit)
            {
                return ElectricalResistanceConverter.Convert(_Value, InternalUnit, unit);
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
