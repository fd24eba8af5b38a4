/*
 * Formats TemperatureUnit enum values by passing the value and the resolved format code to
 * UnitStringsProvider; parsing and format fallback are inherited from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class TemperatureUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<TemperatureUnit>
    {
        internal TemperatureUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(TemperatureUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
