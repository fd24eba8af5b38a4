/*
 * Exposes one shared converter for TemperatureUnit text, delegating to a
 * TemperatureUnitCustomFormatTypeConverter with format "L", while the symbol counterpart passes
 * "A". The private constructor makes Instance the only access path.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    public sealed class TemperatureUnitNameDynamicFormatTypeConverter :
        BaseAtomicUnitDynamicFormatTypeConverter<TemperatureUnit>
    {
        private static ITypeConverter _Instance = new TemperatureUnitNameDynamicFormatTypeConverter();

        private TemperatureUnitNameDynamicFormatTypeConverter()
            : base(new TemperatureUnitCustomFormatTypeConverter("L"))
        {
        }

        public static ITypeConverter Instance => _Instance;
    }
}
