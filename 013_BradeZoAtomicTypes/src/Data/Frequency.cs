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
    /// Represents frequencies
    /// </summary>
    [DataContract]
    public struct Frequency : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData, IDoubleConvertibleData<Frequency>, IDoubleConvertibleData<Frequency, FrequencyUnit>, IEmptyObtainable<Frequency>, IComparable<Frequency>, IComparable, IEquatable<Frequency>, IAdditionable<Frequency, Frequency>, ISubtractible<Frequency, Frequency>, INegatable<Frequency>, IMultipliable<Double, Frequency>, IMultipliable<Percentage, Frequency>, IMultipliable<Duration, Double>, IDivisible<Frequency, Double>, IDivisible<Double, Frequency>
    {
        /// <summary>
        /// Represents an empty frequency, that is a frequency which does represent an information. Other names for the empty frequency could be: undefined, unknown, unavailable or indeterminate frequency. This frequency can not be measured and does not be properly calculated.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Frequency Empty = new Frequency(Double.NaN);

        /// <summary>
        /// Represents the null frequency, which is the neutral element for the addition. The frequency is obtained by measuring or calculating.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Frequency Zero = new Frequency(0);

        /// <summary>
        /// The value is stored in hertz only, so every other unit goes through FrequencyConverter
        /// on the way in and out. NaN in this field is what "empty" means throughout the struct.
        /// The data-contract member name "Value" is what serialized data carries, so renaming it
        /// changes the persisted format.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;         // internal value in base unit (base unit = 1 hertz)

        #region IAmount<Frequency, FrequencyUnit>

        /// <summary>
        /// Returns a frequency from a value expressed in specified frequency unit.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">The value of the frequency expressed in the specified frequency unit.</param>
        /// <param name="unit">The frequency unit in which the value is expressed.</param>
        /// <returns>The new frequency.</returns>
        public static Frequency FromSpecifiedUnit(double valueInSpecifiedUnit, FrequencyUnit unit)
        {
            // The input is converted once, here, into hertz. An input of NaN passes straight
            // through and gives an empty frequency rather than an exception.
            return new Frequency(FrequencyConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
        }

        #endregion

        #region IHertzFrequency

        /// <summary>
        /// Returns a frequency from its value expressed in hertz.
        /// </summary>
        /// <param name="valueInHertz">The value of the frequency expressed in hertz.</param>
        /// <returns>The new frequency.</returns>
        public static Frequency FromHertz(double valueInHertz)
        {
            return FromSpecifiedUnit(valueInHertz, FrequencyUnit.Hertz);
        }

        #endregion

        #region IKilohertzFrequency

        /// <summary>
        /// Returns a frequency from its value expressed in kilohertz.
        /// </summary>
        /// <param name="valueInKilohertz">The value of the frequency expressed in kilohertz.</param>
        /// <returns>The new frequency.</returns>
        public static Frequency FromKilohertz(double valueInKilohertz)
        {
            return FromSpecifiedUnit(valueInKilohertz, FrequencyUnit.Kilohertz);
        }

        #endregion

        #region IMegahertzFrequency

        /// <summary>
        /// Returns a frequency from its value expressed in megahertz.
        /// </summary>
        /// <param name="valueInMegahertz">The value of the frequency expressed in megahertz.</param>
        /// <returns>The new frequency.</returns>
        public static Frequency FromMegahertz(double valueInMegahertz)
        {
            return FromSpecifiedUnit(valueInMegahertz, FrequencyUnit.Megahertz);
        }

        #endregion

        #region IGigahertzFrequency

        /// <summary>
        /// Returns a frequency from its value expressed in gigahertz.
        /// </summary>
        /// <param name="valueInGigahertz">The value of the frequency expressed in gigahertz.</param>
        /// <returns>The new frequency.</returns>
        public static Frequency FromGigahertz(double valueInGigahertz)
        {
            return FromSpecifiedUnit(valueInGigahertz, FrequencyUnit.Gigahertz);
        }

        #endregion

        #region IValuableAmount

        /// <summary>
        /// Indicates if the frequency is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Empty is decided by NaN alone. Any operation that leaves NaN in _Value therefore
                // produces an empty frequency, whatever NaN bit pattern it has.
                return Double.IsNaN(_Value);
            }
        }
        #endregion

        #region IAmount

        /// <summary>
        /// Determines if the frequency is equal to another object.
        /// </summary>
        /// <param name="obj">The object to compare with this one.</param>
        /// <returns>True if the object is a frequency and is equal to this one, false either.</returns>
        public override bool Equals(object obj)
        {
            // A boxed value of any other type, and null, gives false rather than an exception, as
            // object.Equals requires.
            if (!(obj is Frequency)) return false;
            // This goes through operator ==, which uses Double.Equals. Two empty frequencies are
            // therefore equal here, unlike raw NaN == NaN.
            return (this == (Frequency)obj);
        }

        /// <summary>
        /// Determines if the frequency is equal to another.
        /// </summary>
        /// <param name="other">The frequency to compare with this one.</param>
        /// <returns>True if the otehr frequency is equal to this one, false either.</returns>
        public bool Equals(Frequency other)
        {
            // Equality matches the operators and CompareTo. Empty equals empty, and 0 equals -0.
            return (this == other);
        }

        /// <summary>
        /// Compares this frequency to another value and return the result.
        /// </summary>
        /// <param name="obj">The value to compare.</param>
        /// <returns>
        /// The sign indicates the order:
        /// Negative amount: 'this' frequency precedes in the sort order the 'obj' frequency;
        /// Zero: the second frequency occurs in the same position in the sort order as the 'obj' frequency;
        /// Positive amount: this frequency has been found following, in the sort order, the 'obj' frequency.
        /// The counted amount takes into account the concept of empty.
        /// The specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount)
        /// </returns>
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), a non-frequency argument, including null, throws instead of
            // returning a value.
            if (obj is Frequency) return CompareTo((Frequency)obj);
            throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
        }

        /// <summary>
        /// Compares this frequency to another one and return the result.
        /// </summary>
        /// <param name="other">The frequency to compare to this one.</param>
        /// <returns>
        /// The sign indicates the order:
        /// Negative amount: 'this' frequency precedes in the sort order the 'other' frequency;
        /// Zero: the second frequency occurs in the same position in the sort order as the 'other' frequency;
        /// Positive amount: this frequency has been found following, in the sort order, the 'other' frequency.
        /// The counted amount takes into account the concept of empty.
        /// The specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount)
        /// </returns>
        public int CompareTo(Frequency other)
        {
            // Only the sign of the result matters to callers. The magnitudes -9, +9 and ±5 carry
            // no meaning beyond it.
            Double first = this._Value;
            Double second = other._Value;

            // Double.Equals treats NaN as equal to NaN, so two empty frequencies compare as 0
            // before the NaN branches below run. It also treats -0 and 0 as equal.
            if (first.Equals(second))
            {
                return 0;
            }
            
            // An empty frequency sorts before every non-empty value, including negative infinity.
            // A sorted list therefore puts empties first.
            if (Double.IsNaN(first))
            {
                return -9;
            }

            // This mirrors the branch above, so the order stays antisymmetric: if a sorts before
            // b, then b sorts after a.
            if (Double.IsNaN(second))
            {
                return +9;
            }

            // Both values are real numbers or infinities here, so plain < gives a total order.
            // Equal values were already handled, so the ternary never needs a 0.
            return (first < second) ? -5 : +5;
        }

        /// <summary>
        /// Gets the amount internal value in hashcode format.
        /// </summary>
        /// <returns>The hashcode value.</returns>
        public override int GetHashCode()
        {
            Double value = this._Value;
            // 0 and -0 are equal under Double.Equals but have different bit patterns. Returning 0
            // for both keeps equal values on equal hash codes.
            if (value == 0) return 0;
            // The high 32 bits are folded into the low 32 bits. Values that differ only in the
            // exponent or upper mantissa then still spread across buckets.
            Int64 result = BitConverter.DoubleToInt64Bits(value);
            return (Int32)result ^ (Int32)(result >> 32);
        }

        /// <summary>
        /// The value of the current frequency expressed into a string.
        /// </summary>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        #endregion

        #region IAddable

        /// <summary>
        /// Adds two frequencies and returns the result.
        /// </summary>
        /// <param name="first">The first frequency to add.</param>
        /// <param name="second">The second frequency to add.</param>
        /// <returns>The sum of the two frequencies.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator +(Frequency first, Frequency second)
        {
            // Infinities are allowed through. Only NaN is rejected, which happens when an operand
            // is empty or when +∞ and -∞ are added. For example, 5 Hz + 3 Hz gives 8 Hz, but Empty
            // + 3 Hz throws.
            Double resultValueInInternalUnit = first._Value + second._Value;

            // An empty frequency can never come out of addition. Callers wanting "unknown" must
            // check IsEmpty before adding rather than rely on NaN propagation.
            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Frequency(resultValueInInternalUnit);
        }

        /// <summary>
        /// Adds another frequency to this one.
        /// </summary>
        /// <param name="value">The frequency to add.</param>
        /// <returns>The sum of both frequencies.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Frequency Add(Frequency value)
        {
            return (this + value);
        }

        #endregion

        #region ISubtractable

        /// <summary>
        /// Subtracts two frequencies and returns the result.
        /// </summary>
        /// <param name="first">The frequency to subtract from.</param>
        /// <param name="second">The frequency to subtract.</param>
        /// <returns>The substraction of the two frequencies.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator -(Frequency first, Frequency second)
        {
            // This throws on an empty operand and on ∞ - ∞. Every other difference, including a
            // negative frequency, is kept.
            Double resultValueInInternalUnit = first._Value - second._Value;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Frequency(resultValueInInternalUnit);
        }

        /// <summary>
        /// Subtracts another frequency to this one.
        /// </summary>
        /// <param name="value">The frequency to subtract.</param>
        /// <returns>The substraction of both frequencies.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Frequency Subtract(Frequency value)
        {
            return (this - value);
        }

        #endregion

        #region INegatable

        /// <summary>
        /// Negates the specified frequency value.
        /// </summary>
        /// <param name="value">The frequency to negate.</param>
        /// <returns>A frequency whose value is the negated value of the specified frequency.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator -(Frequency value)
        {
            // Negating NaN would silently give NaN. The check is done before negation so that an
            // empty frequency throws, like the other operators.
            Double val = value._Value;
            if (Double.IsNaN(val))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // Negating 0 gives -0. This still equals Zero and hashes to 0, so IsZero stays true.
            return new Frequency(-val);
        }

        /// <summary>
        /// Negates this frequency.
        /// </summary>
        /// <returns>The negative value of this frequency.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Frequency Negate()
        {
            return (-this);
        }

        #endregion

        #region IMultipliable

        /// <summary>
        /// Multiplies a frequency by a value.
        /// </summary>
        /// <param name="first">The frequency to multiply.</param>
        /// <param name="second">A value to multiply the frequency by.</param>
        /// <returns>The product of a frequency multiplied by the given value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator *(Frequency first, Double second)
        {
            // NaN comes out of an empty frequency or of 0 × ∞. Both throw. A factor of 0 on a
            // finite frequency gives Zero.
            Double resultValueInInternalUnit = first._Value * second;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Frequency(resultValueInInternalUnit);
        }

        /// <summary>
        /// Multiplies a value by a frequency.
        /// </summary>
        /// <param name="first">A value to multiply by a frequency.</param>
        /// <param name="second">The frequency to multiply the value by.</param>
        /// <returns>The product of a value multiplied by a frequency.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator *(Double first, Frequency second)
        {
            // This is the same rule as frequency × double, with the operands reversed. Both orders
            // throw on the same inputs.
            Double resultValueInInternalUnit = first * second._Value;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Frequency(resultValueInInternalUnit);
        }

        /// <summary>
        /// Multiplies a frequency by a percentage.
        /// </summary>
        /// <param name="first">The frequency to multiply.</param>
        /// <param name="second">The percentage to multiply the frequency by.</param>
        /// <returns>The product of a frequency multiplied by a percentage.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator *(Frequency first, Percentage second)
        {
            // The percentage operand is used directly as a double factor in the product. A NaN
            // result throws, as in the other products.
            Double resultValueInInternalUnit = first._Value * second;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Frequency(resultValueInInternalUnit);
        }
        
        /// <summary>
        /// Multiplies a percentage by a frequency.
        /// </summary>
        /// <param name="first">The percentage to multiply.</param>
        /// <param name="second">The frequency to multiply the percentage by.</param>
        /// <returns>The product of a percentage multiplied by another frequency.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator *(Percentage first, Frequency second)
        {
            // The percentage's internal value is multiplied by the internal value in hertz. A NaN
            // result throws as elsewhere.
            Double resultValueInInternalUnit = first._Value * second._Value;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Frequency(resultValueInInternalUnit);
        }

        /// <summary>
        /// Multiplies a frequency by a duration, giving the number of cycles as a double.
        /// </summary>
        /// <param name="first">The frequency to multiply.</param>
        /// <param name="second">The duration to multiply the frequency by.</param>
        /// <returns>The number of cycles as a double.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the frequency or the duration is empty.</exception>
        public static Double operator *(Frequency first, Duration second)
        {
            // Emptiness is checked up front because the result is a bare double with no empty form
            // to carry. Either empty operand throws with ArgumentIsEmpty rather than
            // ArgumentIsOutOfRange.
            if (first.IsEmpty || second._IsEmpty) throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

            var frequencyInHertz = first._Value;
            var secondInMilliseconds = second.TotalMilliseconds;

            // With the internal unit already hertz, this conversion is from hertz to hertz. It
            // keeps the formula correct if InternalUnit ever changes.
            var frequencyInSecond = FrequencyConverter.Convert(frequencyInHertz, InternalUnit, FrequencyUnit.Hertz);

            // The result is the cycle count. For example, 50 Hz over 2000 ms gives 50 × 2000 /
            // 1000 = 100 cycles. The duration is taken in milliseconds, hence the division by
            // 1000.
            var ammplitudeInMeters = (frequencyInSecond * secondInMilliseconds) / 1000; // Remeber that in a second there are 1000 milliseconds
            
            return ammplitudeInMeters;
        }

        /// <summary>
        /// Multiplies this frequency by a value.
        /// </summary>
        /// <param name="value">A value to multiply this frequency.</param>
        /// <returns>The product of this frequency multiplied by the given value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Frequency Multiply(Double value)
        {
            return (this * value);
        }

        /// <summary>
        /// Multiplies this frequency by a duration.
        /// </summary>
        /// <param name="value">A duration to multiply this frequency.</param>
        /// <returns>The number of cycles as a double.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the frequency or the duration is empty.</exception>
        public Double Multiply(Duration value)
        {
            return (this * value);
        }

        /// <summary>
        /// Multiplies this frequency by a percentage.
        /// </summary>
        /// <param name="value">A percentage to multiply this frequency.</param>
        /// <returns>The product of this frequency multiplied by the percentage.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Frequency Multiply(Percentage value)
        {
            return (this * value);
        }

        #endregion

        #region IDividable

        /// <summary>
        /// Divides a frequency by a value.
        /// </summary>
        /// <param name="first">The frequency to divide.</param>
        /// <param name="second">The value to divide the frequency by.</param>
        /// <returns>The result of dividing frequency by the specified value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Frequency operator /(Frequency first, Double second)
        {
            // Dividing a finite value by 0 gives ±∞, not NaN, so the NaN test alone would let it
            // through. The explicit zero test below is what rejects division by zero.
            Double resultValueInInternalUnit = first._Value / second;

            // Division by NaN, and by 0 or -0, throws. Division by ∞ is allowed and gives Zero for
            // a finite frequency. For example, 100 Hz / 4 gives 25 Hz.
            if (second == 0 || Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Frequency(resultValueInInternalUnit);
        }

        /// <summary>
        /// Divides a frequency by another one.
        /// </summary>
        /// <param name="first">The frequency to divide.</param>
        /// <param name="second">The frequency to divide the first one.</param>
        /// <returns>The result of dividing a frequency by another.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Double operator /(Frequency first, Frequency second)
        {
            // The result is a unitless ratio. For example, 1 kHz / 250 Hz gives 1000 / 250 = 4.
            Double result = first._Value / second._Value;

            // A zero divisor throws even when the dividend is also zero or infinite. Empty on
            // either side gives NaN and throws.
            if (second._Value == 0 || Double.IsNaN(result))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return result;
        }

        /// <summary>
        /// Divides a value by a frequency.
        /// </summary>
        /// <param name="first">The value to divide.</param>
        /// <param name="second">The frequency to divide the value.</param>
        /// <returns>The duration resulting from dividing a value by a frequency.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the value is not a number (NaN), or the frequency is empty or zero.</exception>
        public static Duration operator /(Double first, Frequency second)
        {
            // An empty frequency or a NaN numerator throws before any conversion.
            if (Double.IsNaN(first) || second.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // Zero is rejected separately because first / 0 Hz would give an infinite duration
            // rather than NaN.
            if (second.IsZero)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // The value is taken in hertz so that the quotient comes out directly in seconds.
            var hertzFrequency = second.GetValueInUnit(FrequencyUnit.Hertz);
            // A count of cycles divided by cycles per second gives seconds. For example, 1 / 50 Hz
            // gives 0.02 s, and 10 / 2 kHz gives 0.005 s.
            var secondDuration = first/hertzFrequency;

            return Duration.FromSpecifiedUnit(secondDuration, DurationUnit.Second);
        }

        /// <summary>
        /// Divides this frequency by a value.
        /// </summary>
        /// <param name="value">The value to divide this frequency.</param>
        /// <returns>The result of dividing the frequency by a value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Frequency Divide(Double value)
        {
            return (this / value);
        }

        /// <summary>
        /// Divides this frequency by another one.
        /// </summary>
        /// <param name="value">A frequency to divide this frequency.</param>
        /// <returns>The result of dividing a frequency by another.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Double Divide(Frequency value)
        {
            return (this / value);
        }

        #endregion

        #region IOperators
        /// <summary>
        /// Determines if two frequencies are equal.
        /// </summary>
        /// <param name="first">The first frequency to compare.</param>
        /// <param name="second">The second frequency to compare.</param>
        /// <returns>True if both frequencies are equal, false either.</returns>
        public static Boolean operator ==(Frequency first, Frequency second)
        {
            // Double.Equals is used instead of == so that Empty == Empty is true. Equality is then
            // reflexive for hashing and lookups, and 0 and -0 are still treated as equal.
            return first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Determines if two frequencies are not equal.
        /// </summary>
        /// <param name="first">The first frequency to compare.</param>
        /// <param name="second">The second frequency to compare.</param>
        /// <returns>True if both frequencies are not equal, false either.</returns>
        public static Boolean operator !=(Frequency first, Frequency second)
        {
            // This is the exact negation of == and shares its NaN rule. Two empty frequencies are
            // never unequal.
            return !first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Determines if the first frequency is greater than the second one.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first frequency to compare.</param>
        /// <param name="second">The second frequency to compare.</param>
        /// <returns>True if the first frequency is greater than the second one, false either.</returns>
        public static Boolean operator >(Frequency first, Frequency second)
        {
            // The relational operators follow the same order as CompareTo, with empty below every
            // value. Unlike raw double comparisons, they never return false for all of <, > and ==
            // at once.
            Double a = first._Value;
            Double b = second._Value;

            // Equal values, including two empties, are never greater. This check must stay first,
            // otherwise the NaN branches below would order an empty against another empty.
            if (a.Equals(b)) return false;
            // An empty frequency is never greater than anything.
            if (Double.IsNaN(a)) return false;
            // Any non-empty value, even negative infinity, is greater than an empty one.
            if (Double.IsNaN(b)) return true;

            return (a > b);
        }

        /// <summary>
        /// Determines if the first frequency is greater than, or equal to, the second frequency.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first frequency to compare.</param>
        /// <param name="second">The second frequency to compare.</param>
        /// <returns>True if the first frequency is greater than, or equal to the second one, false either.</returns>
        public static Boolean operator >=(Frequency first, Frequency second)
        {
            Double a = first._Value;
            Double b = second._Value;

            // Equality, including empty against empty, satisfies >= before the NaN rules are
            // applied.
            if (a.Equals(b)) return true;
            // An empty left side is only >= another empty, and that case was handled above.
            if (Double.IsNaN(a)) return false;
            // Every non-empty value is >= an empty one.
            if (Double.IsNaN(b)) return true;

            return (a >= b);
        }

        /// <summary>
        /// Determines if the first frequency is less than the second one.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first frequency to compare.</param>
        /// <param name="second">The second frequency to compare.</param>
        /// <returns>True if the first frequency is less than the second one, false either.</returns>
        public static Boolean operator <(Frequency first, Frequency second)
        {
            Double a = first._Value;
            Double b = second._Value;

            // Equal values are never less, so Empty < Empty is false.
            if (a.Equals(b)) return false;
            // An empty frequency is less than every non-empty value. This is consistent with
            // CompareTo returning a negative value.
            if (Double.IsNaN(a)) return true;
            // A non-empty value is never less than an empty one.
            if (Double.IsNaN(b)) return false;

            return (a < b);
        }

        /// <summary>
        /// Determines if the first frequency is less than, or equal to, the second one.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first frequency to compare.</param>
        /// <param name="second">The second frequency to compare.</param>
        /// <returns>True if the first frequency is less than, or equal to the second one, false either.</returns>
        public static Boolean operator <=(Frequency first, Frequency second)
        {
            Double a = first._Value;
            Double b = second._Value;

            // Equality, including two empties, satisfies <=.
            if (a.Equals(b)) return true;
            // An empty left side is <= everything.
            if (Double.IsNaN(a)) return true;
            // A non-empty value is <= an empty one only if that one is also empty, and that case
            // was handled above.
            if (Double.IsNaN(b)) return false;

            return (a <= b);
        }

        #endregion

        #region IXmlSerializable

        /// <summary>
        /// This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the XmlSchemaProviderAttribute to the class.
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            // Returning null is what IXmlSerializable expects from this method.
            return null;
        }

        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The XmlReader stream from which the object is deserialized.</param>
        public void ReadXml(XmlReader reader)
        {
            // Assigning to this replaces the whole struct, which is how the readonly _Value is
            // reset on a value type. The value read is taken as hertz, and NaN yields an empty
            // frequency.
            this = new Frequency(XmlToolBox.ReadElement<Double>(reader));
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The XmlWriter stream to which the object is serialized.</param>
        public void WriteXml(XmlWriter writer)
        {
            // The raw hertz value is written, so ReadXml must read it back as hertz. An empty
            // frequency is written as NaN.
            XmlToolBox.WriteElement(writer, _Value);
        }

        #endregion

        #region IAtomicDataSerializable

        /// <summary>
        /// Gets an atomic data serialized.
        /// </summary>
        /// <returns>A serialize string.</returns>
        string IAtomicSerializable.GetSerializationData()
        {
            // The text form holds the internal hertz value. FromSerializedData is its only
            // counterpart shown.
            return XmlToolBox.ElementToSerializableString(this._Value);
        }

        /// <summary>
        /// Gets an atomic data from a serialized string.
        /// </summary>
        /// <param name="serializedData">The string serialised.</param>
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Like ReadXml, this overwrites the struct in place. The string must hold a hertz
            // value.
            this = new Frequency(XmlToolBox.SerializableStringToElement<Double>(serializedData));
        }

        #endregion
        #region IDoubleConvertibleData<Frequency, FrequencyUnit>

        /// <summary>
        /// Gets the value of the frequency expressed in the specified frequency unit.
        /// </summary>
        /// <param name="unit">The frequency unit to use for expressing the value of the current frequency.</param>
        double IDoubleConvertibleData<Frequency, FrequencyUnit>.ToSpecifiedUnit(FrequencyUnit unit)
        {
            // The conversion always starts from the internal hertz value, so an empty frequency
            // gives whatever the converter returns for NaN.
            return FrequencyConverter.Convert(_Value, InternalUnit, unit);
        }

        /// <summary>
        /// Returns a frequency from a value expressed in specified unit.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">The value of the frequency expressed in the specified frequency unit.</param>
        /// <param name="unit">The frequency unit in which the value is expressed.</param>
        /// <returns>The new frequency.</returns>
        Frequency IDoubleConvertibleData<Frequency, FrequencyUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, FrequencyUnit unit)
        {
            // This forwards to the public static factory, so both paths convert identically.
            return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        #endregion
        #region For internal use only

        /// <summary>
        /// This is the only constructor. The value is stored as given, with no conversion or
        /// validation, so callers must already hold hertz.
        /// </summary>
        private Frequency(Double value)
        {
            this._Value = value;
        }

        /// <summary>
        /// Gets the internal unit of the frequency.
        /// </summary>
        internal static FrequencyUnit InternalUnit
        {
            get
            {
                // Changing this unit would change what the stored, serialized and internal values
                // mean.
                return FrequencyUnit.Hertz;
            }
        }

        /// <summary>
        /// This exposes the raw hertz value, including NaN for an empty frequency.
        /// </summary>
        Double IDoubleConvertibleData.InternalValue
        {
            get { return _Value; }
        }

        /// <summary>
        /// This returns the same raw hertz value as the non-generic InternalValue above.
        /// </summary>
        Double IDoubleConvertibleData<Frequency>.InternalValue
        {
            get { return _Value; }
        }

        Frequency IDoubleConvertibleData<Frequency>.FromInternalValue(Double internalValue)
        {
            // The conversion is from hertz to hertz. It goes through FromSpecifiedUnit so that all
            // construction from raw values uses one path.
            return FromSpecifiedUnit(internalValue, InternalUnit);
        }

        /// <summary>
        /// This returns the same instance as the public static Empty, so both are equal under ==.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Frequency IEmptyObtainable<Frequency>.Empty
        {
            get { return Empty; }
        }

        /// <summary>
        /// Indicates if the current frequency equals Zero.
        /// </summary>
        internal bool IsZero
        {
            get
            {
                // This uses Double.Equals, so both 0 and -0 count as zero. An empty frequency is
                // not zero.
                return (this == Zero);
            }
        }

        /// <summary>
        /// Gets the value of the frequency expressed in the specified unit as a double.
        /// </summary>
        /// <param name="unit">The unit to use for the conversion.</param>
        /// <returns>The value expressed in the specified unit as a double.</returns>
        internal Double GetValueInUnit(FrequencyUnit unit)
        {
            // When the requested unit is the internal one, the converter is skipped and the stored
            // value is returned unchanged.
            if (unit != InternalUnit)
            {
                // The conversion starts from hertz. For example, 2500 Hz requested in kilohertz
                // gives 2.5 if the converter scales by 1000.
                return FrequencyConverter.Convert(_Value, InternalUnit, unit);
            }
            else
            {
                return _Value;
            }
        }

        #endregion
    }
}
