using System;
using System.Globalization;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display format engine for ranges: the <see cref="UnitSettings.LongRangeUnit"/> is used,
	/// and the <see cref="UnitSettings.ShortRangeUnit"/> below <see cref="UnitSettings.ShortLongRangeChangeover"/>.
	/// </summary>
	public abstract class BaseDistanceDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Distance, DistanceUnit>
	{
		#region Nested types

		/// <summary>
		/// When the sign of the value is shown.
		/// </summary>
		protected enum DisplaySignMode
		{
			/// <summary>Only negative values are signed.</summary>
			OnlyIfNegative,
			/// <summary>Every value is signed.</summary>
			Always
		}

		#endregion

		#region Members

		private static readonly FormatManager _OnlyIfNegativeFormatManager = InitializeFormatManager("-");
		private static readonly FormatManager _AlwaysFormatManager = InitializeFormatManager("+");

		private readonly FormatManager _FormatManager;
		private readonly CultureModification? _CultureModification;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseDistanceDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <param name="displaySignMode">When the sign of the value is shown.</param>
		/// <param name="cultureModification">The culture modification applied to the displayed values, if any.</param>
		protected BaseDistanceDynamicFormatTypeConverter(DisplaySignMode displaySignMode, CultureModification? cultureModification = null)
		{
			_FormatManager = (displaySignMode == DisplaySignMode.Always) ? _AlwaysFormatManager : _OnlyIfNegativeFormatManager;
			_CultureModification = cultureModification;
		}

		private static FormatManager InitializeFormatManager(string sign)
		{
			FormatManager formatManager = new FormatManager();
			formatManager.Add("]-100000; -100]", sign + "#");
			formatManager.Add("]-100; -10]", sign + "#.0");
			formatManager.Add("]-10; 10[", sign + "#.00");
			formatManager.Add("[10; 100[", sign + "#.0");
			formatManager.Add("[100; 100000[", sign + "#");
			return formatManager;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Converts the given distance to text, in the short or long range unit depending on its value.
		/// </summary>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			culture = EnsureNonNull(culture);
			if (_CultureModification.HasValue)
			{
				culture = culture.ModifyCulture(_CultureModification.Value);
			}

			if ((value is Distance) && (destinationType == typeof(string[])))
			{
				try
				{
					Distance distance = (Distance)value;
					DistanceUnit unit = GetDisplayUnit(distance);
					double valueInUnit = ConvertValueToSpecifiedUnit(distance, unit);

					string[] strings = new string[2];
					if (double.IsNaN(valueInUnit))
					{
						strings[0] = NotAvailable;
					}
					else
					{
						strings[0] = GetFormatManager(unit).FormatValue(valueInUnit, culture);
						strings[1] = GetUnitString(unit);
					}
					return strings;
				}
				catch (NotSupportedException)
				{
					throw;
				}
				catch (Exception)
				{
					throw GetConvertToException(value, destinationType);
				}
			}

			return base.ConvertTo(culture, value, destinationType);
		}

		private DistanceUnit GetDisplayUnit(Distance distance)
		{
			DistanceUnit longRangeUnit = UnitSettings.LongRangeUnit;
			double valueInLongRangeUnit = DataConverter.ConvertToSpecifiedUnit(distance, longRangeUnit);

			if (Math.Abs(valueInLongRangeUnit) < UnitSettings.ShortLongRangeChangeover)
			{
				return UnitSettings.ShortRangeUnit;
			}
			return longRangeUnit;
		}

		#endregion

		#region BaseAtomicDataDynamicFormatTypeConverter<Distance, DistanceUnit> Members

		/// <summary>
		/// This member returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		protected override FormatManager GetFormatManager(DistanceUnit unit)
		{
			return _FormatManager;
		}

		/// <summary>
		/// This property gets the long range unit of the user interface.
		/// </summary>
		protected override DistanceUnit UserUnit
		{
			get { return UnitSettings.LongRangeUnit; }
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
