/*
 * Double version of the numeric custom-format converter: the base class parses text as a decimal,
 * and FromDecimalValue narrows that decimal to a double, replacing any exception with the class's
 * conversion exception.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;
using TDouble = System.Double;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Double)]
	internal sealed class DoubleCustomFormatTypeConverter
		: BaseNumericValueCustomFormatTypeConverter<TDouble>
	{
		#region Internal constructors

		internal DoubleCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseNumericValueCustomFormatTypeConverter

		protected override object FromDecimalValue(CultureInfo culture, decimal value)
		{
			try
			{
				return decimal.ToDouble(value);
			}
			catch (Exception)
			{
				throw GetConvertFromException(value);
			}
		}

		#endregion
	}
}
