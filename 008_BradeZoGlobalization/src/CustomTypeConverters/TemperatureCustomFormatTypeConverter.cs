/*
 * Specializes the shared temperature custom-format converter for Temperature. The only step it
 * adds is converting the value into the requested TemperatureUnit; format and unit choice come
 * from the temperature base.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Temperature)]
    internal sealed class TemperatureCustomFormatTypeConverter : BaseTemperatureCustomFormatTypeConverter<Temperature>
    {
        public TemperatureCustomFormatTypeConverter()
        {
        }

        public TemperatureCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override double ConvertValueToSpecifiedUnit(Temperature atomicData, TemperatureUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }
    }
}
