/*
 * Converts the built-in numeric types to and from text under a custom format. Formatting converts
 * the value to decimal and applies the cached FormatDescription; parsing produces a decimal that
 * the subclass turns into its own type through FromDecimalValue. The format can also define up to
 * two special values through the Value1/Representation1 and Value2/Representation2 extenders, each
 * mapping one exact number to a fixed text in both directions. Integral types reject formats with
 * decimal digits and use DefaultFormat instead.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization.CustomTypeConverters
{
    using Internal;

    internal abstract class BaseNumericValueCustomFormatTypeConverter<TNumericType> : BaseCustomFormatTypeConverter
        where TNumericType : struct, IComparable, IFormattable, IComparable<TNumericType>, IEquatable<TNumericType>
    {
        #region Construction

        /// <summary>
        /// The constraints cannot limit TNumericType to the eleven built-in numeric types that
        /// IsValidNumericType lists, so any other type fails here with InvalidOperationException;
        /// whether the type can hold fractions is cached for the format check.
        /// </summary>
        protected BaseNumericValueCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
            if (!IsValidNumericType(typeof(TNumericType)))
            {
                throw new InvalidOperationException();
            }
            _CanHaveDecimalPart = CanHaveDecimalPart(typeof(TNumericType));
        }

        #endregion
        #region Overridden methods

        protected override string DefaultFormat => FormatDescription.Automatic;

        #endregion
        #region Abstract members

        protected abstract object FromDecimalValue(CultureInfo culture, decimal value);

        #endregion
        #region Members

        private FormatDescription _FormatDescription;
        /// <summary>
        /// Both stay Empty until InitializeFormatAndSpecificValues finds them; the second is set
        /// only once the first is.
        /// </summary>
        private SpecificNumericValue _FirstSpecificValue = SpecificNumericValue.Empty;
        private SpecificNumericValue _SecondSpecificValue = SpecificNumericValue.Empty;
        private bool _CanHaveDecimalPart;
        #endregion

        #region ITypeConverter Overriden methods

        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }
            if (value != null)
            {
                culture = EnsureNonNull(culture);
                try
                {
                    if ((destinationType == typeof(string)) && IsValidNumericType(value.GetType()))
                    {
                        // The value is converted with the invariant culture. A Single or Double
                        // that is NaN, infinite or beyond decimal range throws OverflowException
                        // here, which the catch wraps.
                        decimal decimalValue = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        InitializeFormatAndSpecificValues();
                        // Special values take precedence over the format by exact match: with
                        // Value1 0 and Representation1 "Off", 0 formats as "Off" while 0.5 goes
                        // through the format.
                        if (!_FirstSpecificValue.IsEmpty && (_FirstSpecificValue.NumericValue == decimalValue))
                        {
                            return _FirstSpecificValue.TextualRepresentation;
                        }
                        if (!_SecondSpecificValue.IsEmpty && (_SecondSpecificValue.NumericValue == decimalValue))
                        {
                            return _SecondSpecificValue.TextualRepresentation;
                        }
                        return _FormatDescription.FormatValue(decimalValue, culture);
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    throw GetConvertToException(value, destinationType);
                }
            }
            return base.ConvertTo(culture, value, destinationType);
        }

        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(destinationType);
        }

        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value != null)
            {
                culture = EnsureNonNull(culture);
                try
                {
                    string text = value as string;
                    if (text != null)
                    {
                        InitializeFormatAndSpecificValues();
                        decimal decimalValue;
                        // Text equal to a representation (ordinal, case-sensitive) maps back to
                        // its number, so "Off" yields 0 in the example above; other text is parsed
                        // as a decimal.
                        if (!_FirstSpecificValue.IsEmpty && (_FirstSpecificValue.TextualRepresentation == text))
                        {
                            decimalValue = _FirstSpecificValue.NumericValue;
                        }
                        else if (!_SecondSpecificValue.IsEmpty && (_SecondSpecificValue.TextualRepresentation == text))
                        {
                            decimalValue = _SecondSpecificValue.NumericValue;
                        }
                        else
                        {
                            // Decimal.Parse with a culture accepts group separators, a sign and
                            // surrounding spaces but no exponent; empty or malformed text throws
                            // FormatException, which the catch wraps.
                            decimalValue = Decimal.Parse(text, culture);
                        }
                        // Re-enters with the decimal so the decimal branch below performs the
                        // narrowing to TNumericType in one place.
                        return ConvertFrom(culture, decimalValue);
                    }
                    else if (value.GetType() == typeof(decimal))
                    {
                        return FromDecimalValue(culture, (decimal)value);
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    throw GetConvertFromException(value);
                }
            }
            return base.ConvertFrom(culture, value);
        }

        public override bool CanConvertFrom(Type sourceType)
        {
            if (sourceType == typeof(string) || sourceType == typeof(decimal))
            {
                return true;
            }
            return base.CanConvertFrom(sourceType);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Parses the format once and caches it. For an integral type, a format with decimal-part
        /// digits counts as invalid: the thrown FormatException joins the parse-failure path and
        /// DefaultFormat is used. Only the CustomFormat parse is guarded.
        /// </summary>
        private void InitializeFormatAndSpecificValues()
        {
            if (_FormatDescription == null)
            {
                try
                {
                    _FormatDescription = FormatDescription.Parse(CustomFormat);
                    if (!_CanHaveDecimalPart && (_FormatDescription.DecimalPartDigits != 0))
                    {
                        throw new FormatException();
                    }
                }
                catch (FormatException)
                {
                    _FormatDescription = FormatDescription.Parse(DefaultFormat);
                }
            }
            // The lookup runs only while the first special value is empty, so values once found
            // stay fixed; a format without them is searched again on every call.
            if (_FirstSpecificValue.IsEmpty)
            {
                FormatExtender valueExtender = _FormatDescription.GetExtender("Value1");
                FormatExtender representationExtender = _FormatDescription.GetExtender("Representation1");
                decimal decimalValue;
                // A pair is accepted only when both extenders exist, the value parses as a decimal
                // and the representation is non-empty; this TryParse uses the current culture, not
                // the conversion culture.
                if ((valueExtender != null) && (representationExtender != null) && decimal.TryParse(valueExtender.Value, out decimalValue) && !String.IsNullOrEmpty(representationExtender.Value))
                {
                    _FirstSpecificValue = new SpecificNumericValue(decimalValue, representationExtender.Value);
                }
                valueExtender = _FormatDescription.GetExtender("Value2");
                representationExtender = _FormatDescription.GetExtender("Representation2");
                // The second pair is considered only after the first was accepted.
                if ((valueExtender != null) && (representationExtender != null) && !_FirstSpecificValue.IsEmpty && decimal.TryParse(valueExtender.Value, out decimalValue) && !String.IsNullOrEmpty(representationExtender.Value))
                {
                    _SecondSpecificValue = new SpecificNumericValue(decimalValue, representationExtender.Value);
                }
            }
        }

        private static bool IsValidNumericType(Type type)
        {
            return (type == typeof(Byte))
                || (type == typeof(SByte))
                || (type == typeof(Int16))
                || (type == typeof(UInt16))
                || (type == typeof(Int32))
                || (type == typeof(UInt32))
                || (type == typeof(Int64))
                || (type == typeof(UInt64))
                || (type == typeof(Single))
                || (type == typeof(Double))
                || (type == typeof(Decimal));
        }
        /// <summary>
        /// Only Single, Double and Decimal may have decimal digits in their format.
        /// </summary>
        private static bool CanHaveDecimalPart(Type type)
        {
            return (type == typeof(Single)) || (type == typeof(Double)) || (type == typeof(Decimal));
        }
        #endregion
    }
}
