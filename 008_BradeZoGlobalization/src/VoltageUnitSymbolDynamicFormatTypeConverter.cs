/*
 * Exposes one shared converter for VoltageUnit symbols, delegating to a
 * VoltageUnitCustomFormatTypeConverter with format "A", while the name counterpart passes "L". The
 * private constructor makes Instance the only access path.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    public sealed class VoltageUnitSymbolDynamicFormatTypeConverter :
        BaseAtomicUnitDynamicFormatTypeConverter<VoltageUnit>
    {
        private static ITypeConverter _Instance = new VoltageUnitSymbolDynamicFormatTypeConverter();

        private VoltageUnitSymbolDynamicFormatTypeConverter()
            : base(new VoltageUnitCustomFormatTypeConverter("A"))
        {
        }

        public static ITypeConverter Instance => _Instance;
    }
}
