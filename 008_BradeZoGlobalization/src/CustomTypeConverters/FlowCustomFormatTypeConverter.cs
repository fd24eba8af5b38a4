/*
 * Formats and parses Flow values through the generic atomic-data base converter. The unit is the
 * flow unit from UnitSettings and the default pattern is "000.00". Unit labels come from
 * UnitStringsProvider, and the conversion into that unit comes from DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Flow)]
	internal sealed class FlowCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<Flow, FlowUnit>
	{
		#region Public constructors

		public FlowCustomFormatTypeConverter()
		{
		}

		public FlowCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseAtomicDataCustomFormatTypeConverter<Flow, FlowUnit> overrides

		protected override string DefaultFormat => "000.00";

		/// <summary>
		/// Read from UnitSettings on each access.
		/// </summary>
		protected override FlowUnit UserUnit => UnitSettings.FlowUnit;

		protected override string GetUnitString(FlowUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(Flow atomicData, FlowUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		#endregion
	}
}
