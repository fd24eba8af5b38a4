using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;
using System.Collections.Generic;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert an <see cref="Frequency"/> object to a string representation.
	/// The display format is automatically determined using the magnitude of the value according to the user unit :
	///	<list type="table">
	///		<listheader><term><see cref="FrequencyUnit"/></term><term><see cref="Frequency.Value"/></term><description>Format</description></listheader>
	///		<item><term>Hz<br/>kHz</term><term>0 ≤ V &lt; 5000</term><description>CCCC</description></item>
	///		<item><term>MHz<br/>GHz</term><term>0 ≤ V &lt; 1000</term><description>CCC,C</description></item>
	///	</list>
	/// </summary>
	/// <seealso cref="Frequency"/>
	public sealed class FrequencyDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Frequency, FrequencyUnit>
	{
		/// <summary>
		/// The constructor is private so the shared Instance is the only object of this type.
		/// </summary>
		private FrequencyDynamicFormatTypeConverter() { }

		/// <summary>
		/// This property returns an instance of the <see cref="FrequencyDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="FrequencyDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		private static readonly ITypeConverter _Instance = new FrequencyDynamicFormatTypeConverter();
		private static readonly FormatManagerHelper<FrequencyUnit> _Helper = InitializeHelper();


		/// <summary>
		/// Hz and KHz share a whole-number table. MHz and GHz share a one-decimal table.
		/// </summary>
		private static FormatManagerHelper<FrequencyUnit> InitializeHelper()
		{
			FormatManagerHelper<FrequencyUnit> helper = new FormatManagerHelper<FrequencyUnit>();

			FormatManager formatManager = new FormatManager();
			// Only [0; 5000[ is covered, so negative values and values of 5000 or more match no
			// range in this table.
			formatManager.Add("[0; 5000[", "#");
			helper.Add(formatManager, FrequencyUnit.Hertz, FrequencyUnit.Kilohertz);

			formatManager = new FormatManager();
			// For example, 12.34 MHz prints with one decimal.
			formatManager.Add("[0; 1000[", "#.0");
			helper.Add(formatManager, FrequencyUnit.Megahertz, FrequencyUnit.Gigahertz);

			return helper;
		}


		/// <summary>
		/// This method returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		/// <param name="unit">A <see cref="FrequencyUnit"/> value.</param>
		/// <returns>The <see cref="FormatManager"/> object associated with the unit.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">The specified unit doesn't have an associated <see cref="FormatManager"/> object.</exception>
		protected override FormatManager GetFormatManager(FrequencyUnit unit)
		{
			return _Helper.GetFormatManager(unit);
		}


		/// <summary>
		/// This property returns the unit of the user interface.
		/// </summary>
		protected override FrequencyUnit UserUnit
		{
			// This is read from UnitSettings on every call.
			get { return UnitSettings.FrequencyUnit; }
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		/// <param name="unit">A <see cref="FrequencyUnit"/> value.</param>
		/// <returns>The unit string associated with a unit.</returns>
		protected override string GetUnitString(FrequencyUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		/// <param name="atomicData">An <see cref="Frequency"/> object.</param>
		/// <param name="userUnit">A <see cref="FrequencyUnit"/> value.</param>
		/// <returns>The value converted in the unit.</returns>
		protected override double ConvertValueToSpecifiedUnit(Frequency atomicData, FrequencyUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		/// <summary>
		/// This member returns the alternate unit information corresponding to the specified main unit.
		/// </summary>
		/// <param name="mainUnit">The main unit.</param>
		/// <returns>An <see cref="IList{T}"/>of the <see cref="AlternateUnitInformation{T}"/> objects describes the alternate units if it exists; otherwise, <c>null</c>.</returns>
		protected override IList<AlternateUnitInformation<FrequencyUnit>> GetAlternateUnitInformation(FrequencyUnit mainUnit)
		{
			// Under KHz, a value whose absolute size is below 1.0 switches to Hz. No alternate is
			// defined for the other units.
			if (mainUnit == FrequencyUnit.Kilohertz)
			{
				return new AlternateUnitInformation<FrequencyUnit>[] {
					new AlternateUnitInformation<FrequencyUnit>(
						FrequencyUnit.Hertz, 1.0, UnitSwitchingMode.AbsoluteValueIsLowerThan)
					};
			}

			return base.GetAlternateUnitInformation(mainUnit);
		}
	}
}
