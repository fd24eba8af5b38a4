/*
 * Exposes one shared converter that turns SpeedUnit values into text by delegating to a
 * SpeedUnitCustomFormatTypeConverter built with format "L". The private constructor leaves
 * Instance as the only way to reach it.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    public sealed class SpeedUnitNameDynamicFormatTypeConverter :
        BaseAtomicUnitDynamicFormatTypeConverter<SpeedUnit>
    {
        private static ITypeConverter _Instance = new SpeedUnitNameDynamicFormatTypeConverter();

        private SpeedUnitNameDynamicFormatTypeConverter()
            : base(new SpeedUnitCustomFormatTypeConverter("L"))
        {
        }

        public static ITypeConverter Instance => _Instance;
    }
}
