/*
 * Defines two singleton EfficiencyUnit converters that give the base class an
 * EfficiencyUnitCustomFormatTypeConverter. One passes the format "A" and the other "L"; callers
 * reach each through Instance.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class EfficiencyUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<EfficiencyUnit>
	{
		/// <summary>
		/// The getter runs only when called, after static field initialization, so declaring it
		/// before the field does no harm.
		/// </summary>
		public static ITypeConverter Instance => _Instance;
		private EfficiencyUnitSymbolDynamicFormatTypeConverter() : base(new EfficiencyUnitCustomFormatTypeConverter("A"))
		{
		}
		private static ITypeConverter _Instance = new EfficiencyUnitSymbolDynamicFormatTypeConverter();
	}

	public sealed class EfficiencyUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<EfficiencyUnit>
	{
		public static ITypeConverter Instance => _Instance;
		private EfficiencyUnitNameDynamicFormatTypeConverter() : base(new EfficiencyUnitCustomFormatTypeConverter("L"))
		{
		}
		private static ITypeConverter _Instance = new EfficiencyUnitNameDynamicFormatTypeConverter();
	}
}
