/*
 * Formats ElectricCurrentUnit values by passing the value and the resolved format code to
 * UnitStringsProvider; parsing and the fallback to the default format are inherited from the
 * generic base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class ElectricCurrentUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<ElectricCurrentUnit>
    {
        internal ElectricCurrentUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(ElectricCurrentUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
