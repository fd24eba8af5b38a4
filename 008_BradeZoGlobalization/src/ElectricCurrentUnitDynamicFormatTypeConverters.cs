/*
 * Defines two singleton ElectricCurrentUnit converters. Each gives the base class an
 * ElectricCurrentUnitCustomFormatTypeConverter with a fixed format string, "A" or "L".
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class ElectricCurrentUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<ElectricCurrentUnit>
	{
		/// <summary>
		/// The constructor is private, so callers use Instance instead of creating new converters.
		/// </summary>
		private ElectricCurrentUnitSymbolDynamicFormatTypeConverter() : base(new ElectricCurrentUnitCustomFormatTypeConverter("A"))
		{
		}

		public static ITypeConverter Instance => _Instance;
		/// <summary>
		/// Set once, during type initialization, and never reassigned in this class, so Instance
		/// returns the same object every time.
		/// </summary>
		private static ITypeConverter _Instance = new ElectricCurrentUnitSymbolDynamicFormatTypeConverter();
	}

	public sealed class ElectricCurrentUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<ElectricCurrentUnit>
	{
		private ElectricCurrentUnitNameDynamicFormatTypeConverter() : base(new ElectricCurrentUnitCustomFormatTypeConverter("L"))
		{
		}

		public static ITypeConverter Instance => _Instance;
		private static ITypeConverter _Instance = new ElectricCurrentUnitNameDynamicFormatTypeConverter();
	}
}
