/*
 * Formats and parses ElectricCurrent values through the generic atomic-data base converter with
 * default pattern "+000.0". The unit is always the enum's default value and is never taken from
 * UnitSettings. The parameterless constructor passes a null custom format to the base.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.ElectricCurrent)]
	internal sealed class ElectricCurrentCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<ElectricCurrent, ElectricCurrentUnit>
	{
		#region Public constructors

		public ElectricCurrentCustomFormatTypeConverter()
			: this(null)
		{
		}

		public ElectricCurrentCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		protected override string DefaultFormat => "+000.0";

		protected override ElectricCurrentUnit UserUnit => default;

		protected override string GetUnitString(ElectricCurrentUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(ElectricCurrent atomicData, ElectricCurrentUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
