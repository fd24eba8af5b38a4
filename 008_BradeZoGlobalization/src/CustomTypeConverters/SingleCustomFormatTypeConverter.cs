/*
 * Specializes the shared numeric custom-format converter for Single. The only step added here
 * turns the decimal value handed over by the base into a Single.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Single)]
    internal sealed class SingleCustomFormatTypeConverter : BaseNumericValueCustomFormatTypeConverter<Single>
    {
        internal SingleCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        {
        }

        protected override object FromDecimalValue(CultureInfo culture, decimal value)
        {
            try
            {
                // Decimal.ToSingle rounds to the nearest Single, so digits beyond float precision
                // are lost; any exception is replaced by the converter's convert-from exception.
                return Decimal.ToSingle(value);
            }
            catch (Exception)
            {
                throw GetConvertFromException(value);
            }
        }
    }
}
