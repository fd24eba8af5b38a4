/*
 * Exposes one shared converter for TemperatureUnit text, delegating to a
 * TemperatureUnitCustomFormatTypeConverter with format "A", while the name counterpart passes "L".
 * The private constructor makes Instance the only access path.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    public sealed class TemperatureUnitSymbolDynamicFormatTypeConverter :
        BaseAtomicUnitDynamicFormatTypeConverter<TemperatureUnit>
    {
        private static ITypeConverter _Instance = new TemperatureUnitSymbolDynamicFormatTypeConverter();

        private TemperatureUnitSymbolDynamicFormatTypeConverter()
            : base(new TemperatureUnitCustomFormatTypeConverter("A"))
        {
        }

        public static ITypeConverter Instance => _Instance;
    }
}
