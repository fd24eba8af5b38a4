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
	/// Represents a speed.
	/// </summary>
	[DataContract]
	public struct Speed : IAtomicData,
		IXmlSerializable, IAtomicSerializable,
		IDoubleConvertibleData, IDoubleConvertibleData<Speed>, IDoubleConvertibleData<Speed, SpeedUnit>,
		IEmptyObtainable<Speed>, IComparable<Speed>, IComparable, IEquatable<Speed>,
		IAdditionable<Speed, Speed>, ISubtractible<Speed, Speed>, INegatable<Speed>,
		IMultipliable<double, Speed>, IMultipliable<Duration, Distance>, IMultipliable<Percentage, Speed>,
		IDivisible<Speed, double>, IDivisible<double, Speed>, IDivisible<Acceleration, Duration>, IDivisible<Duration, Acceleration>
	{
		/// <summary>The value in the internal unit.</summary>
		[DataMember(Name = "Value")]
		internal readonly double _Value;

		/// <summary>Represents an empty speed.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		public static readonly Speed Empty = new Speed(double.NaN);

		/// <summary>Represents a zero speed.</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		public static readonly Speed Zero = new Speed(0d);

		private Speed(double value)
		{
			_Value = value;
		}

		/// <summary>Gets the unit in which the value is stored.</summary>
		internal static SpeedUnit InternalUnit { get { return SpeedUnit.Knot; } }

		/// <summary>
		/// Calculates a speed object from the given value in the specified unit.
		/// </summary>
		/// <param name="valueInSpecifiedUnit">Value in a specified unit.</param>
		/// <param name="unit">Unit of the speed.</param>
		/// <returns>The speed object.</returns>
		public static Speed FromSpecifiedUnit(double valueInSpecifiedUnit, SpeedUnit unit)
		{
			return new Speed(SpeedConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
		}

		/// <summary>Calculates a speed object from the given value in knot.</summary>
		/// <param name="valueInKnot">Value in knot.</param>
		/// <returns>The speed object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Speed</remarks>
		public static Speed FromKnot(double valueInKnot)
		{
			return FromSpecifiedUnit(valueInKnot, SpeedUnit.Knot);
		}

		/// <summary>Calculates a speed object from the given value in kilometer per hour.</summary>
		/// <param name="valueInKilometerPerHour">Value in kilometer per hour.</param>
		/// <returns>The speed object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Speed</remarks>
		public static Speed FromKilometerPerHour(double valueInKilometerPerHour)
		{
			return FromSpecifiedUnit(valueInKilometerPerHour, SpeedUnit.KilometerPerHour);
		}

		/// <summary>Calculates a speed object from the given value in US mile per hour.</summary>
		/// <param name="valueInUSMilePerHour">Value in US mile per hour.</param>
		/// <returns>The speed object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Speed</remarks>
		public static Speed FromUSMilePerHour(double valueInUSMilePerHour)
		{
			return FromSpecifiedUnit(valueInUSMilePerHour, SpeedUnit.USMilePerHour);
		}

		/// <summary>Calculates a speed object from the given value in meter per second.</summary>
		/// <param name="valueInMeterPerSecond">Value in meter per second.</param>
		/// <returns>The speed object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Speed</remarks>
		public static Speed FromMeterPerSecond(double valueInMeterPerSecond)
		{
			return FromSpecifiedUnit(valueInMeterPerSecond, SpeedUnit.MeterPerSecond);
		}

		/// <summary>Calculates a speed object from the given value in Beaufort.</summary>
		/// <param name="valueInBeaufort">Value in Beaufort.</param>
		/// <returns>The speed object.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Speed</remarks>
		public static Speed FromBeaufort(double valueInBeaufort)
		{
			return FromSpecifiedUnit(valueInBeaufort, SpeedUnit.Beaufort);
		}

		/// <summary>Gets a value indicating whether the object is empty.</summary>
		public bool IsEmpty { get { return Double.IsNaN(_Value); } }

		/// <summary>Gets a value indicating whether the object is zero.</summary>
		internal bool IsZero { get { return this == Zero; } }

		/// <summary>Gets the value in the specified unit.</summary>
		/// <param name="unit">The unit of the returned value.</param>
		/// <returns>The value in the specified unit.</returns>
		internal double GetValueInUnit(SpeedUnit unit)
		{
			// Skips the conversion call when the requested unit is knots, since the stored value
			// is already in knots.
			if(unit != InternalUnit) return SpeedConverter.Convert(_Value, InternalUnit, unit);
			return _Value;
		}

		#region IDoubleConvertibleData members

		double IDoubleConvertibleData.InternalValue { get { return _Value; } }

		double IDoubleConvertibleData<Speed>.InternalValue { get { return _Value; } }

		Speed IDoubleConvertibleData<Speed>.FromInternalValue(double internalValue)
		{
			// The value is passed through the converter even though it is already in the internal
			// unit, so Empty and Zero are reached the same way as from the public factories.
			return FromSpecifiedUnit(internalValue, InternalUnit);
		}

		double IDoubleConvertibleData<Speed, SpeedUnit>.ToSpecifiedUnit(SpeedUnit unit)
		{
			return SpeedConverter.Convert(_Value, InternalUnit, unit);
		}

		Speed IDoubleConvertibleData<Speed, SpeedUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, SpeedUnit unit)
		{
			return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
		}

		#endregion

		#region IEmptyObtainable<Speed> members

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Speed IEmptyObtainable<Speed>.Empty { get { return Empty; } }

		#endregion

		#region IEquatable<Speed> members

		/// <summary>Indicates whether this instance and a specified object are of the same type and have the same value.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>True if obj is an instance of Speed and equals the value of this instance; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			if(!(obj is Speed)) return false;
			return this == (Speed)obj;
		}

		/// <summary>Indicates whether this instance and a specified object are of the same type and have the same value.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>True if obj is an instance of Speed and equals the value of this instance; otherwise, false.</returns>
		public bool Equals(Speed other)
		{
			return this == other;
		}

		#endregion

		#region IComparable<Speed> members

		/// <summary>Compares this instance with a specified object.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
		/// <remarks>Implements the generic collection System.IComparable&lt;T&gt; interface, which typically is used to order the instances of a collection specialized for a particular type. Use it with this instead CMP builtin function in functional language because of an issue of the CMP function isn't to constitute total order.</remarks>
		public int CompareTo(object obj)
		{
			if(obj is Speed) return CompareTo((Speed)obj);
			// Throws rather than returning a sign for null or other types, so sorting a mixed
			// collection fails here.
			throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
		}

		/// <summary>Compares this instance with a specified object.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
		/// <remarks>Implements the generic collection System.IComparable&lt;T&gt; interface, which typically is used to order the instances of a collection specialized for a particular type. Use it with this instead CMP builtin function in functional language because of an issue of the CMP function isn't to constitute total order.</remarks>
		public int CompareTo(Speed other)
		{
			double value1 = _Value, value2 = other._Value;

			// Double.Equals treats NaN as equal to NaN, unlike ==. So two empty speeds compare as
			// 0, and Empty sorts below every other value, which gives a total order for sorting.
			// Callers must test only the sign of the result; the magnitudes 9 and 5 carry no
			// meaning.
			if(value1.Equals(value2)) return 0;
			else if(Double.IsNaN(value1)) return -9;
			else if(Double.IsNaN(value2)) return +9;
			else if(value1 < value2) return -5;
			return +5;
		}

		#endregion

		#region IAdditionable<Speed> members

		/// <summary>Adds a specified value to this instance, and returns the result.</summary>
		/// <param name="value">A value to be added.</param>
		/// <returns>An result.</returns>
		public Speed Add(Speed value)
		{
			return this + value;
		}

		#endregion

		#region ISubtractible<Speed> members

		/// <summary>Subtracts a specified value to this instance, and returns the result.</summary>
		/// <param name="value">A value to be subtracted.</param>
		/// <returns>An result.</returns>
		public Speed Subtract(Speed value)
		{
			return this - value;
		}

		#endregion

		#region INegatable<Speed> members

		/// <summary>Negates the value of this instance, and returns the result.</summary>
		/// <returns>An result.</returns>
		public Speed Negate() { return -this; }

		#endregion

		#region IMultipliable<double, Speed> members

		/// <summary>Multipiles this instance by the specified value, and returns the result.</summary>
		/// <param name="value">A value to multiply with this instance.</param>
		/// <returns>An result.</returns>
		public Speed Multiply(double value) { return this * value; }

		#endregion

		#region IMultipliable<Percentage, Speed> members

		/// <summary>Multipiles this instance by the specified value, and returns the result.</summary>
		/// <param name="value">A value to multiply with this instance.</param>
		/// <returns>An result.</returns>
		public Speed Multiply(Percentage value) { return this * value; }

		#endregion

		#region IMultipliable<Duration, Distance> members

		/// <summary>Multipiles this instance by the specified value, and returns the result.</summary>
		/// <param name="value">A value to multiply with this instance.</param>
		/// <returns>An result.</returns>
		public Distance Multiply(Duration value) { return this * value; }

		#endregion

		#region IDivisible<double, Speed> members

		/// <summary>Divides this instance by the specified value, and returns the result.</summary>
		/// <param name="value">A value to dived this instance.</param>
		/// <returns>An result.</returns>
		public Speed Divide(double value) { return this / value; }

		#endregion

		#region IDivisible<Speed, double> members

		/// <summary>Divides this instance by the specified value, and returns the decimal result.</summary>
		/// <param name="value">A value to dived this instance.</param>
		/// <returns>An result.</returns>
		public double Divide(Speed value) { return this / value; }

		#endregion

		#region IDivisible<Duration, Acceleration> members

		/// <summary>Divides this instance by the specified value, and returns the result.</summary>
		/// <param name="value">A value to dived this instance.</param>
		/// <returns>An result.</returns>
		public Duration Divide(Acceleration value) { return this / value; }

		#endregion

		#region IDivisible<Acceleration, Duration> members

		/// <summary>Divides this instance by the specified value, and returns the result.</summary>
		/// <param name="value">A value to dived this instance.</param>
		/// <returns>An result.</returns>
		public Acceleration Divide(Duration value) { return this / value; }

		#endregion

		/// <summary>Returns the hash code for this instance.</summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override unsafe int GetHashCode()
		{
			double value = _Value;
			// Zero is tested before the bits are read because +0.0 and -0.0 have different bit
			// patterns but are equal under Double.Equals. Without this check they would hash
			// differently.
			if(value == 0) return 0;
			// The raw 64-bit pattern of the double is reinterpreted and its two 32-bit halves are
			// folded together with XOR. Every NaN that Double.Equals treats as equal must produce
			// the same bits here for the hash to stay consistent.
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
			// The struct reassigns itself because _Value is readonly. This only affects the
			// variable the call was made on; a boxed or copied instance does not see the change.
			this = new Speed(XmlToolBox.ReadElement<double>(reader));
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
			// Same as ReadXml: the whole struct is replaced because the field is readonly. A NaN
			// read back from the data gives an Empty speed.
			this = new Speed(XmlToolBox.SerializableStringToElement<double>(serializedData));
		}

		#endregion

		#region Operators

		/// <summary>Compares the equality of two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first and second values are equivalent.</returns>
		public static bool operator ==(Speed first, Speed second)
		{
			// Double.Equals rather than == on the doubles, so Empty == Empty is true and Equals
			// stays consistent with CompareTo and GetHashCode. With plain ==, NaN would never
			// equal itself and an empty speed could not be found in a hash set.
			return first._Value.Equals(second._Value);
		}
		/// <summary>Compares the inequality of two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first and second values are different.</returns>
		public static bool operator !=(Speed first, Speed second)
		{
			return !first._Value.Equals(second._Value);
		}

		/// <summary>Compares the two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first value is greater than second value.</returns>
		public static bool operator >(Speed first, Speed second)
		{
			double value1 = first._Value, value2 = second._Value;
			// The relational operators follow the same total order as CompareTo. Empty is the
			// smallest value, so Empty < x is true for any non-empty x, and Empty >= Empty is
			// true.
			if(value1.Equals(value2)) return false;
			else if(Double.IsNaN(value1)) return false;
			else if(Double.IsNaN(value2)) return true;
			return value1 > value2;
		}

		/// <summary>Compares the two values.</summary>
		/// <param name="first">The first one to compare.</param>
		/// <param name="second">The second one to compare.</param>
		/// <returns>The bool representing if first value is greater than or equal to second value.</returns>
		public static bool operator >=(Speed first, Speed second)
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
		public static bool operator <(Speed first, Speed second)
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
		public static bool operator <=(Speed first, Speed second)
		{
			double value1 = first._Value, value2 = second._Value;
			// Equal values, including two empties, are caught first; after that a NaN on the left
			// means the left value is the smallest.
			if(value1.Equals(value2)) return true;
			else if(Double.IsNaN(value1)) return true;
			else if(Double.IsNaN(value2)) return false;
			return value1 <= value2;
		}

		/// <summary>Calculates the sum of the two specified speeds.</summary>
		/// <param name="first">The first value to be added.</param>
		/// <param name="second">The second value to be added.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator +(Speed first, Speed second)
		{
			var result = first._Value + second._Value;
			// NaN in a result means an operand was Empty, or infinities cancelled out, for example
			// +inf + -inf. Such arithmetic throws instead of quietly producing an empty speed.
			// Overflow to infinity is not NaN, so it passes through unchecked.
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(result);
		}

		/// <summary>Calculates the difference between the two specified speeds.</summary>
		/// <param name="first">The minuend value.</param>
		/// <param name="second">The subtrahend value.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator -(Speed first, Speed second)
		{
			var result = first._Value - second._Value;
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(result);
		}

		/// <summary>Negates the specified speed.</summary>
		/// <param name="value">The negated value.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator -(Speed value)
		{
			var result = value._Value;
			// Negating Empty throws, which matches the binary operators, even though -NaN would
			// still be NaN.
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(-result);
		}

		/// <summary>Calculates the product of the specified speed and value.</summary>
		/// <param name="first">The first value to be multiplied.</param>
		/// <param name="second">The second value to be multiplied.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator *(Speed first, double second)
		{
			var result = first._Value * second;
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(result);
		}
		/// <summary>Calculates the product of the specified speed and value.</summary>
		/// <param name="first">The first value to be multiplied.</param>
		/// <param name="second">The second value to be multiplied.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator *(double first, Speed second)
		{
			var result = first * second._Value;
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(result);
		}
		/// <summary>Calculates the product of the specified speed and value.</summary>
		/// <param name="first">The first value to be multiplied.</param>
		/// <param name="second">The second value to be multiplied.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator *(Speed first, Percentage second)
		{
			// This relies on Percentage having an implicit conversion to double. The reverse-order
			// overload below multiplies by the Percentage's raw _Value instead. Both orders give
			// the same result only if that conversion returns _Value unchanged.
			var result = first._Value * second;
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(result);
		}
		/// <summary>Calculates the product of the specified speed and value.</summary>
		/// <param name="first">The first value to be multiplied.</param>
		/// <param name="second">The second value to be multiplied.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator *(Percentage first, Speed second)
		{
			var result = first._Value * second._Value;
			if(Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(result);
		}
		/// <summary>Calculates the product of the specified speed and duration.</summary>
		/// <param name="first">The first value to be multiplied.</param>
		/// <param name="second">The second value to be multiplied.</param>
		/// <returns>The resulting value.</returns>
		public static Distance operator *(Speed first, Duration second)
		{
			// These checks are explicit because the result is built through Distance.FromMeter,
			// where NaN would otherwise pass through silently. The internal unit is knots, so the
			// value is first converted to metres per second and multiplied by seconds to get
			// metres. For example, 10 kn for 60 s comes to about 308.7 m.
			if(first.IsEmpty || second._IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			var internalFirstValue = SpeedConverter.Convert(first._Value, InternalUnit, SpeedUnit.MeterPerSecond);
			var internalSecondValue = second.TotalSeconds;
			return Distance.FromMeter(internalFirstValue * internalSecondValue);
		}

		/// <summary>Calculates the quotient of the specified speed and value.</summary>
		/// <param name="first">The value to be divided.</param>
		/// <param name="second">The value to be a divisor.</param>
		/// <returns>The resulting value.</returns>
		public static Speed operator /(Speed first, double second)
		{
			var result = first._Value / second;
			// The divisor is checked separately because x / 0 gives infinity, not NaN, and so
			// would slip past the NaN test. Dividing by -0.0 also counts as zero, since -0.0 == 0.
			if(second == 0 || Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return new Speed(result);
		}

		/// <summary>Calculates the quotient of the specified speeds.</summary>
		/// <param name="first">The value to be divided.</param>
		/// <param name="second">The value to be a divisor.</param>
		/// <returns>The resulting value.</returns>
		public static double operator /(Speed first, Speed second)
		{
			var result = first._Value / second._Value;
			// Zero-speed divisors are rejected as out of range. The result is a plain ratio, and
			// it does not depend on unit, so the division is done in knots without any conversion.
			if(second._Value == 0 || Double.IsNaN(result)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			return result;
		}

		/// <summary>Calculates the quotient of the specified speed and acceleration.</summary>
		/// <param name="first">The value to be divided.</param>
		/// <param name="second">The value to be a divisor.</param>
		/// <returns>The resulting value.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Speed</remarks>
		public static Duration operator /(Speed first, Acceleration second)
		{
			// Emptiness is checked before zero so that an empty argument reports ArgumentIsEmpty,
			// not out of range. Both quantities are brought to SI units, metres per second over
			// metres per second squared, so the quotient comes out in seconds.
			if(first.IsEmpty || second.IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			if(second.IsZero) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			var internalFirstValue = SpeedConverter.Convert(first._Value, InternalUnit, SpeedUnit.MeterPerSecond);
			var internalSecondValue = second.GetValueInUnit(AccelerationUnit.MeterPerSecondSquared);
			return Duration.FromSpecifiedUnit(internalFirstValue / internalSecondValue, DurationUnit.Second);
		}

		/// <summary>Calculates the quotient of the specified speed and duration.</summary>
		/// <param name="first">The value to be divided.</param>
		/// <param name="second">The value to be a divisor.</param>
		/// <returns>The resulting value.</returns>
		/// <remarks>CategoryNote=AccuracyNote_Speed</remarks>
		public static Acceleration operator /(Speed first, Duration second)
		{
			// The speed is converted from knots to metres per second before dividing by the total
			// seconds, so the acceleration comes out in metres per second squared. For example, 10
			// kn over 10 s is about 0.514 m/s².
			if(first.IsEmpty || second._IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			if(second.IsZero) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			var internalFirstValue = SpeedConverter.Convert(first._Value, InternalUnit, SpeedUnit.MeterPerSecond);
			var internalSecondValue = second.TotalSeconds;
			return Acceleration.FromMeterPerSecondSquared(internalFirstValue / internalSecondValue);
		}
		#endregion
	}
}
