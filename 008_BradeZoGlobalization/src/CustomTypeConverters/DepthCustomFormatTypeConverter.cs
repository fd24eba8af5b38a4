/*
 * Formats and parses depth Distance values through the generic atomic-data base converter. This
 * class supplies the default pattern "00000.00", the depth unit from UnitSettings, the unit labels
 * from UnitStringsProvider, and the numeric conversion into the chosen unit from DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Depth)]
	internal sealed class DepthCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<Distance, DistanceUnit>
	{
		#region Public constructors

		public DepthCustomFormatTypeConverter()
			: base()
		{
		}

		public DepthCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		protected override string DefaultFormat => "00000.00";

		/// <summary>
		/// An expression-bodied property, so the setting is read again on every access.
		/// </summary>
		protected override DistanceUnit UserUnit => UnitSettings.DepthUnit;

		protected override string GetUnitString(DistanceUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
