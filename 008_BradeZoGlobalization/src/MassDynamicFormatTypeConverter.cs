using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;
using System.Diagnostics;
using System.Collections.Generic;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a <see cref="Mass"/> object to a string representation.
	/// The display format is automatically determined using the magnitude of the value according to the user unit :
	///	<list type="table">
	///		<listheader><term><see cref="MassUnit"/></term><term><see cref="Mass.Value"/></term><description>Format</description></listheader>
	///		<item rowspan="8"><term>Lb</term><term>-1000 &lt; V &lt; 1000</term><description>CCCC</description></item>
	///		<item><term>-100 &lt; V ≤ -1</term><description>-CCC,CC</description></item>
	///		<item><term>1 ≤ V &lt; 100</term><description>CCC,CC</description></item>
	///		<item><term>1000 ≤ V &lt; 10000</term><description>CCCC</description></item>
	///		<item><term>-10000 &lt; V ≤ -1000</term><description>-CCCC</description></item>
	///		<item rowspan="12"><term>All other units</term><term>-100 ≤ V &lt; 100</term><description>CCC,CC</description></item>
	///		<item><term>100 ≤ V &lt; 1000</term><description>CCCC</description></item>
	///		<item><term>-1000 &lt; V ≤ -100</term><description>-CCC,CC</description></item>
	///	</list>
	/// </summary>
	/// <seealso cref="Mass"/>
	public sealed class MassDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Mass, MassUnit>
	{
		/// <summary>
		/// The constructor is private so the shared Instance is the only object of this type.
		/// </summary>
		private MassDynamicFormatTypeConverter() { }

		/// <summary>
		/// This property returns an instance of the <see cref="MassDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="MassDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly ITypeConverter _Instance = new MassDynamicFormatTypeConverter();
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		private static FormatManagerHelper<MassUnit> _Helper = InitializeHelper();

		/// <summary>
		/// Builds separate tables for Pound, Standard and MegaGram. Standard and MegaGram hold
		/// identical ranges, so if one is changed the other needs the same change.
		/// </summary>
		private static FormatManagerHelper<MassUnit> InitializeHelper()
		{
			FormatManagerHelper<MassUnit> helper = new FormatManagerHelper<MassUnit>();

			FormatManager formatManager = new FormatManager();
			// Pound covers ]-10000; 10000[, while the other units stop at ±1000.
			formatManager.Add("]-10000; -1000]", "-#");
			formatManager.Add("]-1000; -100]", "-#.0");
			formatManager.Add("]-100; -10]", "-#.00");
			// Adjacent ranges here use the same format. The split keeps the bounds explicit.
			formatManager.Add("]-10; -1]", "-#.00");
			formatManager.Add("]-1; 1[", "-#.00");
			formatManager.Add("[1; 10[", "#.00");
			formatManager.Add("[10; 100[", "#.00");
			formatManager.Add("[100; 1000[", "#.0");
			formatManager.Add("[1000; 10000[", "#");
			helper.Add(formatManager, MassUnit.Pound);

			formatManager = new FormatManager();
			formatManager.Add("]-1000; -100]", "-#");
			formatManager.Add("]-100; -10]", "-#.0");
			formatManager.Add("]-10; -0.1]", "-#.0");
			formatManager.Add("]-0.1; -0.01]", "-#.00");
			// Values close to zero get three decimals. For example, 0.005 prints with three
			// decimals and 0.05 with two.
			formatManager.Add("]-0.01; 0[", "-#.000");
			formatManager.Add("[0; 0.01[", "#.000");
			formatManager.Add("[0.01; 0.1[", "#.00");
			formatManager.Add("[0.1; 10[", "#.0");
			formatManager.Add("[10; 100[", "#.0");
			formatManager.Add("[100; 1000[", "#");
			helper.Add(formatManager, MassUnit.Kilogram);

			formatManager = new FormatManager();
			formatManager.Add("]-1000; -100]", "-#");
			formatManager.Add("]-100; -10]", "-#.0");
			formatManager.Add("]-10; -0.1]", "-#.0");
			formatManager.Add("]-0.1; -0.01]", "-#.00");
			formatManager.Add("]-0.01; 0[", "-#.000");
			formatManager.Add("[0; 0.01[", "#.000");
			formatManager.Add("[0.01; 0.1[", "#.00");
			formatManager.Add("[0.1; 10[", "#.0");
			formatManager.Add("[10; 100[", "#.0");
			formatManager.Add("[100; 1000[", "#");
			helper.Add(formatManager, MassUnit.Ton);

			return helper;
		}


		/// <summary>
		/// This method returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		/// <param name="unit">A <see cref="MassUnit"/> value.</param>
		/// <returns>The <see cref="FormatManager"/> object associated with the unit.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">The specified unit doesn't have an associated <see cref="FormatManager"/> object.</exception>
		protected override FormatManager GetFormatManager(MassUnit unit)
		{
			return _Helper.GetFormatManager(unit);
		}


		/// <summary>
		/// This property returns the unit of the user interface.
		/// </summary>
		protected override MassUnit UserUnit
		{
			// This is read from UnitSettings on every call.
			get { return UnitSettings.MassUnit; }
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		/// <param name="unit">A <see cref="MassUnit"/> value.</param>
		/// <returns>The unit string associated with a unit.</returns>
		protected override string GetUnitString(MassUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		/// <param name="atomicData">An <see cref="Mass"/> object.</param>
		/// <param name="userUnit">A <see cref="MassUnit"/> value.</param>
		/// <returns>The value converted in the unit.</returns>
		protected override double ConvertValueToSpecifiedUnit(Mass atomicData, MassUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		/// <summary>
		/// This member returns the alternate unit information corresponding to the specified main unit.
		/// </summary>
		/// <param name="mainUnit">The main unit.</param>
		/// <returns>An <see cref="IList{T}"/>of the <see cref="AlternateUnitInformation{T}"/> objects describes the alternate units if it exists; otherwise, <c>null</c>.</returns>
		protected override IList<AlternateUnitInformation<MassUnit>> GetAlternateUnitInformation(MassUnit mainUnit)
		{
			// Under Standard, an absolute value of 999.5 or more switches to MegaGram. Under "#", a
			// value such as 999.7 would print as "1000", which is outside the [100; 1000[ table.
			// The threshold sits below 1000 so that this case already switches.
			if (mainUnit == MassUnit.Kilogram)
			{
				return new AlternateUnitInformation<MassUnit>[] {
					new AlternateUnitInformation<MassUnit>(
						MassUnit.Ton, 999.5, UnitSwitchingMode.AbsoluteValueIsGreaterThanOrEqualTo)
					};
			}

			return base.GetAlternateUnitInformation(mainUnit);
		}
	}
}
