using System;
using System.Globalization;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display format engine for depths, in the depth unit of <see cref="UnitSettings"/>.
	/// </summary>
	public abstract class BaseDepthDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Distance, DistanceUnit>
	{
		#region Nested types

		/// <summary>
		/// Number of decimal digits shown.
		/// </summary>
		protected enum PrecisionMode
		{
			/// <summary>One decimal digit below 100, none above.</summary>
			Normal,
			/// <summary>Two decimal digits below 100, one above.</summary>
			High
		}

		#endregion

		#region Members

		private static readonly FormatManagerHelper<DistanceUnit>[] _Helpers =
		{
			InitializeHelper(PrecisionMode.Normal, false),
			InitializeHelper(PrecisionMode.Normal, true),
			InitializeHelper(PrecisionMode.High, false),
			InitializeHelper(PrecisionMode.High, true)
		};

		private readonly FormatManagerHelper<DistanceUnit> _Helper;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseDepthDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <param name="precisionMode">The number of decimal digits shown.</param>
		/// <param name="handlesSigns">Whether negative depths are shown; otherwise they are out of range.</param>
		protected BaseDepthDynamicFormatTypeConverter(PrecisionMode precisionMode, bool handlesSigns)
		{
			_Helper = _Helpers[((int)precisionMode * 2) + (handlesSigns ? 1 : 0)];
		}

		private static FormatManagerHelper<DistanceUnit> InitializeHelper(PrecisionMode precisionMode, bool handlesSigns)
		{
			FormatManagerHelper<DistanceUnit> helper = new FormatManagerHelper<DistanceUnit>();
			string smallFormat = (precisionMode == PrecisionMode.High) ? "#.00" : "#.0";
			string largeFormat = (precisionMode == PrecisionMode.High) ? "#.0" : "#";

			FormatManager formatManager = new FormatManager();
			if (handlesSigns)
			{
				formatManager.Add("]-100000; -100]", "-" + largeFormat);
				formatManager.Add("]-100; 0[", "-" + smallFormat);
			}
			formatManager.Add("[0; 100[", smallFormat);
			formatManager.Add("[100; 100000[", largeFormat);
			helper.Add(formatManager, DistanceUnit.Meter, DistanceUnit.Foot, DistanceUnit.Fathom, DistanceUnit.Hiro, DistanceUnit.PassiBraza);

			return helper;
		}

		#endregion

		#region BaseAtomicDataDynamicFormatTypeConverter<Distance, DistanceUnit> Members

		/// <summary>
		/// This member returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		protected override FormatManager GetFormatManager(DistanceUnit unit)
		{
			return _Helper.GetFormatManager(unit);
		}

		/// <summary>
		/// This property gets the depth unit of the user interface.
		/// </summary>
		protected override DistanceUnit UserUnit
		{
			get { return UnitSettings.DepthUnit; }
		}

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		protected override string GetUnitString(DistanceUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		#endregion
	}
}
