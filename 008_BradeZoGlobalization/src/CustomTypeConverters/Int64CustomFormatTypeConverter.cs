/*
 * Narrows a Decimal value to Int64 for this custom-format numeric converter. Any failure is turned
 * into the converter's own conversion-from exception.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	/// <summary>
	/// Custom format converter for <see cref="Int64"/> type.
	/// </summary>
	[TypeConverterKind(CustomTypeConverterKind.Int64)]
	internal sealed class Int64CustomFormatTypeConverter : BaseNumericValueCustomFormatTypeConverter<Int64>
	{
		/// <inheritdoc />
		internal Int64CustomFormatTypeConverter(String customFormat) :
			base(customFormat)
		{
		}

		/// <inheritdoc />
		protected override Object FromDecimalValue(CultureInfo culture, Decimal value)
		{
			try
			{
				// Decimal.ToInt64 drops the fraction toward zero, so 12.9 gives 12 and -3.7 gives
				// -3; values outside the Int64 range throw OverflowException.
				return Decimal.ToInt64(value);
			}
			catch (Exception)
			{
				throw GetConvertFromException(value);
			}
		}
	}
}
