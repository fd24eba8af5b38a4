/*
 * Formats Speed values through a static per-unit table of format managers, converting each value
 * into the requested unit and labelling it with the shared unit strings.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Globalization
{
    public abstract partial class BaseSpeedDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Speed, SpeedUnit>
    {
        protected override FormatManager GetFormatManager(SpeedUnit unit)
        {
            return _Helper.GetFormatManager(unit);
        }

        protected override string GetUnitString(SpeedUnit unit)
        {
            return Globalization.Internal.UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Speed atomicData, SpeedUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }

        protected BaseSpeedDynamicFormatTypeConverter() { }

        /// <summary>
        /// Initialized once, when the type is first used, and shared by every instance.
        /// </summary>
        private static FormatManagerHelper<SpeedUnit> _Helper = InitializeHelper();
    }
}
