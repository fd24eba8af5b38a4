/*
 * Base for temperature converters. It formats in the unit currently set in UnitSettings, read on
 * each access so a setting change applies to later conversions. It uses "+000.0" when the custom
 * format fails to parse, and labels units through UnitStringsProvider without a format code.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Data;
    using AtomicTypes.Unit;
    using Internal;

    internal abstract class BaseTemperatureCustomFormatTypeConverter<TAtomicData>
        : BaseAtomicDataCustomFormatTypeConverter<TAtomicData, TemperatureUnit> 
        where TAtomicData : struct, IAtomicData
    {
        #region Construction

        protected BaseTemperatureCustomFormatTypeConverter() : base()
        { }

        protected BaseTemperatureCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        { }

        #endregion

        #region Overridden properties
        protected override string DefaultFormat
        {
            get
            {
                return "+000.0";
            }
        }

        protected override TemperatureUnit UserUnit
        {
            get { return UnitSettings.TemperatureUnit; }
        }
        #endregion

        #region Overridden methods
        protected override string GetUnitString(TemperatureUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }
        #endregion
    }
}
