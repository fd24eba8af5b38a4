/*
 * Same arrangement as the power-unit name converter, but the wrapped
 * PowerUnitCustomFormatTypeConverter is built with format "A"; the single instance is reached
 * through Instance.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class PowerUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<PowerUnit>
	{
		private static ITypeConverter _Instance = new PowerUnitSymbolDynamicFormatTypeConverter();

		private PowerUnitSymbolDynamicFormatTypeConverter() : base(new PowerUnitCustomFormatTypeConverter("A"))
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
