/*
 * UInt16 version of the numeric custom-format converter: the base class parses text as a decimal,
 * and FromDecimalValue narrows it with decimal.ToUInt16.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;
using TUInt16 = System.UInt16;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.UInt16)]
	internal sealed class UInt16CustomFormatTypeConverter
		: BaseNumericValueCustomFormatTypeConverter<TUInt16>
	{
		#region Internal constructors

		internal UInt16CustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseNumericValueCustomFormatTypeConverter

		protected override object FromDecimalValue(CultureInfo culture, decimal value)
		{
			try
			{
				// The fraction is cut toward zero first, so -0.5 gives 0, while -1 or 70000 fall
				// outside the UInt16 range and throw, becoming the class's conversion exception.
				var result = decimal.ToUInt16(value);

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
