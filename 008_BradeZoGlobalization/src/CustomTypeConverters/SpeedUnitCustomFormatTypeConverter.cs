/*
 * Turns SpeedUnit values into text through UnitStringsProvider using the resolved format code;
 * parsing and format fallback come from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class SpeedUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<SpeedUnit>
    {
        internal SpeedUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(SpeedUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
