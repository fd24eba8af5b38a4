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
	/// Represents a temperature.
	/// </summary>
	[DataContract]
	public struct Temperature : IAtomicData,
		IXmlSerializable, IAtomicSerializable,
		IDoubleConvertibleData, IDoubleConvertibleData<Temperature>, IDoubleConvertibleData<Temperature, TemperatureUnit>,
		IEmptyObtainable<Temperature>, IComparable<Temperature>, IComparable, IEquatable<Temperature>,
		IAdditionable<TemperatureDelta, Temperature>, ISubtractible<Temperature, TemperatureDelta>, ISubtractible<TemperatureDelta, Temperature>
	{
		/// <summary>The value in the internal unit.</summary>
		[DataMember(Name = "Value")]
		internal readonly double _Value;

		/// <summary>Represents an empty temperature.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		public static readonly Temperature Empty = new Temperature(double.NaN);

		private Temperature(double value)
		{
			_Value = value;
		}

		/// <summary>Gets the unit in which the value is stored.</summary>
		internal static TemperatureUnit InternalUnit { get { return TemperatureUnit.DegreeCelsius; } }

		/// <summary>
		/// Calculates a temperature object from the given value in the specified unit.
		/// </summary>
		/// <param name="valueInSpecifiedUnit">Value in a specified unit.</param>
		/// <param name="unit">Unit of the temperature.</param>
		/// <returns>The temperature object.</returns>
		public static Temperature FromSpecifiedUnit(double valueInSpecifiedUnit, TemperatureUnit unit)
		{
			// The offset conversion, such as Kelvin or Fahrenheit to Celsius, happens only here.
			// Everything stored afterwards is in degrees Celsius.
			return new Temperature(TemperatureConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
		}

		/// <summary>Calculates a temperature object from the given value in degree Celsius.</summary>
		/// <param name="valueInDegree">Value in degree Celsius.</param>
		/// <returns>The temperature object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Temperature</remarks>
		public static Temperature FromDegreeCelsius(double valueInDegree)
		{
			return FromSpecifiedUnit(valueInDegree, TemperatureUnit.DegreeCelsius);
		}

		/// <summary>Calculates a temperature object from the given value in degree Fahrenheit.</summary>
		/// <param name="valueInFahrenheit">Value in degree Fahrenheit.</param>
		/// <returns>The temperature object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Temperature</remarks>
		public static Temperature FromDegreeFahrenheit(double valueInFahrenheit)
		{
			return FromSpecifiedUnit(valueInFahrenheit, TemperatureUnit.DegreeFahrenheit);
		}

		/// <summary>Calculates a temperature object from the given value in Kelvin.</summary>
		/// <param name="valueInKelvin">Value in Kelvin.</param>
		/// <returns>The temperature object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Temperature</remarks>
		public static Temperature FromKelvin(double valueInKelvin)
		{
			return FromSpecifiedUnit(valueInKelvin, TemperatureUnit.Kelvin);
		}

		/// <summary>Gets a value indicating whether the object is empty.</summary>
		public bool IsEmpty { get { return Double.IsNaN(_Value); } }

		/// <summary>Gets the value in the specified unit.</summary>
		/// <param name="unit">The unit of the returned value.</param>
		/// <returns>The value in the specified unit.</returns>
		internal double GetValueInUnit(TemperatureUnit unit)
		{
			// Skips the conversion call when the requested unit is Celsius, since the stored value
			// is already in that unit.
			if(unit != InternalUnit) return TemperatureConverter.Convert(_Value, InternalUnit, unit);
			return _Value;
		}

		#region IDoubleConvertibleData members

		double IDoubleConvertibleData.InternalValue { get { return _Value; } }

		double IDoubleConvertibleData<Temperature>.InternalValue { get { return _Value; } }

		Temperature IDoubleConvertibleData<Temperature>.FromInternalValue(double internalValue)
		{
			// The value goes through the converter even though it is already in Celsius, so every
			// instance is created the same way.
			return FromSpecifiedUnit(internalValue, InternalUnit);
		}

		double IDoubleConvertibleData<Temperature, TemperatureUnit>.ToSpecifiedUnit(TemperatureUnit unit)
		{
			return TemperatureConverter.Convert(_Value, InternalUnit, unit);
		}

		Temperature IDoubleConvertibleData<Temperature, TemperatureUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, TemperatureUnit unit)
		{
			return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
		}

		#endregion

		#region IEmptyObtainable<Temperature> members

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Temperature IEmptyObtainable<Temperature>.Empty { get { return Empty; } }

		#endregion

		#region IEquatable<Temperature> members

		/// <summary>Indicates whether this instance and a specified object are of the same type and have the same value.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>True if obj is an instance of Temperature and equals the value of this instance; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			if(!(obj is Temperature)) return false;
			return this == (Temperature)obj;
		}

		/// <summary>Indicates whether this instance and a specified object are of the same type and have the same value.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>True if obj is an instance of Temperature and equals the value of this instance; otherwise, false.</returns>
		public bool Equals(Temperature other)
		{
			return this == other;
		}

		#endregion

		#region IComparable<Temperature> members

		/// <summary>Compares this instance with a specified object.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
		/// <remarks>Implements the generic collection System.IComparable&lt;T&gt; interface, which typically is used to order the instances of a collection specialized for a particular type. Use it with this instead CMP builtin function in functional language because of an issue of the CMP function isn't to constitute total order.</remarks>
		public int CompareTo(object obj)
		{
			if(obj is Temperature) return CompareTo((Temperature)obj);
			// Throws for null or other types instead of returning a sign.
			throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
		}

		/// <summary>Compares this instance with a specified object.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
		/// <remarks>Implements the generic collection System.IComparable&lt;T&gt; interface, which typically is used to order the instances of a collection specialized for a particular type. Use it with this instead CMP builtin function in functional language because of an issue of the CMP function isn't to constitute total order.</remarks>
		public int CompareTo(Temperature other)
		{
			double value1 = _Value, value2 = other._Value;

			// Double.Equals treats NaN as equal to NaN, so two empty temperatures compare as 0,
			// and Empty sorts below every reading. This gives a total order, so only the sign of
			// the result matters.
			if(value1.Equals(value2)) return 0;
			else if(Double.IsNaN(value1)) return -9;
			else if(Double.IsNaN(value2)) return +9;
			else if(value1 < value2) return -5;
			return +5;
		}

		#endregion

		#region IAdditionable<TemperatureDelta, Temperature> members

		/// <summary>Adds a specified value to this instance, and returns the result.</summary>
		/// <param name="value">A value to be added.</param>
		/// <returns>An result.</returns>
		public Temperature Add(TemperatureDelta value)
		{
			return this + value;
		}

		#endregion

		#region ISubtractible<TemperatureDelta, Temperature> members

		/// <summary>Subtracts a specified value to this instance, and returns the result.</summary>
		/// <param name="value">A value to be subtracted.</param>
		/// <returns>An result.</returns>
		public Temperature Subtract(TemperatureDelta value)
		{
			return this - value;
		}

		#endregion

		#region ISubtractible<Temperature, TemperatureDelta> members

		/// <summary>Subtracts a specified value to this instance, and returns the result.</summary>
		/// <param name="value">A value to be subtracted.</param>
		/// <returns>An result.</returns>
		public TemperatureDelta Subtract(Temperature value)
		{
			return this - value;
		}

		#endregion

		/// <summary>Returns the hash code for this instance.</summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override unsafe int GetHashCode()
		{
			double value = _Value;
			// Returns 0 for both +0.0 and -0.0, which are equal under Double.Equals but have
			// different bits. Without this check they would hash differently.
			if(value == 0) return 0;
			// The 64-bit pattern is folded into 32 bits with XOR, using the same scheme as Speed.
			var data = *(long*)&value;
			return (int)data ^ (int)(data >> 32);
		}

		/// <summary>Converts the value formatted for debugging.</summary>
		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		#region IXmlSerializable members

		/// <summary>Gets the schema for an XML serializable instance.</summary>
		/// <returns>The schema for instance.</returns>
		public XmlSchema GetSchema() { return null; }

		/// <summary>Generates an instance from its XML representation.</summary>
		/// <param name="reader">An XmlReader stream from which instance is deserialized.</param>
		public void ReadXml(XmlReader reader)
		{
			// The whole struct is reassigned because _Value is readonly. A NaN read back gives
			// Empty.
			this = new Temperature(XmlToolBox.ReadElement<double>(reader));
		}

		/// <summary>Converts an instance into its XML representation.</summary>
		/// <param name="writer">An XmlWriter stream to which instance is serialized.</param>
		public void WriteXml(XmlWriter writer)
		{
			XmlToolBox.WriteElement<double>(writer, _Value);
		}

		#endregion

		#region IAtomicSerializable members

		/// <summary>Serializes BradeZo objects to BradeZo readable data.</summary>
		///<returns>The serialized data.</returns>
		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementToSerializableString<double>(_Value);
		}

		/// <summary>Deserializes BradeZo readable data to BradeZo object instance.</summary>
		/// <param name="serializedData">The serialized data.</param>
		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			// Replaces the whole struct, as ReadXml does; a NaN in the data gives Empty.
			this = new Temperature(XmlToolBox.SerializableStringToElement<double>(serializedData));
		}

		#endregion

		#region Operators

		/// <summary>Compares the equality of two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first and second values are equivalent.</returns>
		public static bool operator ==(Temperature first, Temperature second)
		{
			// Double.Equals, not ==, so Empty equals Empty. This keeps equality consistent with
			// GetHashCode and CompareTo.
			return first._Value.Equals(second._Value);
		}
		/// <summary>Compares the inequality of two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first and second values are different.</returns>
		public static bool operator !=(Temperature first, Temperature second)
		{
			return !first._Value.Equals(second._Value);
		}

		/// <summary>Compares the two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first value is greater than second value.</returns>
		public static bool operator >(Temperature first, Temperature second)
		{
			double value1 = first._Value, value2 = second._Value;
			// Same total order as CompareTo: Empty is the smallest value, so Empty > x is always
			// false.
			if(value1.Equals(value2)) return false;
			else if(Double.IsNaN(value1)) return false;
			else if(Double.IsNaN(value2)) return true;
			return value1 > value2;
		}

		/// <summary>Compares the two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first value is greater than or equal to second value.</returns>
		public static bool operator >=(Temperature first, Temperature second)
		{
			double value1 = first._Value, value2 = second._Value;
			if(value1.Equals(value2)) return true;
			else if(Double.IsNaN(value1)) return false;
			else if(Double.IsNaN(value2)) return true;
			return value1 >= value2;
		}

		/// <summary>Compares the two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first value is smaller than second value.</returns>
		public static bool operator <(Temperature first, Temperature second)
		{
			double value1 = first._Value, value2 = second._Value;
			if(value1.Equals(value2)) return false;
			else if(Double.IsNaN(value1)) return true;
			else if(Double.IsNaN(value2)) return false;
			return value1 < value2;
		}

		/// <summary>Compares the two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first value is smaller than or equal to second value.</returns>
		public static bool operator <=(Temperature first, Temperature second)
		{
			double value1 = first._Value, value2 = second._Value;
			// Equal values, including two empties, return true first; after that a NaN on the left
			// means the left value is the smallest.
			if(value1.Equals(value2)) return true;
			else if(Double.IsNaN(value1)) return true;
			else if(Double.IsNaN(value2)) return false;
			return value1 <= value2;
		}

		/// <summary>Calculates the sum of the specified temperature and temperatureDelta.</summary>
		/// <param name="first">The first value to be added.</param>
		/// <param name="second">The second value to be added.</param>
		/// <returns>The resulting value.</returns>
		public static Temperature operator +(Temperature first, TemperatureDelta second)
		{
			// A delta is added directly to the stored degrees Celsius. This assumes
			// TemperatureDelta._Value is also held in Celsius-sized steps. For example, 20 °C plus
			// a 5-step delta gives 25 °C.
			var result = first._Value + second._Value;
			// A NaN result means one side was Empty. It throws rather than yielding Empty.
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Temperature(result);
		}

		/// <summary>Calculates the difference between the two specified temperature and temperatureDelta.</summary>
		/// <param name="first">The minuend value.</param>
		/// <param name="second">The subtrahend value.</param>
		/// <returns>The resulting value.</returns>
		public static Temperature operator -(Temperature first, TemperatureDelta second)
		{
			var result = first._Value - second._Value;
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Temperature(result);
		}

		/// <summary>Calculates the difference between the two specified temperatures.</summary>
		/// <param name="first">The minuend value.</param>
		/// <param name="second">The subtrahend value.</param>
		/// <returns>The resulting value.</returns>
		public static TemperatureDelta operator -(Temperature first, Temperature second)
		{
			// The difference of two Celsius readings is wrapped as a delta in the same unit, so
			// the offset between scales cancels. For example, 30 °C minus 20 °C gives a 10 °C
			// delta, which is 18 °F in size but not 50 °F.
			var result = first._Value - second._Value;
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return TemperatureDelta.FromSpecifiedUnit(result, InternalUnit);
		}
		#endregion
	}
}
