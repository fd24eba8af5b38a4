/*
 * Supplies one shared converter for SpeedUnit values that hands formatting to a
 * SpeedUnitCustomFormatTypeConverter created with format "A"; the private constructor keeps
 * Instance as the access point.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class SpeedUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<SpeedUnit>
	{
		private static ITypeConverter _Instance = new SpeedUnitSymbolDynamicFormatTypeConverter();

		private SpeedUnitSymbolDynamicFormatTypeConverter() : base(new SpeedUnitCustomFormatTypeConverter("A"))
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
