/*
 * Exposes one shared converter for VoltageUnit names, delegating to a
 * VoltageUnitCustomFormatTypeConverter with format "L", while the symbol counterpart passes "A".
 * The private constructor makes Instance the only access path.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    public sealed class VoltageUnitNameDynamicFormatTypeConverter :
        BaseAtomicUnitDynamicFormatTypeConverter<VoltageUnit>
    {
        private static ITypeConverter _Instance = new VoltageUnitNameDynamicFormatTypeConverter();

        private VoltageUnitNameDynamicFormatTypeConverter()
            : base(new VoltageUnitCustomFormatTypeConverter("L"))
        {
        }

        public static ITypeConverter Instance => _Instance;
    }
}
