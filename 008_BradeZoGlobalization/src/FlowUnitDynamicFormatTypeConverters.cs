/*
 * Defines two singleton FlowUnit converters that pass the base class a
 * FlowUnitCustomFormatTypeConverter with the format "A" or "L".
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class FlowUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<FlowUnit>
	{
		public static ITypeConverter Instance => _Instance;
		private FlowUnitSymbolDynamicFormatTypeConverter() : base(new FlowUnitCustomFormatTypeConverter("A"))
		{
		}
		private static ITypeConverter _Instance = new FlowUnitSymbolDynamicFormatTypeConverter();
	}

	public sealed class FlowUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<FlowUnit>
	{
		public static ITypeConverter Instance => _Instance;
		private FlowUnitNameDynamicFormatTypeConverter() : base(new FlowUnitCustomFormatTypeConverter("L"))
		{
		}
		/// <summary>
		/// Initialized once; the private constructor means Instance is the only way to get this
		/// object.
		/// </summary>
		private static ITypeConverter _Instance = new FlowUnitNameDynamicFormatTypeConverter();
	}
}
