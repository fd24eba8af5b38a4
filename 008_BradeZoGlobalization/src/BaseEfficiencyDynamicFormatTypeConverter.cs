using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display format engine for fuel efficiencies; the derived classes supply the unit.
	/// </summary>
	public abstract class BaseEfficiencyDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Efficiency, EfficiencyUnit>
	{
		private static readonly FormatManager _FormatManager = InitializeFormatManager();

		private static FormatManager InitializeFormatManager()
		{
			FormatManager formatManager = new FormatManager();
			formatManager.Add("[0; 10[", "#.00");
			formatManager.Add("[10; 100[", "#.0");
			formatManager.Add("[100; 100000[", "#");
			return formatManager;
		}

		/// <summary>
		/// This member returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		protected override FormatManager GetFormatManager(EfficiencyUnit unit)
		{
			return _FormatManager;
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		protected override string GetUnitString(EfficiencyUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		protected override double ConvertValueToSpecifiedUnit(Efficiency atomicData, EfficiencyUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
