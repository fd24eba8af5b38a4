/*
 * Same arrangement as the pressure-unit name converter, but the wrapped
 * PressureUnitCustomFormatTypeConverter is built with format "A"; the single instance is reached
 * through Instance.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class PressureUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<PressureUnit>
	{
		private static ITypeConverter _Instance = new PressureUnitSymbolDynamicFormatTypeConverter();

		private PressureUnitSymbolDynamicFormatTypeConverter() : base(new PressureUnitCustomFormatTypeConverter("A"))
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
