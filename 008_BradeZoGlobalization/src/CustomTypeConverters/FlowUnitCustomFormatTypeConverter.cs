/*
 * Formats FlowUnit values by passing the value and the resolved format code to
 * UnitStringsProvider; parsing and format fallback are inherited from the generic base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class FlowUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<FlowUnit>
    {
        internal FlowUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(FlowUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
