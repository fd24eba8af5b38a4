/*
 * Formats and parses engine rotation speed, stored as AngularSpeed, through the generic
 * atomic-data base converter. The unit is the engine rotation speed unit from UnitSettings and the
 * default pattern is "+000.0". Labels come from UnitStringsProvider, and the conversion into that
 * unit comes from DataConverter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.EngineRotationSpeed)]
	internal sealed class EngineRotationSpeedCustomFormatTypeConverter
		: BaseAtomicDataCustomFormatTypeConverter<AngularSpeed, AngularSpeedUnit>
	{
		#region Public constructors

		public EngineRotationSpeedCustomFormatTypeConverter()
		{
		}

		public EngineRotationSpeedCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseAtomicDataCustomFormatTypeConverter<AngularSpeed, AngularSpeedUnit> overrides

		/// <summary>
		/// Read from UnitSettings on each access.
		/// </summary>
		protected override AngularSpeedUnit UserUnit => UnitSettings.EngineRotationSpeedUnit;

		protected override string GetUnitString(AngularSpeedUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		protected override double ConvertValueToSpecifiedUnit(AngularSpeed atomicData, AngularSpeedUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		protected override string DefaultFormat => "+000.0";

		#endregion
	}
}
