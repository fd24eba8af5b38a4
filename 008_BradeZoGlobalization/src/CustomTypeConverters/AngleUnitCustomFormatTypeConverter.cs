/*
 * Formats AngleUnit values by passing the value and the resolved format code to
 * UnitStringsProvider; parsing and format fallback are inherited from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class AngleUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<AngleUnit>
    {
        internal AngleUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(AngleUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
