/*
 * Fixes the angle converter to show the sign with no range wrapping, no reference text and no
 * culture modification.
 */
namespace BradeZo.Globalization
{
    public abstract class BaseSignedAngleDynamicFormatTypeConverter :
        BaseAngleDynamicFormatTypeConverter
    {
        protected BaseSignedAngleDynamicFormatTypeConverter(PrecisionMode mode)
            : base(mode, RangeMode.None, DisplaySignMode.Yes, ReferenceMode.None, null)
        {
        }
    }
}
