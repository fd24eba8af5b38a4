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
	/// <summary>
	/// Stores a temperature difference, kept internally in degrees Celsius. An empty value is NaN
	/// and zero is 0. A difference converts without an offset, unlike an absolute Temperature.
	/// </summary>
	[DataContract]
	public struct TemperatureDelta : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData,
		IDoubleConvertibleData<TemperatureDelta>, IDoubleConvertibleData<TemperatureDelta, TemperatureUnit>,
		IEmptyObtainable<TemperatureDelta>, IComparable<TemperatureDelta>, IComparable, IEquatable<TemperatureDelta>,
		IAdditionable<TemperatureDelta, TemperatureDelta>, IAdditionable<Temperature, Temperature>,
		ISubtractible<TemperatureDelta, TemperatureDelta>, INegatable<TemperatureDelta>,
		IMultipliable<double, TemperatureDelta>, IMultipliable<Percentage, TemperatureDelta>,
		IDivisible<TemperatureDelta, double>, IDivisible<double, TemperatureDelta>
	{
		[DataMember(Name = "Value")]
		internal readonly double _Value;

		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly TemperatureDelta Empty = new TemperatureDelta(double.NaN);
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		public static readonly TemperatureDelta Zero = new TemperatureDelta(0);

		public static TemperatureDelta FromSpecifiedUnit(double valueInSpecifiedUnit, TemperatureUnit unit)
		{
			return new TemperatureDelta(TemperatureConverter.ConvertADelta(valueInSpecifiedUnit, unit, InternalUnit));
		}

		public static TemperatureDelta FromDegreeCelsius(double valueDeltaInDegree)
		{
			return FromSpecifiedUnit(valueDeltaInDegree, TemperatureUnit.DegreeCelsius);
		}

		public static TemperatureDelta FromDegreeFahrenheit(double valueDeltaInFahrenheit)
		{
			return FromSpecifiedUnit(valueDeltaInFahrenheit, TemperatureUnit.DegreeFahrenheit);
		}

		public static TemperatureDelta FromKelvin(double valueDeltaInKelvin)
		{
			return FromSpecifiedUnit(valueDeltaInKelvin, TemperatureUnit.Kelvin);
		}

		public bool IsEmpty
		{
			[Pure]
			get
			{
				return double.IsNaN(_Value);
			}
		}

		[Pure]
		public override bool Equals(object obj)
		{
			if (!(obj is TemperatureDelta))
				return false;
			return (this == (TemperatureDelta)obj);
		}

		[Pure]
		public bool Equals(TemperatureDelta other)
		{
			return (this == other);
		}

		[Pure]
		public int CompareTo(object obj)
		{
			if (obj is TemperatureDelta)
				return (CompareTo((TemperatureDelta)obj));
			else
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
		}

		[Pure]
		public int CompareTo(TemperatureDelta other)
		{
			// double.Equals treats NaN as equal to NaN, so two empty values compare as 0. Empty
			// sorts below every number, which keeps the ordering total. Callers must rely only on
			// the sign of the result, not on the 9 or 5 magnitudes.
			double thisValue = _Value, otherValue = other._Value;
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

		[Pure]
		public TemperatureDelta Add(TemperatureDelta value)
		{
			return this + value;
		}

		[Pure]
		public Temperature Add(Temperature value)
		{
			return this + value;
		}

		[Pure]
		public TemperatureDelta Subtract(TemperatureDelta value)
		{
			return this - value;
		}

		[Pure]
		public TemperatureDelta Negate()
		{
			return -this;
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="value"/> is not a number.</summary>
		[Pure]
		public TemperatureDelta Multiply(double value)
		{
			return this * value;
		}

		[Pure]
		public TemperatureDelta Multiply(Percentage value)
		{
			return this * value;
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="value"/> is not a number or 0.</summary>
		[Pure]
		public TemperatureDelta Divide(double value)
		{
			return this / value;
		}

		/// <summary>Gets the ratio between the current <see cref="TemperatureDelta"/> and the given one. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="value"/> is invalid, empty or 0.</summary>
		[Pure]
		public double Divide(TemperatureDelta value)
		{
			return this / value;
		}

		[Pure]
		public unsafe override int GetHashCode()
		{
			double v = _Value;
			// Returns 0 for both +0.0 and -0.0. The bit patterns differ, but == and Equals treat
			// them as equal, so their hash codes must match.
			if (v == 0)
				return 0;
			// Reinterprets the eight bytes of the double as a long. The high and low halves are
			// XORed so that every bit affects the hash.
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
			this = new TemperatureDelta(XmlToolBox.ReadElement<double>(reader));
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
			this = new TemperatureDelta(XmlToolBox.SerializableStringToElement<double>(serializedData));
		}

		#endregion

		#region operators

		/// <summary>Returns true if <paramref name="first"/> and <paramref name="second"/> have the same value.</summary>
		[Pure]
		public static bool operator ==(TemperatureDelta first, TemperatureDelta second)
		{
			// Equals is used instead of == so that Empty == Empty is true. With a raw double ==,
			// NaN would never equal itself, which would break Equals and the hash-based
			// collections that depend on it.
			return first._Value.Equals(second._Value);
		}

		/// <summary>Returns true if <paramref name="first"/> and <paramref name="second"/> have different values.</summary>
		[Pure]
		public static bool operator !=(TemperatureDelta first, TemperatureDelta second)
		{
			return !first._Value.Equals(second._Value);
		}

		/// <summary>Returns true if <paramref name="first"/> is strictly greater than <paramref name="second"/>.</summary>
		[Pure]
		public static bool operator >(TemperatureDelta first, TemperatureDelta second)
		{
			double firstValue = first._Value, secondValue = second._Value;
			// Every ordering operator follows CompareTo: empty is smaller than any number and
			// equal to another empty value. For example, Empty < Zero is true and Empty <= Empty
			// is true.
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
		public static bool operator >=(TemperatureDelta first, TemperatureDelta second)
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
		public static bool operator <(TemperatureDelta first, TemperatureDelta second)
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
		public static bool operator <=(TemperatureDelta first, TemperatureDelta second)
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
		public static TemperatureDelta operator +(TemperatureDelta first, TemperatureDelta second)
		{
			// Adding +infinity to -infinity gives NaN, as does any sum with an empty operand.
			// Throwing here stops arithmetic from quietly producing Empty. An infinite result is
			// still allowed through.
			double result = first._Value + second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new TemperatureDelta(result);
		}

		/// <summary>Adds values.</summary>
		[Pure]
		public static Temperature operator +(TemperatureDelta first, Temperature second)
		{
			// The sum is built from Temperature's internal value, so both types must share one
			// internal unit. Only then does adding the raw numbers stay correct. For example, a 5
			// °C difference plus 20 °C gives 25 °C.
			double result = first._Value + second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return Temperature.FromSpecifiedUnit(result, Temperature.InternalUnit);
		}

		/// <summary>Subtracts values.</summary>
		[Pure]
		public static TemperatureDelta operator -(TemperatureDelta first, TemperatureDelta second)
		{
			double result = first._Value - second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new TemperatureDelta(result);
		}

		[Pure]
		public static TemperatureDelta operator -(TemperatureDelta value)
		{
			double v = value._Value;
			if (double.IsNaN(v))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			else
				return new TemperatureDelta(-v);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is not a number.</summary>
		[Pure]
		public static TemperatureDelta operator *(TemperatureDelta first, double second)
		{
			// NaN comes from an empty operand, a NaN factor, or 0 multiplied by infinity. All
			// three cases throw.
			double result = first._Value * second;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new TemperatureDelta(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="first"/> is not a number.</summary>
		[Pure]
		public static TemperatureDelta operator *(double first, TemperatureDelta second)
		{
			double result = first * second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new TemperatureDelta(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is not a number.</summary>
		[Pure]
		public static TemperatureDelta operator *(TemperatureDelta first, Percentage second)
		{
			// This depends on Percentage converting to double. The result is scaled by whatever
			// numeric factor that conversion yields.
			double result = first._Value * second;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new TemperatureDelta(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="first"/> is not a number.</summary>
		[Pure]
		public static TemperatureDelta operator *(Percentage first, TemperatureDelta second)
		{
			// This reads Percentage's raw field directly, unlike the operator above. The two
			// orders agree only while that field equals the factor the conversion returns.
			double result = first._Value * second._Value;
			if (double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new TemperatureDelta(result);
		}

		/// <summary>Scales values. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is not a number or 0.</summary>
		[Pure]
		public static TemperatureDelta operator /(TemperatureDelta first, double second)
		{
			double result = first._Value / second;
			// Dividing a nonzero value by 0 gives infinity, not NaN, so a zero divisor has to be
			// checked explicitly. For example, 4 / 0 would otherwise pass the check as +infinity.
			if (second == 0 || double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new TemperatureDelta(result);
		}

		/// <summary>Gets the ratio between <paramref name="first"/> and <paramref name="second"/>. Throws <see cref="BradeZo.AtomicTypes.BradeZoException"/> if <paramref name="second"/> is invalid, empty or 0.</summary>
		[Pure]
		public static double operator /(TemperatureDelta first, TemperatureDelta second)
		{
			double result = first._Value / second._Value;
			// An empty divisor gives a NaN result and throws. For example, a 10 °C difference
			// divided by a 4 °C difference returns 2.5.
			if (second._Value == 0 || double.IsNaN(result))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return result;
		}

		#endregion

		#region IDoubleConvertibleData members

		internal static TemperatureUnit InternalUnit
		{
			get
			{
				return TemperatureUnit.DegreeCelsius;
			}
		}

		double IDoubleConvertibleData.InternalValue
		{
			get { return _Value; }
		}

		double IDoubleConvertibleData<TemperatureDelta>.InternalValue
		{
			get { return _Value; }
		}

		TemperatureDelta IDoubleConvertibleData<TemperatureDelta>.FromInternalValue(double internalValue)
		{
			// The value is already in the internal unit, so this conversion leaves it unchanged.
			// It still goes through the same path as every other factory.
			return FromSpecifiedUnit(internalValue, InternalUnit);
		}

		double IDoubleConvertibleData<TemperatureDelta, TemperatureUnit>.ToSpecifiedUnit(TemperatureUnit unit)
		{
			return TemperatureConverter.ConvertADelta(_Value, InternalUnit, unit);
		}

		TemperatureDelta IDoubleConvertibleData<TemperatureDelta, TemperatureUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, TemperatureUnit unit)
		{
			return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		TemperatureDelta IEmptyObtainable<TemperatureDelta>.Empty { get { return Empty; } }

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
		internal double GetValueInUnit(TemperatureUnit unit)
		{
			// This compares against Temperature.InternalUnit, not this type's own unit. Both are
			// currently Celsius, so the shortcut only holds while the two stay the same.
			return (unit == Temperature.InternalUnit) ? _Value : TemperatureConverter.ConvertADelta(_Value, Temperature.InternalUnit, unit);
		}

		private TemperatureDelta(double value)
		{
			_Value = value;
		}

		#endregion
	}
}
