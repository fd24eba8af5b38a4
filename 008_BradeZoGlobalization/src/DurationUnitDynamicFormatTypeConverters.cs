/*
 * Defines three singleton DurationUnit converters. They differ only in the format string, "A", "L"
 * or "I", given to the DurationUnitCustomFormatTypeConverter that each passes to the shared base
 * class. Each class exposes its single instance through the static Instance property.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class DurationUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<DurationUnit>
	{
		public static ITypeConverter Instance => _Instance;
		/// <summary>
		/// The constructor is private, so the static field below creates the only instance.
		/// </summary>
		private DurationUnitSymbolDynamicFormatTypeConverter() : base(new DurationUnitCustomFormatTypeConverter("A"))
		{
		}
		private static ITypeConverter _Instance = new DurationUnitSymbolDynamicFormatTypeConverter();
	}

	public sealed class DurationUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<DurationUnit>
	{
		public static ITypeConverter Instance => _Instance;
		private DurationUnitNameDynamicFormatTypeConverter() : base(new DurationUnitCustomFormatTypeConverter("L"))
		{
		}
		private static ITypeConverter _Instance = new DurationUnitNameDynamicFormatTypeConverter();
	}

	public sealed class DurationUnitInitialDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<DurationUnit>
	{
		public static ITypeConverter Instance => _Instance;
		/// <summary>
		/// Follows the same pattern as the two classes above, but with the format "I".
		/// </summary>
		private DurationUnitInitialDynamicFormatTypeConverter() : base(new DurationUnitCustomFormatTypeConverter("I"))
		{
		}
		private static ITypeConverter _Instance = new DurationUnitInitialDynamicFormatTypeConverter();
	}
}
