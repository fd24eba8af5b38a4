/*
 * Turns AccelerationUnit values into text through UnitStringsProvider using the resolved format
 * code; parsing and the fallback to the default format come from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class AccelerationUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<AccelerationUnit>
    {
        internal AccelerationUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(AccelerationUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
