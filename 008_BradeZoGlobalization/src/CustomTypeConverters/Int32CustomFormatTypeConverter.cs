/*
 * Int32 version of the numeric custom-format converter: the base class parses text as a decimal,
 * and FromDecimalValue narrows it with decimal.ToInt32.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;
using TInt32 = System.Int32;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Int32)]
	internal sealed class Int32CustomFormatTypeConverter
		: BaseNumericValueCustomFormatTypeConverter<TInt32>
	{
		#region Internal constructors

		internal Int32CustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseNumericValueCustomFormatTypeConverter

		protected override object FromDecimalValue(CultureInfo culture, decimal value)
		{
			try
			{
				// The fraction is cut toward zero, so -3.9 becomes -3. A value outside the Int32
				// range, such as 3000000000, throws and becomes the class's conversion exception.
				var result = decimal.ToInt32(value);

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
