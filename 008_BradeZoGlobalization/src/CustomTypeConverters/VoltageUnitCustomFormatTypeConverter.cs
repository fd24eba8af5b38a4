/*
 * Turns VoltageUnit values into text through UnitStringsProvider using the resolved format code;
 * parsing and format fallback come from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class VoltageUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<VoltageUnit>
    {
        internal VoltageUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(VoltageUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
