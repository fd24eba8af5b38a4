/*
 * Specializes the shared temperature custom-format converter for TemperatureDelta, meaning
 * temperature differences. The only step it adds is converting the difference into the requested
 * TemperatureUnit; format and unit choice come from the temperature base.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.TemperatureDelta)]
    internal sealed class TemperatureDeltaCustomFormatTypeConverter : BaseTemperatureCustomFormatTypeConverter<TemperatureDelta>
    {
        public TemperatureDeltaCustomFormatTypeConverter()
        {
        }

        public TemperatureDeltaCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override double ConvertValueToSpecifiedUnit(TemperatureDelta atomicData, TemperatureUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }
    }
}
