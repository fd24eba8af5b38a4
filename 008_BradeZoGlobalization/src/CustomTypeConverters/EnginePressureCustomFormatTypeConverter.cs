/*
 * Formats and parses engine Pressure values through the generic atomic-data base converter. The
 * unit is the oil pressure unit from UnitSettings and the default pattern is "+000.0". Unit labels
 * come from UnitStringsProvider, and the numeric conversion into that unit comes from
 * DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.EnginePressure)]
	internal sealed class EnginePressureCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<Pressure, PressureUnit>
	{
		#region Public constructors

		public EnginePressureCustomFormatTypeConverter()
		{
		}

		public EnginePressureCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseAtomicDataCustomFormatTypeConverter<Pressure, PressureUnit> overrides

		/// <summary>
		/// Read from UnitSettings on each access.
		/// </summary>
		protected override PressureUnit UserUnit => UnitSettings.OilPressureUnit;

		protected override string GetUnitString(PressureUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(Pressure atomicData, PressureUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		protected override string DefaultFormat => "+000.0";

		#endregion
	}
}
