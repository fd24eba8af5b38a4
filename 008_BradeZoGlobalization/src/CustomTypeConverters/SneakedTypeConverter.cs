/*
 * Formats atomic data as text through another converter's value-and-unit logic. The value can be
 * divided by a fixed factor first, the unit label can be dropped, and trailing zeros after the
 * decimal separator are removed. Only conversion to string is advertised, and that conversion is
 * built from an internal two-element array of value and unit.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    internal class SneakedTypeConverter<TAtomicData, TUnitEnum> : BaseTypeConverter
        where TAtomicData : struct, IAtomicData
        where TUnitEnum : struct, IComparable, IFormattable
    {
        /// <summary>
        /// Supplies the unit and number formatting through AtomicDataToValueAndUnitConverter; this
        /// is required and is checked for null.
        /// </summary>
        private IAtomicDataConverter<TAtomicData, TUnitEnum> _Converter;
        /// <summary>
        /// Divisor applied before formatting. It is checked to be positive as an int and stored as
        /// a double for IDivisible.Divide.
        /// </summary>
        private double _Factor;
        /// <summary>
        /// When false, the unit slot is blanked, leaving only the number.
        /// </summary>
        private Boolean _IncludeUnit;

        internal SneakedTypeConverter(IAtomicDataConverter<TAtomicData, TUnitEnum> customFormatTypeConverter, int factor, Boolean includeUnit)
        {
            if (customFormatTypeConverter == null)
                throw new ArgumentNullException("customFormatTypeConverter");
            if (factor <= 0)
                throw new ArgumentOutOfRangeException("factor");

            _Converter = customFormatTypeConverter;
            _Factor = factor;
            _IncludeUnit = includeUnit;
        }

        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
                throw new ArgumentNullException("destinationType");
            culture = BaseTypeConverter.EnsureNonNull(culture);
            try
            {
                if (destinationType == typeof(string))
                {
                    string[] strArray = ConvertTo(culture, value, typeof(string[])) as string[];
                    // Joins number and unit with one space; Trim removes the trailing space left
                    // when the unit is blanked, so "12.5 " becomes "12.5".
                    return String.Format(CultureInfo.InvariantCulture, "{0} {1}", strArray[0], strArray[1]).Trim();
                }
                else if (destinationType == typeof(string[]))
                {
                    // A null value or a value of another type fails this cast and is reported
                    // through GetConvertToException.
                    var atomicData = (TAtomicData)value;
                    var finalAtomicData = atomicData;
                    // Division happens only for types that implement IDivisible and only when the
                    // value is not empty; other values are formatted unchanged.
                    var divisibleValue = atomicData as IDivisible<Double, TAtomicData>;
                    if (divisibleValue != null && !atomicData.IsEmpty)
                    {
                        finalAtomicData = divisibleValue.Divide(_Factor);
                    }
                    string[] array = new string[2];
                    AtomicDataToValueAndUnitConverter.ConvertAtomicToValueAndUnit(finalAtomicData, culture, _Converter, array);
                    if (_IncludeUnit == false)
                    {
                        array[1] = String.Empty;
                    }
                    // Only numbers that contain the culture's decimal separator are trimmed, so
                    // "100" keeps its zeros. "12.500" becomes "12.5", and "10.0" becomes "10." and
                    // then "10".
                    if (array[0].Contains(culture.NumberFormat.NumberDecimalSeparator))
                    {
                        array[0] = array[0].TrimEnd(new char[] { '0', ' ' });
                        if (array[0].EndsWith(culture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal))
                        {
                            // Removes a separator left dangling by the trim, using its full
                            // length, because a culture's separator may be longer than one
                            // character.
                            array[0] = array[0].Substring(0, array[0].Length - culture.NumberFormat.NumberDecimalSeparator.Length);
                        }
                    }
                    return array;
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
            return base.ConvertTo(culture, value, destinationType);
        }

        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return false;
        }
    }
}
