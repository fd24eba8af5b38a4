/*
 * Defines two singleton ElectricalResistanceUnit converters. Both wrap an
 * ElectricalResistanceUnitCustomFormatTypeConverter and differ only in the format string passed to
 * it, "A" or "L".
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class ElectricalResistanceUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<ElectricalResistanceUnit>
	{
		public static ITypeConverter Instance => _Instance;
		private ElectricalResistanceUnitSymbolDynamicFormatTypeConverter() : base(new ElectricalResistanceUnitCustomFormatTypeConverter("A"))
		{
		}
		/// <summary>
		/// The type initializes this field before Instance first reads it, so Instance never
		/// returns null.
		/// </summary>
		private static ITypeConverter _Instance = new ElectricalResistanceUnitSymbolDynamicFormatTypeConverter();
	}

	public sealed class ElectricalResistanceUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<ElectricalResistanceUnit>
	{
		public static ITypeConverter Instance => _Instance;
		/// <summary>
		/// The only difference from the class above is that it passes "L" instead of "A".
		/// </summary>
		private ElectricalResistanceUnitNameDynamicFormatTypeConverter() : base(new ElectricalResistanceUnitCustomFormatTypeConverter("L"))
		{
		}
		private static ITypeConverter _Instance = new ElectricalResistanceUnitNameDynamicFormatTypeConverter();
	}
}
