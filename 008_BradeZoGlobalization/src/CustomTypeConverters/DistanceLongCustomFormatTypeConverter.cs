/*
 * Formats and parses long-range Distance values through the generic atomic-data base converter.
 * This class supplies the signed default pattern "+0000.000", the long-range unit from
 * UnitSettings, the unit labels from UnitStringsProvider, and the conversion into that unit from
 * DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.DistanceLong)]
	internal sealed class DistanceLongCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<Distance, DistanceUnit>
	{
		#region Public constructors

		public DistanceLongCustomFormatTypeConverter()
		{
		}

		public DistanceLongCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		protected override string DefaultFormat => "+0000.000";

		#region BaseAtomicDataCustomFormatTypeConverter<Distance, DistanceUnit> overrides

		/// <summary>
		/// Read from UnitSettings on every access rather than cached.
		/// </summary>
		protected override DistanceUnit UserUnit => UnitSettings.LongRangeUnit;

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
