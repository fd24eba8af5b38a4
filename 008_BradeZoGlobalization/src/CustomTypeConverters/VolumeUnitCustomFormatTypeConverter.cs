/*
 * Formats VolumeUnit values by passing the value and the resolved format code to
 * UnitStringsProvider; parsing and format fallback are inherited from the generic unit base.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal sealed class VolumeUnitCustomFormatTypeConverter : BaseAtomicUnitCustomFormatTypeConverter<VolumeUnit>
    {
        internal VolumeUnitCustomFormatTypeConverter(string format) : base(format)
        {
        }

        protected override string GetUnitString(VolumeUnit value, string format)
        {
            return UnitStringsProvider.GetString(value, format);
        }
    }
}
