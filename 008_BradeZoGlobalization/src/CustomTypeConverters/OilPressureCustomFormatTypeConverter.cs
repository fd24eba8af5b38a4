/*
 * Specializes the shared atomic-data custom-format converter for Pressure values shown as oil
 * pressure. It supplies a default pattern, takes the unit from the user's oil pressure setting in
 * UnitSettings, labels that unit through UnitStringsProvider, and gets the number to show by
 * converting the Pressure into that unit.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.OilPressure)]
    internal sealed class OilPressureCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Pressure, PressureUnit>
    {
        public OilPressureCustomFormatTypeConverter()
        {
        }

        public OilPressureCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override PressureUnit UserUnit
        {
            // Uses the oil-specific pressure setting and is read on each access, so a change
            // applies to later conversions.
            get { return UnitSettings.OilPressureUnit; }
        }

        protected override string GetUnitString(PressureUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Pressure atomicData, PressureUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }

        protected override string DefaultFormat
        {
            get { return "+000.0"; }
        }
    }
}
