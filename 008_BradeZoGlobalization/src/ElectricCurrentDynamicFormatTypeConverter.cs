using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;
using System.Diagnostics;
using System.Collections.Generic;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a <see cref="ElectricCurrent"/> object to a string representation.
	/// The display format is automatically determined using the magnitude of the value using the following layout :
	///	<code>
	///		-1000 &lt; V &lt; 1000 =&gt; CCCC,C
	///		-100 &lt; V ≤ -1 =&gt; -CCC,CC
	///		1 ≤ V &lt; 100 =&gt; CCC,CC
	///		100 ≤ V &lt; 1000 =&gt; CCCC,C
	///	</code>
	/// </summary>
	/// <seealso cref="ElectricCurrent"/>
	public sealed class ElectricCurrentDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<ElectricCurrent, ElectricCurrentUnit>
	{
		/// <summary>
		/// The constructor is private so the shared Instance is the only object of this type.
		/// </summary>
		private ElectricCurrentDynamicFormatTypeConverter() { }

		/// <summary>
		/// This property returns an instance of the <see cref="ElectricCurrentDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="ElectricCurrentDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// This method returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		/// <param name="unit">A <see cref="ElectricCurrentUnit"/> value.</param>
		/// <returns>The <see cref="FormatManager"/> object associated with the unit.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">The specified unit doesn't have an associated <see cref="FormatManager"/> object.</exception>
		protected override FormatManager GetFormatManager(ElectricCurrentUnit unit)
		{
			return _Helper.GetFormatManager(unit);
		}


		/// <summary>
		/// This property returns the unit of the user interface.
		/// </summary>
		protected override ElectricCurrentUnit UserUnit
		{
			// This is fixed to Standard and ignores UnitSettings.
			get { return ElectricCurrentUnit.Ampere; }
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		/// <param name="unit">A <see cref="ElectricCurrentUnit"/> value.</param>
		/// <returns>The unit string associated with a unit.</returns>
		protected override string GetUnitString(ElectricCurrentUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		/// <param name="atomicData">An <see cref="ElectricCurrent"/> object.</param>
		/// <param name="userUnit">A <see cref="ElectricCurrentUnit"/> value.</param>
		/// <returns>The value converted in the unit.</returns>
		protected override double ConvertValueToSpecifiedUnit(ElectricCurrent atomicData, ElectricCurrentUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		/// <summary>
		/// This member returns the alternate unit information corresponding to the specified main unit.
		/// </summary>
		/// <param name="mainUnit">The main unit.</param>
		/// <returns>An <see cref="IList{T}"/>of the <see cref="AlternateUnitInformation{T}"/> objects describes the alternate units if it exists; otherwise, <c>null</c>.</returns>
		protected override IList<AlternateUnitInformation<ElectricCurrentUnit>> GetAlternateUnitInformation(ElectricCurrentUnit mainUnit)
		{
			// Under Standard, a value whose absolute size is below 1.0 switches to Ampere.
			if (mainUnit == ElectricCurrentUnit.Ampere)
			{
				return new AlternateUnitInformation<ElectricCurrentUnit>[] {
					new AlternateUnitInformation<ElectricCurrentUnit>(
						ElectricCurrentUnit.Ampere, 1.0, UnitSwitchingMode.AbsoluteValueIsLowerThan)
					};
			}

			return base.GetAlternateUnitInformation(mainUnit);
		}


		/// <summary>
		/// Builds the per-unit format tables. These are the same Standard ranges as electrical
		/// resistance. In Ampere, the bounds are closed at -1000 and at 1000, so both ends are
		/// included.
		/// </summary>
		private static FormatManagerHelper<ElectricCurrentUnit> InitializeHelper()
		{
			FormatManagerHelper<ElectricCurrentUnit> helper = new FormatManagerHelper<ElectricCurrentUnit>();

			FormatManager formatManager = new FormatManager();
			formatManager.Add("]-1000; -100]", "-#.0");
			formatManager.Add("]-100; -1]", "-#.00");
			formatManager.Add("[1; 100[", "#.00");
			formatManager.Add("[100; 1000[", "#.0");
			helper.Add(formatManager, ElectricCurrentUnit.Ampere);

			formatManager = new FormatManager();
			// "[-1000; 0[" includes -1000 itself and excludes 0, which falls to the next range.
			formatManager.Add("[-1000; 0[", "-#");
			// The upper bound 1000 is included here, unlike the other tables.
			formatManager.Add("[0; 1000]", "#");
			helper.Add(formatManager, ElectricCurrentUnit.Ampere);

			return helper;
		}



		/// <summary>
		/// Hidden in the debugger. _Helper below is declared after _Instance, so it is initialized
		/// after it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly ITypeConverter _Instance = new ElectricCurrentDynamicFormatTypeConverter();

		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		private static readonly FormatManagerHelper<ElectricCurrentUnit> _Helper = InitializeHelper();
	}
}
