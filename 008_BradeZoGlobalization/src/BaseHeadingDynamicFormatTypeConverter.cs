using System;
using System.Globalization;

using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display format engine for headings, true or magnetic as <see cref="UnitSettings"/> asks.
	/// </summary>
	public abstract class BaseHeadingDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		#region Nested types

		/// <summary>
		/// Number of decimal digits shown.
		/// </summary>
		protected enum PrecisionMode
		{
			/// <summary>As <see cref="UnitSettings.DisplayDecimalForBearingsHeadingsAndAngles"/> says.</summary>
			UseUnitSettings,
			/// <summary>No decimal digit.</summary>
			NoDecimalDigit,
			/// <summary>One decimal digit.</summary>
			HasDecimalDigit
		}

		/// <summary>
		/// Which north the heading refers to.
		/// </summary>
		protected enum NorthMode
		{
			/// <summary>As <see cref="UnitSettings.MagneticHeadingDisplay"/> says.</summary>
			UseUnitSettings,
			/// <summary>Always the geographic (true) north.</summary>
			ForceGeographic
		}

		#endregion

		#region Members

		private static readonly FormatManager _NoDecimalDigitFormatManager = InitializeFormatManager("#");
		private static readonly FormatManager _OneDecimalDigitFormatManager = InitializeFormatManager("#.0");

		private readonly PrecisionMode _PrecisionMode;
		private readonly NorthMode _NorthMode;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseHeadingDynamicFormatTypeConverter"/> class.
		/// </summary>
		protected BaseHeadingDynamicFormatTypeConverter(PrecisionMode precisionMode, NorthMode northMode)
		{
			_PrecisionMode = precisionMode;
			_NorthMode = northMode;
		}

		private static FormatManager InitializeFormatManager(string format)
		{
			FormatManager formatManager = new FormatManager();
			formatManager.Add("[0; +I[", format);
			return formatManager;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Converts the given heading to text: {value, unit} for <see cref="string"/>[], "value unit" for <see cref="string"/>.
		/// </summary>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value is Heading)
			{
				try
				{
					culture = EnsureNonNull(culture);
					string[] strings = GetValueAndUnit((Heading)value, culture);
					if (destinationType == typeof(string[]))
						return strings;

					if (destinationType == typeof(string))
						return string.IsNullOrEmpty(strings[1]) ? strings[0] : strings[0] + " " + strings[1];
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

		/// <summary>
		/// Returns whether this converter can convert a heading to the given type.
		/// </summary>
		public override bool CanConvertTo(Type destinationType)
		{
			if (destinationType == typeof(string[]))
				return true;

			return base.CanConvertTo(destinationType);
		}

		private string[] GetValueAndUnit(Heading heading, CultureInfo culture)
		{
			bool isMagnetic = (_NorthMode == NorthMode.UseUnitSettings) && UnitSettings.MagneticHeadingDisplay;
			Angle angle = isMagnetic ? heading.MagneticValue : heading.GeographicValue;

			string[] strings = new string[2];
			if (angle.IsEmpty)
			{
				strings[0] = NotAvailable;
				return strings;
			}

			bool hasDecimal = (_PrecisionMode == PrecisionMode.HasDecimalDigit)
				|| ((_PrecisionMode == PrecisionMode.UseUnitSettings) && UnitSettings.DisplayDecimalForBearingsHeadingsAndAngles);
			FormatManager formatManager = hasDecimal ? _OneDecimalDigitFormatManager : _NoDecimalDigitFormatManager;

			// A value such as 359.99 is shown as 0, not 360.
			double fullTurn = DataConverter.ConvertToSpecifiedUnit(Angle.FromDegree(360), UnitSettings.HeadingUnit);
			double valueInUnit = DataConverter.ConvertToSpecifiedUnit(angle.SetInRangeZeroToTwoPi(), UnitSettings.HeadingUnit);
			valueInUnit = Math.Round(valueInUnit, hasDecimal ? 1 : 0);
			if (valueInUnit >= fullTurn)
				valueInUnit -= fullTurn;

			strings[0] = formatManager.FormatValue(valueInUnit, culture);
			strings[1] = UnitStringsProvider.GetString(UnitSettings.HeadingUnit);
			if (UnitSettings.IncludeGeographicNorthReference)
			{
				strings[1] = strings[1] + " " + (isMagnetic ? StringTable.MagneticNorth : StringTable.TrueNorth);
			}
			return strings;
		}

		#endregion
	}
}
