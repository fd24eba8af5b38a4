/*
 * Formats and parses Frequency values through the generic atomic-data base converter with default
 * pattern "0000". The unit is fixed to kilohertz, whatever the user settings say. Labels come from
 * UnitStringsProvider, and the conversion comes from DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Frequency)]
	internal sealed class FrequencyCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<Frequency, FrequencyUnit>
	{
		#region Public constructors

		public FrequencyCustomFormatTypeConverter()
		{
		}

		public FrequencyCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		protected override string DefaultFormat => "0000";

		protected override FrequencyUnit UserUnit => FrequencyUnit.Kilohertz;

		protected override string GetUnitString(FrequencyUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(Frequency atomicData, FrequencyUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
