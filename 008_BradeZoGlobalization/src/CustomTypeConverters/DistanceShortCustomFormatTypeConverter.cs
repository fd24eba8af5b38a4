/*
 * Formats and parses short-range Distance values through the generic atomic-data base converter.
 * This class supplies the signed default pattern "+0000000.000", the short-range unit from
 * UnitSettings, the unit labels from UnitStringsProvider, and the conversion into that unit from
 * DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.DistanceShort)]
	internal sealed class DistanceShortCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<Distance, DistanceUnit>
	{
		#region Public constructors

		public DistanceShortCustomFormatTypeConverter()
		{
		}

		public DistanceShortCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseAtomicDataCustomFormatTypeConverter<Distance, DistanceUnit> overrides

		protected override string DefaultFormat => "+0000000.000";

		/// <summary>
		/// Read from UnitSettings on every access rather than cached.
		/// </summary>
		protected override DistanceUnit UserUnit => UnitSettings.ShortRangeUnit;

		protected override string GetUnitString(DistanceUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		#endregion
	}
}
