/*
 * Decimal version of the numeric custom-format converter: the base class does the formatting and
 * parsing, and FromDecimalValue returns the parsed decimal unchanged, so no narrowing, rounding or
 * range check happens.
 */
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Decimal)]
	internal sealed class DecimalCustomFormatTypeConverter
		: BaseNumericValueCustomFormatTypeConverter<decimal>
	{
		#region Internal constructors

		internal DecimalCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseNumericValueCustomFormatTypeConverter

		protected override object FromDecimalValue(CultureInfo culture, decimal value)
		{
			return value;
		}

		#endregion
	}
}
