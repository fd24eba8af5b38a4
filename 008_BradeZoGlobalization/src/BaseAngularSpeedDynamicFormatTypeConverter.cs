using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display format engine for angular speeds; the derived classes supply the unit.
	/// </summary>
	public abstract class BaseAngularSpeedDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<AngularSpeed, AngularSpeedUnit>
	{
		private static readonly FormatManager _FormatManager = InitializeFormatManager();

		private static FormatManager InitializeFormatManager()
		{
			FormatManager formatManager = new FormatManager();
			formatManager.Add("]-10; 10[", "-#.0");
			formatManager.Add("]-100000; -10]", "-#");
			formatManager.Add("[10; 100000[", "#");
			return formatManager;
		}

		/// <summary>
		/// This member returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		protected override FormatManager GetFormatManager(AngularSpeedUnit unit)
		{
			return _FormatManager;
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		protected override string GetUnitString(AngularSpeedUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		protected override double ConvertValueToSpecifiedUnit(AngularSpeed atomicData, AngularSpeedUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
