/*
 * Turns AngularSpeedUnit values into text through UnitStringsProvider using the resolved format
 * code; parsing and the fallback to the default format come from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class AngularSpeedUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<AngularSpeedUnit>
    {
        internal AngularSpeedUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(AngularSpeedUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
