/*
 * Produces the display number and the unit string for one atomic value. It asks an
 * IAtomicDataConverter in turn for the user unit, an optional alternate unit, a peculiar-value
 * text, a formatter and culture changes. Results go into a two-slot array supplied by the caller,
 * value first and unit second. Any failure other than InvalidOperationException is rethrown as an
 * InvalidOperationException that carries the original as its inner exception.
 */
using System;
using System.Globalization;
using System.Linq;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Globalization.Internal
{
    internal static class AtomicDataToValueAndUnitConverter
    {
        internal static void ConvertAtomicToValueAndUnit<TAtomicData, TUnitEnum>(TAtomicData value, CultureInfo culture, IAtomicDataConverter<TAtomicData, TUnitEnum> converter, string[] valueAndUnitResult)
            where TAtomicData : struct, IAtomicData
            where TUnitEnum : struct, IComparable, IFormattable
        {
            if (culture == null) throw new ArgumentNullException("culture");
            if (converter == null) throw new ArgumentNullException("converter");
            if (valueAndUnitResult == null) throw new ArgumentNullException("valueAndUnitResult");
            // Exactly two slots are required, because slot 0 takes the value text and slot 1 takes
            // the unit text.
            if (valueAndUnitResult.Length != 2) throw new ArgumentOutOfRangeException("valueAndUnitResult");

            try
            {
                PerformConversion(value, culture, converter, valueAndUnitResult);
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        private static void PerformConversion<TAtomicData, TUnitEnum>(TAtomicData value, CultureInfo culture, IAtomicDataConverter<TAtomicData, TUnitEnum> converter, string[] ret)
            where TAtomicData : struct, IAtomicData
            where TUnitEnum : struct, IComparable, IFormattable
        {
            var finalUnit = converter.UserUnit;
            if (value.IsEmpty)
            {				// Value not available
                // Even for an empty value, slot 1 is still filled, with the user unit's string.
                ret[0] = BaseTypeConverter.NotAvailable;
            }
            else
            {
                var valueInUserUnit = converter.ConvertValueToSpecifiedUnit(value, finalUnit);
                var alternateUnits = converter.GetAlternateUnitInformation(finalUnit);
                if (alternateUnits != null)
                {
                    // Alternate units are tested in list order against the value in the user unit,
                    // and the first match wins.
                    var matchingAlternateUnit = alternateUnits.FirstOrDefault(item => item.ShouldUseAlternateUnit(valueInUserUnit));
                    if (matchingAlternateUnit != null)
                    {
                        finalUnit = matchingAlternateUnit.AlternateUnit;
                        // Converted again from the original data, not scaled from the previous
                        // result.
                        valueInUserUnit = converter.ConvertValueToSpecifiedUnit(value, finalUnit);
                    }
                }

                var peculiarValueInformation = converter.GetPeculiarValueInformation(valueInUserUnit, finalUnit);
                // Checked after any unit switch, so the peculiar value is matched against the
                // final unit.
                if (peculiarValueInformation != null && peculiarValueInformation.IsMatch(valueInUserUnit, finalUnit))
                {	// peculiar value
                    ret[0] = peculiarValueInformation.TextualRepresentation;
                }
                else
                {
                    var formatter = converter.GetFormatter(finalUnit);
                    if (formatter == null) throw new InvalidOperationException();

                    var cultureModification = converter.RequestedCultureModification;
                    if (cultureModification.HasValue)
                    {
                        // Only the culture passed to the formatter is replaced; the caller's own
                        // CultureInfo reference is not changed.
                        culture = culture.ModifyCulture(cultureModification.Value);
                    }
                    ret[0] = formatter.FormatValue(valueInUserUnit, culture);
                }
            }
            ret[1] = converter.GetUnitString(finalUnit);
        }
    }
}
