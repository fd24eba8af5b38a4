/*
 * Specializes the shared atomic-data custom-format converter for Power values. It supplies a
 * signed default pattern, always uses watts as the unit, labels that unit through
 * UnitStringsProvider, and gets the number to show by converting the Power into watts.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Power)]
    internal sealed class PowerCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Power, PowerUnit>
    {
        public PowerCustomFormatTypeConverter()
        {
        }

        public PowerCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override string DefaultFormat
        {
            get { return "+000.0"; }
        }

        protected override PowerUnit UserUnit
        {
            // Fixed at Watt instead of being read from UnitSettings, so the output unit does not
            // follow user preferences.
            get { return PowerUnit.Watt; }
        }

        protected override string GetUnitString(PowerUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Power atomicData, PowerUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }
    }
}
