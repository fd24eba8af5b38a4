using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;
using System.Collections.Generic;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert an <see cref="ElectricalResistance"/> object to a string representation.
	/// The display format is automatically determined using the magnitude of the value using the following layout :
	///	<code>
	///		-100 &lt; V &lt; 100 =&gt; ΩΩΩ,00
	///		100 ≤ V &lt; 1000 =&gt; ΩΩ,00
	///		1000 ≤ V &lt; 10000 =&gt; ΩΩΩΩ,00
	///		-1000 &lt; V ≤ -100 =&gt; -ΩΩΩ,00
	///		-10000 &lt; V ≤ -1000 -&gt; -ΩΩΩΩ,00
	///	</code>
	/// </summary>
	/// <seealso cref="ElectricalResistance"/>
	public sealed class ElectricalResistanceDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<ElectricalResistance, ElectricalResistanceUnit>
	{
		/// <summary>
		/// The constructor is private so the shared Instance is the only object of this type; every
		/// caller goes through it.
		/// </summary>
		private ElectricalResistanceDynamicFormatTypeConverter() { }

		/// <summary>
		/// This property returns an instance of the <see cref="ElectricalResistanceDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="ElectricalResistanceDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// Static field initializers run in textual order, so _Instance exists before _Helper. This
		/// is harmless only because the constructor reads no static state.
		/// </summary>
		private static readonly ITypeConverter _Instance = new ElectricalResistanceDynamicFormatTypeConverter();
		private static readonly FormatManagerHelper<ElectricalResistanceUnit> _Helper = InitializeHelper();


		/// <summary>
		/// Builds the table of display formats, one per unit. Bounds use interval notation: "[" on
		/// the left or "]" on the right includes the bound, and the reverse bracket excludes it.
		/// For example, "]-100; -1]" covers -100 &lt; V ≤ -1.
		/// </summary>
		private static FormatManagerHelper<ElectricalResistanceUnit> InitializeHelper()
		{
			FormatManagerHelper<ElectricalResistanceUnit> helper = new FormatManagerHelper<ElectricalResistanceUnit>();

			FormatManager formatManager = new FormatManager();
			// Larger magnitudes get fewer decimals. Under Standard, 250 shows one decimal and 25
			// shows two.
			formatManager.Add("]-1000; -100]", "-#.0");
			formatManager.Add("]-100; -1]", "-#.00");
			formatManager.Add("[1; 100[", "#.00");
			formatManager.Add("[100; 1000[", "#.0");
			helper.Add(formatManager, ElectricalResistanceUnit.Ohm);

			formatManager = new FormatManager();
			// Under Ohm every value in ]-1000; 1000[ is shown as a whole number.
			formatManager.Add("]-1000; 0[", "-#");
			formatManager.Add("[0; 1000[", "#");
			helper.Add(formatManager, ElectricalResistanceUnit.Ohm);

			return helper;
		}


		/// <summary>
		/// This method returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		/// <param name="unit">A <see cref="ElectricalResistanceUnit"/> value.</param>
		/// <returns>The <see cref="FormatManager"/> object associated with the unit.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">The specified unit doesn't have an associated <see cref="FormatManager"/> object.</exception>
		protected override FormatManager GetFormatManager(ElectricalResistanceUnit unit)
		{
			return _Helper.GetFormatManager(unit);
		}


		/// <summary>
		/// This property returns the unit of the user interface.
		/// </summary>
		protected override ElectricalResistanceUnit UserUnit
		{
			// This is fixed to Standard rather than read from UnitSettings, so the user's unit
			// choice never affects this quantity.
			get { return ElectricalResistanceUnit.Ohm; }
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		/// <param name="unit">A <see cref="ElectricalResistanceUnit"/> value.</param>
		/// <returns>The unit string associated with a unit.</returns>
		protected override string GetUnitString(ElectricalResistanceUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		/// <param name="atomicData">An <see cref="ElectricalResistance"/> object.</param>
		/// <param name="userUnit">A <see cref="ElectricalResistanceUnit"/> value.</param>
		/// <returns>The value converted in the unit.</returns>
		protected override double ConvertValueToSpecifiedUnit(ElectricalResistance atomicData, ElectricalResistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		/// <summary>
		/// This member returns the alternate unit information corresponding to the specified main unit.
		/// </summary>
		/// <param name="mainUnit">The main unit.</param>
		/// <returns>An <see cref="IList{T}"/>of the <see cref="AlternateUnitInformation{T}"/> objects describes the alternate units if it exists; otherwise, <c>null</c>.</returns>
		protected override IList<AlternateUnitInformation<ElectricalResistanceUnit>> GetAlternateUnitInformation(ElectricalResistanceUnit mainUnit)
		{
			// Under Standard, a value whose absolute size is below 1.0 switches to Ohm. The other
			// units have no alternate and use the base result.
			if (mainUnit == ElectricalResistanceUnit.Ohm)
			{
				return new AlternateUnitInformation<ElectricalResistanceUnit>[] {
					new AlternateUnitInformation<ElectricalResistanceUnit>(
						ElectricalResistanceUnit.Ohm, 1.0, UnitSwitchingMode.AbsoluteValueIsLowerThan)
					};
			}

			// The base implementation returns null, which here means no alternate unit.
			return base.GetAlternateUnitInformation(mainUnit);
		}
	}
}
