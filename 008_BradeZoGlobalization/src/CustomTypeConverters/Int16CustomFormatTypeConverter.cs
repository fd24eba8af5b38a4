/*
 * Int16 version of the numeric custom-format converter: the base class parses text as a decimal,
 * and FromDecimalValue narrows it with decimal.ToInt16.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;
using TInt16 = System.Int16;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Int16)]
	internal sealed class Int16CustomFormatTypeConverter
		: BaseNumericValueCustomFormatTypeConverter<TInt16>
	{
		#region Internal constructors

		internal Int16CustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseNumericValueCustomFormatTypeConverter

		protected override object FromDecimalValue(CultureInfo culture, decimal value)
		{
			try
			{
				// The fraction is cut toward zero, so 12.7 becomes 12. A value outside the Int16
				// range, such as 40000, throws and becomes the class's conversion exception.
				var result = decimal.ToInt16(value);

				return result;
			}
			catch (Exception)
			{
				throw GetConvertFromException(value);
			}
		}

		#endregion
	}
}
