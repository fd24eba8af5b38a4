/*
 * Builds the speed format tables: knots, km/h, m/s and US mph show one decimal digit for
 * magnitudes under 100 and whole numbers from 100 up to 1000, while Beaufort forces show whole
 * numbers.
 */
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Globalization
{
    public abstract partial class BaseSpeedDynamicFormatTypeConverter
    {
        /// <summary>
        /// Builds one format table per speed unit: one decimal below 100, whole numbers above,
        /// and whole Beaufort forces.
        /// </summary>
        private static FormatManagerHelper<SpeedUnit> InitializeHelper()
        {
            FormatManagerHelper<SpeedUnit> helper = new FormatManagerHelper<SpeedUnit>();

            FormatManager formatManager = new FormatManager();
            // A leading ] or trailing [ leaves that end out, so -100 itself takes the whole-number
            // format, e.g. -100 as "-100", -99.5 as "-99.5".
            formatManager.Add("]-1000; -100]", "-#");
            formatManager.Add("]-100; 0[", "-#.0");
            formatManager.Add("[0; 100[", "#.0");
            formatManager.Add("[100; 1000[", "#");
            helper.Add(formatManager, SpeedUnit.Knot, SpeedUnit.KilometerPerHour, SpeedUnit.MeterPerSecond, SpeedUnit.USMilePerHour);

            // A new table, so the Beaufort ranges stay apart from the one registered for the four
            // other units.
            formatManager = new FormatManager();
            // Covers forces from 0 up to but not including 13.
            formatManager.Add("[0; 13[", "#");
            helper.Add(formatManager, SpeedUnit.Beaufort);

            return helper;
        }
    }
}
