/*
 * Byte converter over the numeric base. Parsed decimals become byte through Decimal.ToByte, which
 * drops any fraction toward zero, so 12.7 gives 12, while values outside 0 to 255 raise a
 * conversion error.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization.CustomTypeConverters
{
    using Internal;

    [TypeConverterKind(CustomTypeConverterKind.Byte)]
    internal sealed class ByteCustomFormatTypeConverter : BaseNumericValueCustomFormatTypeConverter<byte>
    {
        internal ByteCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        { }

        protected override object FromDecimalValue(CultureInfo culture, decimal value)
        {
            try
            {
                return Decimal.ToByte(value);
            }
            catch (Exception)
            {
                throw GetConvertFromException(value);
            }
        }
    }
}
