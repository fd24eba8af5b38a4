/*
 * Exposes one shared converter for VolumeUnit names, delegating to a
 * VolumeUnitCustomFormatTypeConverter with format "L". The private constructor makes Instance the
 * only way to reach it.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    public sealed class VolumeUnitNameDynamicFormatTypeConverter :
        BaseAtomicUnitDynamicFormatTypeConverter<VolumeUnit>
    {
        private static ITypeConverter _Instance = new VolumeUnitNameDynamicFormatTypeConverter();

        private VolumeUnitNameDynamicFormatTypeConverter()
            : base(new VolumeUnitCustomFormatTypeConverter("L"))
        {
        }

        public static ITypeConverter Instance => _Instance;
    }
}
