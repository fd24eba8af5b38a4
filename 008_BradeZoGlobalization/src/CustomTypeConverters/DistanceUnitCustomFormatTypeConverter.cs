/*
 * Turns DistanceUnit values into text through UnitStringsProvider using the resolved format code;
 * parsing and format fallback come from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class DistanceUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<DistanceUnit>
    {
        internal DistanceUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(DistanceUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
