/*
 * Supplies the atmospheric-pressure hooks for the shared custom-format converter. Pressure values
 * are converted into the air-pressure unit from the user's unit settings, labelled with that
 * unit's string, and given a default pattern.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.AtmosphericPressure)]
    internal sealed class AtmosphericPressureCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Pressure, PressureUnit>
    {
        public AtmosphericPressureCustomFormatTypeConverter()
        {
        }

        public AtmosphericPressureCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

	    /// <summary>
	    /// Uses the AirPressureUnit entry of the unit settings, which is read again on each access.
	    /// </summary>
	    protected override PressureUnit UserUnit => BaseTypeConverter.UnitSettings.AirPressureUnit;

	    protected override string GetUnitString(PressureUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Pressure atomicData, PressureUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }

        protected override string DefaultFormat => "+000.0";
    }
}
