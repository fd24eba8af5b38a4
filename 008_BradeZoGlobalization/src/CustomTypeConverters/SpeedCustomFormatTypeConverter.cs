/*
 * Specializes the shared atomic-data custom-format converter for Speed values. It supplies a
 * signed default pattern, takes the unit from the user's boat speed setting in UnitSettings,
 * labels that unit through UnitStringsProvider, and gets the number to show by converting the
 * Speed into that unit.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Speed)]
    internal sealed class SpeedCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Speed, SpeedUnit>
    {
        public SpeedCustomFormatTypeConverter()
        {
        }

        public SpeedCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override string DefaultFormat
        {
            get { return "+000.0"; }
        }

        protected override SpeedUnit UserUnit
        {
            // Uses the boat speed setting and is read on each access, so a change applies to later
            // conversions.
            get { return UnitSettings.BoatSpeedUnit; }
        }

        protected override string GetUnitString(SpeedUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Speed atomicData, SpeedUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }
    }
}
