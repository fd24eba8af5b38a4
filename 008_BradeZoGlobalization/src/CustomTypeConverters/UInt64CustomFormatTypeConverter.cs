/*
 * Narrows a Decimal value to UInt64 for this custom-format numeric converter. Any failure is
 * turned into the converter's own conversion-from exception.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	/// <summary>
	/// Custom format converter for <see cref="UInt64"/> type.
	/// </summary>
	[TypeConverterKind(CustomTypeConverterKind.UInt64)]
	internal sealed class UInt64CustomFormatTypeConverter : BaseNumericValueCustomFormatTypeConverter<UInt64>
	{
		/// <inheritdoc />
		internal UInt64CustomFormatTypeConverter(String customFormat) :
			base(customFormat)
		{
		}

		/// <inheritdoc />
		protected override Object FromDecimalValue(CultureInfo culture, Decimal value)
		{
			try
			{
				// Decimal.ToUInt64 drops the fraction toward zero, so 7.8 gives 7; values outside
				// the UInt64 range, such as -3, throw OverflowException, which the catch below
				// rethrows as a conversion error.
				return Decimal.ToUInt64(value);
			}
			catch (Exception)
			{
				throw GetConvertFromException(value);
			}
		}
	}
}
