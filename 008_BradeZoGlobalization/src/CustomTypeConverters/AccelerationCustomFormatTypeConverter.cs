/*
 * Formats and parses acceleration values for the shared custom-format base converter. It supplies
 * a default pattern, the acceleration unit from the user's unit settings, that unit's display
 * string, and the conversion of an Acceleration into that unit.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Acceleration)]
    internal sealed class AccelerationCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Acceleration, AccelerationUnit>
    {
        public AccelerationCustomFormatTypeConverter()
        {
        }

        public AccelerationCustomFormatTypeConverter(string customFormat) : base (customFormat)
        {
        }

        protected override string DefaultFormat => "+000.0";

	    /// <summary>
	    /// Read from the unit settings on every access, so later conversions see a changed setting.
	    /// </summary>
	    protected override AccelerationUnit UserUnit => BaseTypeConverter.UnitSettings.AccelerationUnit;

	    protected override string GetUnitString(AccelerationUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Acceleration atomicData, AccelerationUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }
    }
}
