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
    /// Represents masses
    /// </summary>
    [DataContract]
    public struct Mass : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData, IDoubleConvertibleData<Mass>, IDoubleConvertibleData<Mass, MassUnit>, IEmptyObtainable<Mass>, IComparable<Mass>, IComparable, IEquatable<Mass>, IAdditionable<Mass, Mass>, ISubtractible<Mass, Mass>, INegatable<Mass>, IMultipliable<Double, Mass>, IMultipliable<Percentage, Mass>, IDivisible<Mass, Double>, IDivisible<Double, Mass>
    {
        /// <summary>
        /// Represents an empty mass, that is a mass which does represent an information. Other names for the empty mass could be: undefined, unknown, unavailable or indeterminate mass. This mass can not be measured and does not be properly calculated.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Mass Empty = new Mass(Double.NaN);

        /// <summary>
        /// Represents the null mass, which is the neutral element for the addition. The mass is obtained by measuring or calculating.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly Mass Zero = new Mass(0);

        /// <summary>
        /// The value is stored in kilograms only, and every other mass unit is converted on the way
        /// in and out. NaN here means "empty". The data-contract member name "Value" is what
        /// serialized data carries.
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;         // internal value in base unit (base unit = 1 kilogram)

        #region IAmount<Mass, MassUnit>

        /// <summary>
        /// Returns a mass from a value expressed in specified mass unit.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">The value of the mass expressed in the specified mass unit.</param>
        /// <param name="unit">The mass unit in which the value is expressed.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromSpecifiedUnit(double valueInSpecifiedUnit, MassUnit unit)
        {
            // The input is converted once, here, into kilograms. A NaN input gives an empty mass
            // rather than an exception.
            return new Mass(MassConverter.Convert(valueInSpecifiedUnit, unit, InternalUnit));
        }

        #endregion

        #region IKilogramMass

        /// <summary>
        /// Returns a mass from its value expressed in Kilogram.
        /// </summary>
        /// <param name="valueInKilogram">The value of the mass expressed in Kilogram.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromKilogram(double valueInKilogram)
        {
            // Kilogram is the internal unit, so the converter is asked to convert kilograms to
            // kilograms.
            return FromSpecifiedUnit(valueInKilogram, MassUnit.Kilogram);
        }

        #endregion

        #region IGramMass

        /// <summary>
        /// Returns a mass from its value expressed in Gram.
        /// </summary>
        /// <param name="valueInGram">The value of the mass expressed in Gram.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromGram(double valueInGram)
        {
            return FromSpecifiedUnit(valueInGram, MassUnit.Gram);
        }

        #endregion

        #region IMilligramMass

        /// <summary>
        /// Returns a mass from its value expressed in Milligram.
        /// </summary>
        /// <param name="valueInMilligram">The value of the mass expressed in Milligram.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromMilligram(double valueInMilligram)
        {
            return FromSpecifiedUnit(valueInMilligram, MassUnit.Milligram);
        }

        #endregion

        #region IQuintalMass

        /// <summary>
        /// Returns a mass from its value expressed in Quintal.
        /// </summary>
        /// <param name="valueInQuintal">The value of the mass expressed in Quintal.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromQuintal(double valueInQuintal)
        {
            return FromSpecifiedUnit(valueInQuintal, MassUnit.Quintal);
        }

        #endregion

        #region ITonMass

        /// <summary>
        /// Returns a mass from its value expressed in Ton.
        /// </summary>
        /// <param name="valueInTon">The value of the mass expressed in Ton.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromTon(double valueInTon)
        {
            return FromSpecifiedUnit(valueInTon, MassUnit.Ton);
        }

        #endregion

        #region IDramMass

        /// <summary>
        /// Returns a mass from its value expressed in Dram.
        /// </summary>
        /// <param name="valueInDram">The value of the mass expressed in Dram.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromDram(double valueInDram)
        {
            return FromSpecifiedUnit(valueInDram, MassUnit.Dram);
        }

        #endregion

        #region IOunceMass

        /// <summary>
        /// Returns a mass from its value expressed in Ounce.
        /// </summary>
        /// <param name="valueInOunce">The value of the mass expressed in Ounce.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromOunce(double valueInOunce)
        {
            return FromSpecifiedUnit(valueInOunce, MassUnit.Ounce);
        }

        #endregion

        #region IPoundMass

        /// <summary>
        /// Returns a mass from its value expressed in Pound.
        /// </summary>
        /// <param name="valueInPound">The value of the mass expressed in Pound.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromPound(double valueInPound)
        {
            return FromSpecifiedUnit(valueInPound, MassUnit.Pound);
        }

        #endregion

        #region IHundredweightMass

        /// <summary>
        /// Returns a mass from its value expressed in Hundredweight.
        /// </summary>
        /// <param name="valueInHundredweight">The value of the mass expressed in Hundredweight.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromHundredweight(double valueInHundredweight)
        {
            return FromSpecifiedUnit(valueInHundredweight, MassUnit.Hundredweight);
        }

        #endregion

        #region IShortTonMass

        /// <summary>
        /// Returns a mass from its value expressed in Short Ton.
        /// </summary>
        /// <param name="valueInShortTon">The value of the mass expressed in Short Ton.</param>
        /// <returns>The new mass.</returns>
        public static Mass FromShortTon(double valueInShortTon)
        {
            return FromSpecifiedUnit(valueInShortTon, MassUnit.ShortTon);
        }

        #endregion

        #region IValuableAmount

        /// <summary>
        /// Indicates if the mass is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Empty is decided by NaN alone, whatever NaN bit pattern was produced.
                return Double.IsNaN(_Value);
            }
        }
        #endregion

        #region IAmount

        /// <summary>
        /// Determines if the mass is equal to another object.
        /// </summary>
        /// <param name="obj">The object to compare with this one.</param>
        /// <returns>True if the object is a mass and is equal to this one, false either.</returns>
        public override bool Equals(object obj)
        {
            // A boxed value of another type, or null, gives false rather than an exception.
            if (!(obj is Mass)) return false;
            // Through operator ==, two empty masses are equal, unlike raw NaN == NaN.
            return (this == (Mass)obj);
        }

        /// <summary>
        /// Determines if the mass is equal to another.
        /// </summary>
        /// <param name="other">The mass to compare with this one.</param>
        /// <returns>True if the otehr mass is equal to this one, false either.</returns>
        public bool Equals(Mass other)
        {
            // This equality matches == and CompareTo. Empty equals empty, and 0 equals -0.
            return (this == other);
        }

        /// <summary>
        /// Compares this mass to another value and return the result.
        /// </summary>
        /// <param name="obj">The value to compare.</param>
        /// <returns>
        /// The sign indicates the order:
        /// Negative amount: 'this' mass precedes in the sort order the 'obj' mass;
        /// Zero: the second mass occurs in the same position in the sort order as the 'obj' mass;
        /// Positive amount: this mass has been found following, in the sort order, the 'obj' mass.
        /// The counted amount takes into account the concept of empty.
        /// The specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount)
        /// </returns>
        public int CompareTo(object obj)
        {
            // A non-mass argument, including null, throws instead of returning false.
            if (obj is Mass) return CompareTo((Mass)obj);
            throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
        }

        /// <summary>
        /// Compares this mass to another one and return the result.
        /// </summary>
        /// <param name="other">The mass to compare to this one.</param>
        /// <returns>
        /// The sign indicates the order:
        /// Negative amount: 'this' mass precedes in the sort order the 'other' mass;
        /// Zero: the second mass occurs in the same position in the sort order as the 'other' mass;
        /// Positive amount: this mass has been found following, in the sort order, the 'other' mass.
        /// The counted amount takes into account the concept of empty.
        /// The specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount)
        /// </returns>
        public int CompareTo(Mass other)
        {
            // Only the sign of the result matters. The values 9 and 5 have no further meaning.
            Double first = this._Value;
            Double second = other._Value;

            // Double.Equals treats NaN as equal to NaN, so two empties compare as 0 before the NaN
            // branches run.
            if (first.Equals(second))
            {
                return 0;
            }
            
            // An empty mass sorts before every other mass, including negative infinity.
            if (Double.IsNaN(first))
            {
                return -9;
            }

            // This mirrors the branch above to keep the order antisymmetric.
            if (Double.IsNaN(second))
            {
                return +9;
            }

            // Only real numbers or infinities reach this line, and equal values were handled
            // earlier.
            return (first < second) ? -5 : +5;
        }

        /// <summary>
        /// Gets the amount internal value in hashcode format.
        /// </summary>
        /// <returns>The hashcode value.</returns>
        public override int GetHashCode()
        {
            Double value = this._Value;
            // 0 and -0 are equal under Double.Equals but differ in their bits, so both hash to 0.
            if (value == 0) return 0;
            // The two 32-bit halves of the double are folded together with XOR.
            Int64 result = BitConverter.DoubleToInt64Bits(value);
            return (Int32)result ^ (Int32)(result >> 32);
        }

        /// <summary>
        /// The value of the current Mass expressed into a string.
        /// </summary>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        #endregion

        #region IAddable

        /// <summary>
        /// Adds two masses and returns the result.
        /// </summary>
        /// <param name="first">The first mass to add.</param>
        /// <param name="second">The second mass to add.</param>
        /// <returns>The sum of the two masses.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator +(Mass first, Mass second)
        {
            // Only NaN is rejected, which happens with an empty operand or with +∞ and -∞. For
            // example, 2 kg + 500 g gives 2.5 kg.
            Double resultValueInInternalUnit = first._Value + second._Value;

            // Addition never yields an empty mass. Callers must check IsEmpty beforehand instead
            // of relying on NaN propagation.
            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Mass(resultValueInInternalUnit);
        }

        /// <summary>
        /// Adds another mass to this one.
        /// </summary>
        /// <param name="value">The mass to add.</param>
        /// <returns>The sum of both masses.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Mass Add(Mass value)
        {
            return (this + value);
        }

        #endregion

        #region ISubtractable

        /// <summary>
        /// Subtracts two masses and returns the result.
        /// </summary>
        /// <param name="first">The mass to subtract from.</param>
        /// <param name="second">The mass to subtract.</param>
        /// <returns>The substraction of the two masses.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator -(Mass first, Mass second)
        {
            // An empty operand or ∞ - ∞ throws. A negative mass result is kept.
            Double resultValueInInternalUnit = first._Value - second._Value;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Mass(resultValueInInternalUnit);
        }

        /// <summary>
        /// Subtracts another mass to this one.
        /// </summary>
        /// <param name="value">The mass to subtract.</param>
        /// <returns>The substraction of both masses.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Mass Subtract(Mass value)
        {
            return (this - value);
        }

        #endregion

        #region INegatable

        /// <summary>
        /// Negates the specified mass value.
        /// </summary>
        /// <param name="value">The mass to negate.</param>
        /// <returns>A mass whose value is the negated value of the specified mass.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator -(Mass value)
        {
            // NaN would negate to NaN silently, so an empty mass is rejected first.
            Double val = value._Value;
            if (Double.IsNaN(val))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // Negating Zero gives -0, which still equals Zero and hashes to 0.
            return new Mass(-val);
        }

        /// <summary>
        /// Negates this mass.
        /// </summary>
        /// <returns>The negative value of this mass.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Mass Negate()
        {
            return (-this);
        }

        #endregion

        #region IMultipliable

        /// <summary>
        /// Multiplies a mass by a value.
        /// </summary>
        /// <param name="first">The mass to multiply.</param>
        /// <param name="second">A value to multiply the mass by.</param>
        /// <returns>The product of a mass multiplied by the given value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator *(Mass first, Double second)
        {
            // An empty mass, or 0 × ∞, throws. For example, 3 kg × 1.5 gives 4.5 kg.
            Double resultValueInInternalUnit = first._Value * second;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Mass(resultValueInInternalUnit);
        }

        /// <summary>
        /// Multiplies a value by a mass.
        /// </summary>
        /// <param name="first">A value to multiply by a mass.</param>
        /// <param name="second">The mass to multiply the value by.</param>
        /// <returns>The product of a value multiplied by a mass.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator *(Double first, Mass second)
        {
            // This is the same rule as mass × double, with the operands reversed.
            Double resultValueInInternalUnit = first * second._Value;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Mass(resultValueInInternalUnit);
        }

        /// <summary>
        /// Multiplies a mass by a percentage.
        /// </summary>
        /// <param name="first">The mass to multiply.</param>
        /// <param name="second">The percentage to multiply the mass by.</param>
        /// <returns>The product of a mass multiplied by a percentage.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator *(Mass first, Percentage second)
        {
            // The percentage operand is used as a double factor, and a NaN product throws.
            Double resultValueInInternalUnit = first._Value * second;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Mass(resultValueInInternalUnit);
        }
        
        /// <summary>
        /// Multiplies a percentage by a mass.
        /// </summary>
        /// <param name="first">The percentage to multiply.</param>
        /// <param name="second">The mass to multiply the percentage by.</param>
        /// <returns>The product of a percentage multiplied by another mass.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator *(Percentage first, Mass second)
        {
            // The percentage's internal value is multiplied by the kilogram value, and a NaN
            // product throws.
            Double resultValueInInternalUnit = first._Value * second._Value;

            if (Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Mass(resultValueInInternalUnit);
        }

        /// <summary>
        /// Multiplies this mass by a value.
        /// </summary>
        /// <param name="value">A value to multiply this mass.</param>
        /// <returns>The product of this mass multiplied by the given value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Mass Multiply(Double value)
        {
            return (this * value);
        }

        /// <summary>
        /// Multiplies this mass by a percentage.
        /// </summary>
        /// <param name="value">A percentage to multiply this mass.</param>
        /// <returns>The product of this mass multiplied by the percentage.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Mass Multiply(Percentage value)
        {
            return (this * value);
        }

        #endregion

        #region IDividable

        /// <summary>
        /// Divides a mass by a value.
        /// </summary>
        /// <param name="first">The mass to divide.</param>
        /// <param name="second">The value to divide the mass by.</param>
        /// <returns>The result of dividing mass by the specified value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Mass operator /(Mass first, Double second)
        {
            // A finite value divided by 0 gives ±∞, not NaN, so the zero test on the next line is
            // needed to reject it.
            Double resultValueInInternalUnit = first._Value / second;

            // Division by NaN, 0 or -0 throws. For example, 10 kg / 4 gives 2.5 kg.
            if (second == 0 || Double.IsNaN(resultValueInInternalUnit))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new Mass(resultValueInInternalUnit);
        }

        /// <summary>
        /// Divides a mass by another one.
        /// </summary>
        /// <param name="first">The mass to divide.</param>
        /// <param name="second">The mass to divide the first one.</param>
        /// <returns>The result of dividing a mass by another.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public static Double operator /(Mass first, Mass second)
        {
            // The result is a unitless ratio. For example, 3 t / 1500 kg gives 3000 / 1500 = 2.
            Double result = first._Value / second._Value;

            // A zero divisor always throws, and an empty on either side gives NaN and throws.
            if (second._Value == 0 || Double.IsNaN(result))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return result;
        }

        /// <summary>
        /// Divides this mass by a value.
        /// </summary>
        /// <param name="value">The value to divide this mass.</param>
        /// <returns>The result of dividing the mass by a value.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Mass Divide(Double value)
        {
            return (this / value);
        }

        /// <summary>
        /// Divides this mass by another one.
        /// </summary>
        /// <param name="value">A mass to divide this mass.</param>
        /// <returns>The result of dividing a mass by another.</returns>
        /// <exception cref="BradeZoException">An exception is thrown when the result is not a number (NaN).</exception>
        public Double Divide(Mass value)
        {
            return (this / value);
        }

        #endregion

        #region IOperators
        /// <summary>
        /// Determines if two masses are equal.
        /// </summary>
        /// <param name="first">The first mass to compare.</param>
        /// <param name="second">The second mass to compare.</param>
        /// <returns>True if both masses are equal, false either.</returns>
        public static Boolean operator ==(Mass first, Mass second)
        {
            // Double.Equals makes Empty == Empty true while keeping 0 equal to -0.
            return first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Determines if two masses are not equal.
        /// </summary>
        /// <param name="first">The first mass to compare.</param>
        /// <param name="second">The second mass to compare.</param>
        /// <returns>True if both masses are not equal, false either.</returns>
        public static Boolean operator !=(Mass first, Mass second)
        {
            // This is the exact negation of ==.
            return !first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Determines if the first mass is greater than the second one.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first mass to compare.</param>
        /// <param name="second">The second mass to compare.</param>
        /// <returns>True if the first mass is greater than the second one, false either.</returns>
        public static Boolean operator >(Mass first, Mass second)
        {
            // These operators follow the CompareTo order, in which an empty mass is below every
            // value.
            Double a = first._Value;
            Double b = second._Value;

            // This check must come first so that two empties are never greater than each other.
            if (a.Equals(b)) return false;
            // An empty mass is never greater than anything.
            if (Double.IsNaN(a)) return false;
            // Any non-empty mass, even negative infinity, is greater than an empty one.
            if (Double.IsNaN(b)) return true;

            return (a > b);
        }

        /// <summary>
        /// Determines if the first mass is greater than, or equal to, the second mass.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first mass to compare.</param>
        /// <param name="second">The second mass to compare.</param>
        /// <returns>True if the first mass is greater than, or equal to the second one, false either.</returns>
        public static Boolean operator >=(Mass first, Mass second)
        {
            Double a = first._Value;
            Double b = second._Value;

            // Equality, including empty against empty, satisfies >=.
            if (a.Equals(b)) return true;
            // An empty left side is only >= another empty, and that case was handled above.
            if (Double.IsNaN(a)) return false;
            // Every non-empty mass is >= an empty one.
            if (Double.IsNaN(b)) return true;

            return (a >= b);
        }

        /// <summary>
        /// Determines if the first mass is less than the second one.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first mass to compare.</param>
        /// <param name="second">The second mass to compare.</param>
        /// <returns>True if the first mass is less than the second one, false either.</returns>
        public static Boolean operator <(Mass first, Mass second)
        {
            Double a = first._Value;
            Double b = second._Value;

            // Equal values, including two empties, are never less.
            if (a.Equals(b)) return false;
            // An empty mass is less than every non-empty mass.
            if (Double.IsNaN(a)) return true;
            // A non-empty mass is never less than an empty one.
            if (Double.IsNaN(b)) return false;

            return (a < b);
        }

        /// <summary>
        /// Determines if the first mass is less than, or equal to, the second one.
        /// (the specific case of the "NaN" values is defined as follows: Nan amount >> (Infinity > 0 amount > Zero amount > Infinity amount > NaN Amount).
        /// </summary>
        /// <param name="first">The first mass to compare.</param>
        /// <param name="second">The second mass to compare.</param>
        /// <returns>True if the first mass is less than, or equal to the second one, false either.</returns>
        public static Boolean operator <=(Mass first, Mass second)
        {
            Double a = first._Value;
            Double b = second._Value;

            // Equality, including two empties, satisfies <=.
            if (a.Equals(b)) return true;
            // An empty left side is <= everything.
            if (Double.IsNaN(a)) return true;
            // A non-empty mass is <= an empty one only if both are empty, which was handled above.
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
            // Assigning to this replaces the struct, which resets the readonly field. The value
            // read is taken as kilograms.
            this = new Mass(XmlToolBox.ReadElement<Double>(reader));
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The XmlWriter stream to which the object is serialized.</param>
        public void WriteXml(XmlWriter writer)
        {
            // The raw kilogram value is written, and an empty mass is written as NaN.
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
            // The text form holds the internal kilogram value.
            return XmlToolBox.ElementToSerializableString(this._Value);
        }

        /// <summary>
        /// Gets an atomic data from a serialized string.
        /// </summary>
        /// <param name="serializedData">The string serialised.</param>
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // This overwrites the struct in place. The string must hold kilograms.
            this = new Mass(XmlToolBox.SerializableStringToElement<Double>(serializedData));
        }

        #endregion
        #region IDoubleConvertibleData<Mass, MassUnit>

        /// <summary>
        /// Gets the value of the mass expressed in the specified mass unit.
        /// </summary>
        /// <param name="unit">The mass unit to use for expressing the value of the current mass.</param>
        double IDoubleConvertibleData<Mass, MassUnit>.ToSpecifiedUnit(MassUnit unit)
        {
            // The conversion always starts from kilograms.
            return MassConverter.Convert(_Value, InternalUnit, unit);
        }

        /// <summary>
        /// Returns a mass from a value expressed in specified unit.
        /// </summary>
        /// <param name="valueInSpecifiedUnit">The value of the mass expressed in the specified mass unit.</param>
        /// <param name="unit">The mass unit in which the value is expressed.</param>
        /// <returns>The new mass.</returns>
        Mass IDoubleConvertibleData<Mass, MassUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, MassUnit unit)
        {
            // This forwards to the public factory so both paths convert the same way.
            return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        #endregion
        #region For internal use only

        /// <summary>
        /// This is the only constructor. It stores the value as given, so callers must already hold
        /// kilograms.
        /// </summary>
        private Mass(Double value)
        {
            this._Value = value;
        }

        /// <summary>
        /// Gets the internal unit of the mass.
        /// </summary>
        internal static MassUnit InternalUnit
        {
            get
            {
                // Changing this unit would change what the stored and serialized values mean.
                return MassUnit.Kilogram;
            }
        }

        /// <summary>
        /// This exposes the raw kilogram value, with NaN for an empty mass.
        /// </summary>
        Double IDoubleConvertibleData.InternalValue
        {
            get { return _Value; }
        }

        Double IDoubleConvertibleData<Mass>.InternalValue
        {
            get { return _Value; }
        }

        Mass IDoubleConvertibleData<Mass>.FromInternalValue(Double internalValue)
        {
            // The conversion is from kilograms to kilograms, so construction stays on a single
            // path.
            return FromSpecifiedUnit(internalValue, InternalUnit);
        }

        /// <summary>
        /// This returns the same instance as the public static Empty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Mass IEmptyObtainable<Mass>.Empty
        {
            get { return Empty; }
        }

        /// <summary>
        /// Indicates if the current mass equals Zero.
        /// </summary>
        internal bool IsZero
        {
            get
            {
                // Both 0 and -0 count as zero, and an empty mass does not.
                return (this == Zero);
            }
        }

        /// <summary>
        /// Gets the value of the mass expressed in the specified unit as a double.
        /// </summary>
        /// <param name="unit">The unit to use for the conversion.</param>
        /// <returns>The value expressed in the specified unit as a double.</returns>
        internal Double GetValueInUnit(MassUnit unit)
        {
            // The converter is skipped when kilograms are requested.
            if (unit != InternalUnit)
            {
                // For example, 2.5 kg requested in grams gives 2500 if the converter scales by
                // 1000.
                return MassConverter.Convert(_Value, InternalUnit, unit);
            }
            else
            {
                return _Value;
            }
        }

        #endregion
    }
}
