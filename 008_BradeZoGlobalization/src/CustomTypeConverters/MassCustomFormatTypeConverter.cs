/*
 * Specializes the shared atomic-data custom-format converter for Mass. It supplies a default
 * pattern, takes the unit from the user's mass setting in UnitSettings, labels that unit through
 * UnitStringsProvider, and gets the number to show by converting the Mass into that unit.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Mass)]
    internal sealed class MassCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Mass, MassUnit>
    {
        public MassCustomFormatTypeConverter()
        {
        }

        public MassCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override string DefaultFormat
        {
            get { return "000.0"; }
        }

        protected override MassUnit UserUnit
        {
            // Read on every access, so a change to the setting applies to later conversions.
            get { return UnitSettings.MassUnit; }
        }

        protected override string GetUnitString(MassUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Mass atomicData, MassUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }
    }
}
