/*
 * Turns ElectricalResistanceUnit values into text through UnitStringsProvider using the resolved
 * format code; parsing and the fallback to the default format come from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class ElectricalResistanceUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<ElectricalResistanceUnit>
    {
        internal ElectricalResistanceUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(ElectricalResistanceUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
