/*
 * Builds the per-unit display formats of the atmospheric pressure converter: each FormatManager
 * pairs a value range with a number pattern, and units of similar size are registered together on
 * one table.
 */
namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Unit;

	public sealed partial class AtmosphericPressureDynamicFormatTypeConverter
	{
		#region Format tables

		/// <summary>
		/// Builds one format table per air pressure unit.
		/// </summary>
		private static FormatManagerHelper<PressureUnit> InitializeHelper()
		{
			FormatManagerHelper<PressureUnit> helper = new FormatManagerHelper<PressureUnit>();

			FormatManager formatManager = new FormatManager();
			// Hectopascals and millibars are the same size, for example 1013.2.
			formatManager.Add("[0; 10000[", "#.0");
			helper.Add(formatManager, PressureUnit.Hectopascal, PressureUnit.MilliBar);

			formatManager = new FormatManager();
			formatManager.Add("[0; 10[", "#.000");
			helper.Add(formatManager, PressureUnit.Bar);

			formatManager = new FormatManager();
			formatManager.Add("[0; 1000[", "#.00");
			// Two decimals here, so 1013.25 hPa shows as 101.33 kPa, and 29.92 inHg keeps its
			// usual form.
			helper.Add(formatManager, PressureUnit.Kilopascal, PressureUnit.InchOfMercury, PressureUnit.PoundPerSquareInch);

			formatManager = new FormatManager();
			formatManager.Add("[0; 10000[", "#");
			helper.Add(formatManager, PressureUnit.MillimeterOfMercury);

			formatManager = new FormatManager();
			// Pascal values run a hundred times hectopascal values, 101325 for example, hence the
			// wider range.
			formatManager.Add("[0; 1000000[", "#");
			helper.Add(formatManager, PressureUnit.Pascal);

			return helper;
		}

		#endregion
	}
}
