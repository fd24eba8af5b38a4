/*
 * SByte converter over the numeric base. Parsed decimals become sbyte through Decimal.ToSByte,
 * which drops any fraction toward zero, so -3.9 gives -3, while values outside -128 to 127 raise a
 * conversion error.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization.CustomTypeConverters
{
    using Internal;

    [TypeConverterKind(CustomTypeConverterKind.SByte)]
    internal sealed class SByteCustomFormatTypeConverter : BaseNumericValueCustomFormatTypeConverter<sbyte>
    {
        internal SByteCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        { }

        protected override object FromDecimalValue(CultureInfo culture, decimal value)
        {
            try
            {
                return Decimal.ToSByte(value);
            }
            catch (Exception)
            {
                throw GetConvertFromException(value);
            }
        }
    }
}
