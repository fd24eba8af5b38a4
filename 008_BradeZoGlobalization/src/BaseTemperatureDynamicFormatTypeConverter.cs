/*
 * Formats temperature-like data in the unit currently set in UnitSettings, using one format
 * manager for every temperature unit.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Globalization
{
    public abstract class BaseTemperatureDynamicFormatTypeConverter<TAtomicData> : BaseAtomicDataDynamicFormatTypeConverter<TAtomicData, TemperatureUnit>
        where TAtomicData : struct, IAtomicData
    {
        protected BaseTemperatureDynamicFormatTypeConverter() { }

        private static FormatManager InitializeDecimalDigitsManager()
        {
            var ret = new FormatManager();
            ret.Add("]-1000; +1000[", "-#.0");
            return ret;
        }

        protected override FormatManager GetFormatManager(TemperatureUnit unit)
        {
            // The same manager is returned for every unit; because it is a static of a generic
            // class, each TAtomicData gets its own copy.
            return BaseTemperatureDynamicFormatTypeConverter<TAtomicData>._DecimalDigitsManager;
        }

        /// <summary>
        /// Read on every access, so a change to the setting affects later conversions.
        /// </summary>
        protected override TemperatureUnit UserUnit { get { return UnitSettings.TemperatureUnit; } }

        protected override string GetUnitString(TemperatureUnit unit)
        {
            return Globalization.Internal.UnitStringsProvider.GetString(unit);
        }

        private static FormatManager _DecimalDigitsManager = InitializeDecimalDigitsManager();
    }
}
