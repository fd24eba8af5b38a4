using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert an <see cref="Flow"/> object to a string representation.
	/// The display format is automatically determined using the magnitude of the value according to the user unit :
	///	<list type="table">
	///		<listheader><term><see cref="FlowUnit"/></term><term><see cref="Flow.Value"/></term><description>Format</description></listheader>
	///		<item><term>Ton (Metric)</term><term>0 ≤ V &lt; 100</term><description>CC,C</description></item>
	///		<item><term/><term>100 ≤ V &lt; 1000</term><description>CCC</description></item>
	///		<item><term>Ton (Short)</term><term>0 ≤ V &lt; 100</term><description>CC,C</description></item>
	///		<item><term/><term>100 ≤ V &lt; 3000</term><description>CCCC</description></item>
	///	</list>
	/// </summary>
	/// <seealso cref="Flow"/>
	public sealed class FlowDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Flow, FlowUnit>
	{
		/// <summary>
		/// The constructor is private so the shared Instance is the only object of this type.
		/// </summary>
		private FlowDynamicFormatTypeConverter() { }

		/// <summary>
		/// This property returns an instance of the <see cref="FlowDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="FlowDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		private static readonly ITypeConverter _Instance = new FlowDynamicFormatTypeConverter();
		/// <summary>
		/// This field is not readonly, so it could be reassigned after type initialization.
		/// </summary>
		private static FormatManagerHelper<FlowUnit> _Helper = InitializeHelper();


		/// <summary>
		/// Litres and cubic metres share one table. Gallons get their own table, which reaches up to
		/// 3000.
		/// </summary>
		private static FormatManagerHelper<FlowUnit> InitializeHelper()
		{
			FormatManagerHelper<FlowUnit> helper = new FormatManagerHelper<FlowUnit>();

			FormatManager formatManager = new FormatManager();
			formatManager.Add("[0; 100[", "#.0");
			// "000" pads to three digits, so every value in this range prints as a whole number.
			formatManager.Add("[100; 1000[", "000");
			helper.Add(formatManager, FlowUnit.LiterPerHour, FlowUnit.CubicMeterPerSecond);

			formatManager = new FormatManager();
			formatManager.Add("[0; 100[", "#.0");
			// In gallons the whole-number range extends to 3000, for example 2500 prints as
			// "2500".
			formatManager.Add("[100; 3000[", "#");
			helper.Add(formatManager, FlowUnit.GallonPerHour, FlowUnit.CanadianGallonPerHour);

			return helper;
		}

		/// <summary>
		/// This method returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		/// <param name="unit">A <see cref="FlowUnit"/> value.</param>
		/// <returns>The <see cref="FormatManager"/> object associated with the unit.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">The specified unit doesn't have an associated <see cref="FormatManager"/> object.</exception>
		protected override FormatManager GetFormatManager(FlowUnit unit)
		{
			return _Helper.GetFormatManager(unit);
		}


		/// <summary>
		/// This property returns the unit of the user interface.
		/// </summary>
		protected override FlowUnit UserUnit
		{
			// The unit is read from UnitSettings on every call, so a settings change takes effect
			// on the next conversion.
			get { return UnitSettings.FlowUnit; }
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		/// <param name="unit">A <see cref="FlowUnit"/> value.</param>
		/// <returns>The unit string associated with a unit.</returns>
		protected override string GetUnitString(FlowUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		/// <param name="atomicData">An <see cref="Flow"/> object.</param>
		/// <param name="userUnit">A <see cref="FlowUnit"/> value.</param>
		/// <returns>The value converted in the unit.</returns>
		protected override double ConvertValueToSpecifiedUnit(Flow atomicData, FlowUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
