/*
 * Fixes the angle converter to wrap into MinusPiToPi, show the sign, add no reference text, and
 * require a culture modification.
 */
namespace BradeZo.Globalization
{
    public abstract class BaseRelativeAngleDynamicFormatTypeConverter :
        BaseAngleDynamicFormatTypeConverter
    {
        protected BaseRelativeAngleDynamicFormatTypeConverter(PrecisionMode mode, CultureModification cultureModification)
            : base(mode, RangeMode.MinusPiToPi, DisplaySignMode.Yes, ReferenceMode.None, cultureModification)
        {
        }
    }
}
