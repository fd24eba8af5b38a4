using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace BradeZo.AtomicTypes.Data
{
	/// <summary>Represents the amount of electricity according to its potential, expressed in volts. Allows conversions between different volt units and scaling values.</summary>
	/// <remarks>Internal unit: Volt.<br />
	/// Empty value: NaN.<br />
	/// Zero value: 0.<br />
	/// Precision: about 15 decimal digits when the result is strictly smaller than Int64.MaxValue (<i>e.g.</i> (Voltage.FromVolt(Int64.MaxValue) - Voltage.FromVolt(1)).Volt).<br />
	/// XML serialization format: a floating-point number with any number of digits.</remarks>
	[DataContract]
	public struct Voltage : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData,
		IDoubleConvertibleData<Voltage>, IDoubleConvertibleData<Voltage, VoltageUnit>,
		IEmptyObtainable<Voltage>, IComparable<Voltage>, IComparable, IEquatable<Voltage>,
		IAdditionable<Voltage, Voltage>, ISubtractible<Voltage, Voltage>,
		INegatable<Voltage>, IMultipliable<double, Voltage>, IMultipliable<Percentage, Voltage>,
		IDivisible<Voltage, double>, IDivisible<double, Voltage>
	{
		/// <summary>
		/// This is the only state field. Its value is always in volts. NaN marks the empty value,
		/// and both DataContract and XML serialization write it unchanged.
		/// </summary>
		[DataMember(Name = "Value")]
		internal readonly double _Value;

		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly Voltage Empty = new Voltage(double.NaN);
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly Voltage Zero = new Voltage(0);

		public static Voltage FromSpecifiedUnit(double valueInSpecifiedUnit, VoltageUnit unit)
		{
			return new Voltage(VoltageConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
		}

		public static Voltage FromVolt(double valueInVolt)
		{
			return FromSpecifiedUnit(valueInVolt, VoltageUnit.Volt);
		}
		public static Voltage FromMillivolt(double valueInMillivolt)
		{
			return FromSpecifiedUnit(valueInMillivolt, VoltageUnit.Millivolt);
		}
		#region IAtomicData Members

		public bool IsEmpty
		{
			[Pure]
			get
			{
				return double.IsNaN(_Value);
			}
		}

		#endregion

		#region IEquatable, IComparable members

		[Pure]
		public override bool Equals(object obj)
		{
			if (!(obj is Voltage))
				return false;
			return (this == (Voltage)obj);
		}

		[Pure]
		public bool Equals(Voltage other)
		{
			return (this == other);
		}

		[Pure]
		public int CompareTo(object obj)
		{
			if (obj is Voltage)
				return (CompareTo((Voltage)obj));
			else
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
		}

		[Pure]
		public int CompareTo(Voltage other)
		{
			double thisValue = _Value, otherValue = other._Value;
			// Equals makes NaN equal to NaN, so empty voltages compare as 0. Empty sorts below all
			// numbers. Only the sign of the result is meaningful.
			if (thisValue.Equals(otherValue))
				return 0;
			else if (double.IsNaN(thisValue))
				return -9;
			else if (double.IsNaN(otherValue))
				return 9;
			else if (thisValue < otherValue)
				return -5;
			else
				return 5;
		}

		#endregion

		[Pure]
		public Voltage Add(Voltage value)
		{
			return this + value;
		}

		[Pure]
		public Voltage Subtract(Voltage value)
		{
			return this - value;
		}

		[Pure]
		public Voltage Negate()
		{
			return -this;
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="value"/> is not a number.</summary>
		[Pure]
		public Voltage Multiply(double value)
		{
			return this * value;
		}

		[Pure]
		public Voltage Multiply(Percentage value)
		{
			return this * value;
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="value"/> is not a number or 0.</summary>
		[Pure]
		public Voltage Divide(double value)
		{
			return this / value;
		}

		/// <summary>Gets the ratio between the current <see cref="Voltage"/> and the given one. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="value"/> is invalid, empty or 0.</summary>
		[Pure]
		public double Divide(Voltage value)
		{
			return this / value;
		}

		[Pure]
		public unsafe override int GetHashCode()
		{
			double v = _Value;
			// Returns 0 for both +0.0 and -0.0. They are equal under Equals, so they need the same
			// hash.
			if (v == 0)
				return 0;
			// Reinterprets the bits of the double as a long, then folds the high half into the low
			// half with XOR.
			long l = *((long*)&v);
			return (int)l ^ (int)(l >> 32);
		}

		[Pure]
		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		#region IXmlSerializable methods

		/// <summary>This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the <see cref="System.Xml.Schema.XmlSchemaProviderAttribute"/> to the class.</summary>
		[Pure]
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>Generates an object from its XML representation.</summary>
		public void ReadXml(XmlReader reader)
		{
			// Assigns this from inside the struct, so deserialization updates the receiving copy
			// in place even though the field is readonly.
			this = new Voltage(XmlToolBox.ReadElement<double>(reader));
		}

		/// <summary>Converts an object into its XML representation.</summary>
		public void WriteXml(XmlWriter writer)
		{
			XmlToolBox.WriteElement(writer, _Value);
		}

		#endregion

		#region IAtomicSerializable methods

		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementToSerializableString(_Value);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			this = new Voltage(XmlToolBox.SerializableStringToElement<double>(serializedData));
		}

		#endregion

		#region operators

		/// <summary>Returns true if <paramref name="first"/> and <paramref name="second"/> have the same value.</summary>
		[Pure]
		public static bool operator ==(Voltage first, Voltage second)
		{
			// Uses double.Equals so that two empty voltages are equal. This keeps == consistent
			// with Equals and GetHashCode.
			return first._Value.Equals(second._Value);
		}

		/// <summary>Returns true if <paramref name="first"/> and <paramref name="second"/> have different values.</summary>
		[Pure]
		public static bool operator !=(Voltage first, Voltage second)
		{
			return !first._Value.Equals(second._Value);
		}

		/// <summary>Returns true if <paramref name="first"/> is strictly greater than <paramref name="second"/>.</summary>
		[Pure]
		public static bool operator >(Voltage first, Voltage second)
		{
			double firstValue = first._Value, secondValue = second._Value;
			// The ordering operators match CompareTo, with empty below every number. For example,
			// Empty >= Empty is true and Empty > Zero is false.
			if (firstValue.Equals(secondValue))
				return false;
			else if (double.IsNaN(firstValue))
				return false;
			else if (double.IsNaN(secondValue))
				return true;
			else
				return firstValue > secondValue;
		}

		/// <summary>Returns true if <paramref name="first"/> is greater than or equal to <paramref name="second"/>.</summary>
		[Pure]
		public static bool operator >=(Voltage first, Voltage second)
		{
			double firstValue = first._Value, secondValue = second._Value;
			if (firstValue.Equals(secondValue))
				return true;
			else if (double.IsNaN(firstValue))
				return false;
			else if (double.IsNaN(secondValue))
				return true;
			else
				return firstValue >= secondValue;
		}

		/// <summary>Returns true if <paramref name="first"/> is strictly smaller than <paramref name="second"/>.</summary>
		[Pure]
		public static bool operator <(Voltage first, Voltage second)
		{
			double firstValue = first._Value, secondValue = second._Value;
			if (firstValue.Equals(secondValue))
				return false;
			else if (double.IsNaN(firstValue))
				return true;
			else if (double.IsNaN(secondValue))
				return false;
			else
				return firstValue < secondValue;
		}

		/// <summary>Returns true if <paramref name="first"/> is smaller than or equal to <paramref name="second"/>.</summary>
		[Pure]
		public static bool operator <=(Voltage first, Voltage second)
		{
			double firstValue = first._Value, secondValue = second._Value;
			if (firstValue.Equals(secondValue))
				return true;
			else if (double.IsNaN(firstValue))
				return true;
			else if (double.IsNaN(secondValue))
				return false;
			else
				return firstValue <= secondValue;
		}

		/// <summary>Adds values.</summary>
		[Pure]
		public static Voltage operator +(Voltage first, Voltage second)
		{
			// The result is NaN when an operand is empty or when +infinity is added to -infinity.
			// That case throws rather than returning Empty.
			double result = first._Value + second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Voltage(result);
		}

		/// <summary>Subtracts values.</summary>
		[Pure]
		public static Voltage operator -(Voltage first, Voltage second)
		{
			double result = first._Value - second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Voltage(result);
		}

		[Pure]
		public static Voltage operator -(Voltage value)
		{
			double v = value._Value;
			// Negating an empty voltage throws instead of returning Empty.
			if (double.IsNaN(v))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			else
				return new Voltage(-v);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is not a number.</summary>
		[Pure]
		public static Voltage operator *(Voltage first, double second)
		{
			double result = first._Value * second;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Voltage(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="first"/> is not a number.</summary>
		[Pure]
		public static Voltage operator *(double first, Voltage second)
		{
			double result = first * second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Voltage(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is not a number.</summary>
		[Pure]
		public static Voltage operator *(Voltage first, Percentage second)
		{
			// Relies on Percentage converting implicitly to a double factor.
			double result = first._Value * second;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Voltage(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="first"/> is not a number.</summary>
		[Pure]
		public static Voltage operator *(Percentage first, Voltage second)
		{
			// Uses Percentage's raw field rather than its conversion. The result matches the other
			// operand order only if the two give the same factor.
			double result = first._Value * second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Voltage(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is not a number or 0.</summary>
		[Pure]
		public static Voltage operator /(Voltage first, double second)
		{
			double result = first._Value / second;
			// A zero divisor gives infinity rather than NaN, so it must be rejected explicitly.
			if (second == 0 || double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Voltage(result);
		}

		/// <summary>Gets the ratio between <paramref name="first"/> and <paramref name="second"/>. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is invalid, empty or 0.</summary>
		[Pure]
		public static double operator /(Voltage first, Voltage second)
		{
			double result = first._Value / second._Value;
			// For example, 12 V divided by 4 V returns 3. An empty or zero divisor throws.
			if (second._Value == 0 || double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return result;
		}

		#endregion

		#region IDoubleConvertibleData members

		internal static VoltageUnit InternalUnit
		{
			get
			{
				return VoltageUnit.Volt;
			}
		}

		double IDoubleConvertibleData.InternalValue
		{
			get { return _Value; }
		}

		double IDoubleConvertibleData<Voltage>.InternalValue
		{
			get { return _Value; }
		}

		Voltage IDoubleConvertibleData<Voltage>.FromInternalValue(double internalValue)
		{
			return FromSpecifiedUnit(internalValue, InternalUnit);
		}

		double IDoubleConvertibleData<Voltage, VoltageUnit>.ToSpecifiedUnit(VoltageUnit unit)
		{
			return VoltageConverter.Convert(_Value, InternalUnit, unit);
		}

		Voltage IDoubleConvertibleData<Voltage, VoltageUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, VoltageUnit unit)
		{
			return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Voltage IEmptyObtainable<Voltage>.Empty { get { return Empty; } }

		#endregion

		#region IZeroObtainable members

		internal bool IsZero
		{
			[Pure]
			get
			{
				return this == Zero;
			}
		}

		#endregion

		#region Internal helper methods

		[Pure]
		internal double GetValueInUnit(VoltageUnit unit)
		{
			// Skips the converter when the unit is already volts, returning the stored value
			// exactly. For example, asking for volts returns _Value unchanged.
			return (unit == InternalUnit) ? _Value : VoltageConverter.Convert(_Value, InternalUnit, unit);
		}

		private Voltage(double value)
		{
			_Value = value;
		}

		#endregion
	}
}
