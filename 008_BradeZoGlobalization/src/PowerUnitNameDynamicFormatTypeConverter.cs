/*
 * Supplies one shared converter for PowerUnit values that hands formatting to a
 * PowerUnitCustomFormatTypeConverter fixed to format "L"; the private constructor leaves Instance
 * as the access point.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class PowerUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<PowerUnit>
	{
		private static ITypeConverter _Instance = new PowerUnitNameDynamicFormatTypeConverter();

		private PowerUnitNameDynamicFormatTypeConverter() : base(new PowerUnitCustomFormatTypeConverter("L"))
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
