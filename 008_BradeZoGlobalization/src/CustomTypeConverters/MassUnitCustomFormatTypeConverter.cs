/*
 * Formats MassUnit values by passing the value and the resolved format code to
 * UnitStringsProvider; parsing and format fallback are inherited from the generic base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class MassUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<MassUnit>
    {
        internal MassUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(MassUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
