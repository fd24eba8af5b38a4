/*
 * Exposes one shared converter for VolumeUnit symbols, delegating to a
 * VolumeUnitCustomFormatTypeConverter with format "A", while the name counterpart passes "L". The
 * private constructor makes Instance the only access path.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    public sealed class VolumeUnitSymbolDynamicFormatTypeConverter :
        BaseAtomicUnitDynamicFormatTypeConverter<VolumeUnit>
    {
        private static ITypeConverter _Instance = new VolumeUnitSymbolDynamicFormatTypeConverter();

        private VolumeUnitSymbolDynamicFormatTypeConverter()
            : base(new VolumeUnitCustomFormatTypeConverter("A"))
        {
        }

        public static ITypeConverter Instance => _Instance;
    }
}
