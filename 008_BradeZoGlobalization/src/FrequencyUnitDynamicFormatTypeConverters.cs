/*
 * Defines two singleton FrequencyUnit converters. Each gives the shared base class a
 * FrequencyUnitCustomFormatTypeConverter with a fixed format string, "A" or "L", and exposes its
 * one instance through Instance.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class FrequencyUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<FrequencyUnit>
	{
		public static ITypeConverter Instance => _Instance;
		/// <summary>
		/// The constructor is private, so only the static field below can create an instance.
		/// </summary>
		private FrequencyUnitSymbolDynamicFormatTypeConverter() : base(new FrequencyUnitCustomFormatTypeConverter("A"))
		{
		}
		private static ITypeConverter _Instance = new FrequencyUnitSymbolDynamicFormatTypeConverter();
	}

	public sealed class FrequencyUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<FrequencyUnit>
	{
		public static ITypeConverter Instance => _Instance;
		private FrequencyUnitNameDynamicFormatTypeConverter() : base(new FrequencyUnitCustomFormatTypeConverter("L"))
		{
		}
		private static ITypeConverter _Instance = new FrequencyUnitNameDynamicFormatTypeConverter();
	}
}
