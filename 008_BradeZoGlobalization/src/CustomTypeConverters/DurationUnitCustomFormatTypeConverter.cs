/*
 * Formats DurationUnit values by passing the value and the resolved format code to
 * UnitStringsProvider; parsing and format fallback are inherited from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class DurationUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<DurationUnit>
    {
        internal DurationUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(DurationUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
