/*
 * Formats and parses ElectricalResistance values through the generic atomic-data base converter
 * with default pattern "+000.0". UserUnit is fixed to the enum's default value rather than read
 * from UnitSettings. Labels come from UnitStringsProvider, and the conversion into that unit comes
 * from DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.ElectricalResistance)]
	internal sealed class ElectricalResistanceCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<ElectricalResistance, ElectricalResistanceUnit>
	{
		#region Public constructors

		public ElectricalResistanceCustomFormatTypeConverter()
		{
		}

		public ElectricalResistanceCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseAtomicDataCustomFormatTypeConverter<ElectricalResistance, ElectricalResistanceUnit> overrides

		protected override string DefaultFormat => "+000.0";

		/// <summary>
		/// The same unit is used regardless of user settings.
		/// </summary>
		protected override ElectricalResistanceUnit UserUnit => default;

		protected override string GetUnitString(ElectricalResistanceUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(ElectricalResistance atomicData, 
			ElectricalResistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		#endregion
	}
}
