namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Unit;

    public sealed partial class SurfaceSpeedDynamicFormatTypeConverter
    {
        #region Format tables

        /// <summary>
        /// Builds one format table per speed unit: boat speeds get two decimals below 10, one
        /// below 100 and whole numbers above; Beaufort forces are whole numbers.
        /// </summary>
        private static FormatManagerHelper<SpeedUnit> InitializeHelper()
        {
            FormatManagerHelper<SpeedUnit> helper = new FormatManagerHelper<SpeedUnit>();

            FormatManager formatManager = new FormatManager();
            formatManager.Add("]-1000; -100]", "-#");
            formatManager.Add("]-100; -10]", "-#.0");
            formatManager.Add("]-10; 0[", "-#.00");
            formatManager.Add("[0; 10[", "#.00");
            formatManager.Add("[10; 100[", "#.0");
            formatManager.Add("[100; 1000[", "#");
            helper.Add(formatManager, SpeedUnit.Knot, SpeedUnit.KilometerPerHour, SpeedUnit.MeterPerSecond, SpeedUnit.USMilePerHour);

            formatManager = new FormatManager();
            formatManager.Add("[0; 13[", "#");
            helper.Add(formatManager, SpeedUnit.Beaufort);

            return helper;
        }

        #endregion
    }
}
