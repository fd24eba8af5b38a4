/*
 * Fixes the angle converter to wrap into ZeroToTwoPi without a sign, append the relative reference
 * text and leave the culture unchanged.
 */
namespace BradeZo.Globalization
{
    public abstract class BaseRelativeBearingDynamicFormatTypeConverter :
        BaseAngleDynamicFormatTypeConverter
    {
        protected BaseRelativeBearingDynamicFormatTypeConverter(PrecisionMode mode)
            : base(mode, RangeMode.ZeroToTwoPi, DisplaySignMode.No, ReferenceMode.Relative, null)
        {
        }
    }
}
