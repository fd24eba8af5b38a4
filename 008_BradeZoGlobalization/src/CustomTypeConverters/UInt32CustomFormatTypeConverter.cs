/*
 * UInt32 version of the numeric custom-format converter: the base class parses text as a decimal,
 * and FromDecimalValue narrows it with decimal.ToUInt32.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;
using TUInt32 = System.UInt32;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.UInt32)]
	internal sealed class UInt32CustomFormatTypeConverter
		: BaseNumericValueCustomFormatTypeConverter<TUInt32>
	{
		#region Internal constructors

		internal UInt32CustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseNumericValueCustomFormatTypeConverter

		protected override object FromDecimalValue(CultureInfo culture, decimal value)
		{
			try
			{
				// The fraction is cut toward zero first, so -0.9 gives 0, while -1 or 5000000000
				// fall outside the UInt32 range and throw, becoming the class's conversion
				// exception.
				var result = decimal.ToUInt32(value);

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
