/*
 * Specializes the shared atomic-data custom-format converter for rate of turn, stored as
 * AngularSpeed. It supplies a signed default pattern, takes the unit from the user's rate-of-turn
 * setting in UnitSettings, labels that unit through UnitStringsProvider, and gets the number to
 * show by converting the value into that unit.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.RateOfTurn)]
    internal sealed class RateOfTurnCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<AngularSpeed, AngularSpeedUnit>
    {
        public RateOfTurnCustomFormatTypeConverter()
        {
        }

        public RateOfTurnCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override AngularSpeedUnit UserUnit
        {
            // Read on each access, so a change to the rate-of-turn setting applies to later
            // conversions.
            get { return UnitSettings.RateOfTurnUnit; }
        }

        protected override string GetUnitString(AngularSpeedUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(AngularSpeed atomicData, AngularSpeedUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }

        protected override string DefaultFormat
        {
            get { return "+000.0"; }
        }
    }
}
