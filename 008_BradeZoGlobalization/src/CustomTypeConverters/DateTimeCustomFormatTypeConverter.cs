/*
 * Converts Date values to display text, a two-part text array or a DateTime using a custom
 * date-time format, and turns text, two-part text arrays and DateTime values back into Date. Every
 * path that formats or parses first calls InitializeFormat. That method parses CustomFormat into
 * _FormatDescription the first time it is needed and falls back to "G" if CustomFormat does not
 * parse. Empty dates become NotAvailable text, and NotAvailable text reads back as Date.Empty.
 * NotSupportedException passes through unchanged; any other failure is replaced by the base
 * class's conversion exception, and unhandled type pairs go to the base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.DateTime)]
	internal sealed class DateTimeCustomFormatTypeConverter
		: BaseCustomFormatTypeConverter
	{
		#region Public constructors

		public DateTimeCustomFormatTypeConverter()
			: base()
		{
		}

		public DateTimeCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseCustomFormatTypeConverter

		protected override string DefaultFormat => "G";

		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if (value.GetType() == typeof(Date))
					{
						Date dateValue = (Date) value;
						if (destinationType == typeof(string))
						{
							if (dateValue.IsEmpty)
								return NotAvailable;

							// The stored Date is turned into a DateTime according to UnitSettings
							// before formatting, so the text follows the user's preference rather
							// than the raw stored value.
							DateTime dateTimeValue = dateValue.ToUserPreferenceDateTime(UnitSettings);
							InitializeFormat();
							return _FormatDescription.FormatValue(dateTimeValue, culture);
						}
						if (destinationType == typeof(DateTime))
						{
							DateTime dateTimeValue = dateValue.ToUserPreferenceDateTime(UnitSettings);
							InitializeFormat();
							// The time-zone flags are applied only on the DateTime path; the text
							// paths hand the value to the format description unchanged. If both
							// flags are set, local time wins.
							if (_FormatDescription.ConvertToLocalTimeZone)
								dateTimeValue = dateTimeValue.ToLocalTime();
							else if (_FormatDescription.ConvertToUtcTimeZone)
								dateTimeValue = dateTimeValue.ToUniversalTime();
							return dateTimeValue;
						}

						if (destinationType == typeof(string[]))
						{
							// Both parts are NotAvailable, which is the exact shape ConvertFrom
							// recognises as Date.Empty.
							if (dateValue.IsEmpty)
								return new [] {NotAvailable, NotAvailable};

							DateTime dateTimeValue = dateValue.ToUserPreferenceDateTime(UnitSettings);
							InitializeFormat();
							return _FormatDescription.FormatValues(dateTimeValue, culture);
						}
					}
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
		/// Parses the format at most once per instance: after the first success, or the fallback to
		/// DefaultFormat, the cached description is reused. A DefaultFormat that also fails to
		/// parse lets its FormatException escape to the caller, which wraps it.
		/// </summary>
		void InitializeFormat()
		{
			if (_FormatDescription == null)
			{
				try
				{
					_FormatDescription = DateTimeFormatDescription.Parse(CustomFormat);
				}
				catch (FormatException)
				{
					_FormatDescription = DateTimeFormatDescription.Parse(DefaultFormat);
				}
			}
		}

		#endregion BaseCustomFormatTypeConverter

		#region TypeConverter

		public override bool CanConvertTo(System.Type destinationType)
		{
			if (destinationType == typeof(string) || destinationType == typeof(DateTime))
				return true;

			return base.CanConvertTo(destinationType);
		}

		public override object ConvertFrom(CultureInfo culture, object value)
		{
			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if (value.GetType() == typeof(string))
					{
						string valueAsString = value as string;
						if (valueAsString == NotAvailable)
							return Date.Empty;

						// The parsed DateTime is fed back into ConvertFrom, so it goes through the
						// DateTime branch below and gets its Kind fixed there.
						return ConvertFrom(culture, ParseDateTime(valueAsString, culture));
					}
					if (value.GetType() == typeof(string[]))
					{
						string[] valueAsStringArray = value as string[];
						if (valueAsStringArray != null && valueAsStringArray.Length == 2
							&& valueAsStringArray[0] == NotAvailable && valueAsStringArray[1] == NotAvailable)
							return Date.Empty;
						// A date part and a time part are joined with one space and parsed as a
						// single string; for example parts "A" and "B" become "A B". Arrays of any
						// other length fall through to base.ConvertFrom.
						if (valueAsStringArray != null && valueAsStringArray.Length == 2)
							return ConvertFrom(culture,
								string.Format(CultureInfo.InvariantCulture, "{0} {1}",
									valueAsStringArray[0], valueAsStringArray[1]));
					}
					else if (value.GetType() == typeof(DateTime))
					{
						DateTime dateTimeValue = (DateTime) value;
						// SpecifyKind only labels the value and does not shift the clock time.
						// UtcDisplay decides whether unlabelled input counts as UTC or local.
						if (dateTimeValue.Kind == DateTimeKind.Unspecified)
							dateTimeValue = DateTime.SpecifyKind(dateTimeValue,
								UnitSettings.UtcDisplay ? DateTimeKind.Utc : DateTimeKind.Local);
						return Date.FromDateTime(dateTimeValue);
					}
				}
				catch (NotSupportedException)
				{
					throw;
				}
				catch (Exception)
				{
					throw GetConvertFromException(value);
				}
			}

			return base.ConvertFrom(culture, value);
		}

		/// <summary>
		/// First tries an exact match against the pattern the format gives for this culture; if
		/// that fails, lenient DateTime.Parse is tried. A FormatException from that second attempt
		/// reaches ConvertFrom and is wrapped there.
		/// </summary>
		DateTime ParseDateTime(string s, CultureInfo culture)
		{
			InitializeFormat();

			try
			{
				var pattern = _FormatDescription.GetPattern(culture);
				return DateTime.ParseExact(s, pattern, culture);
			}
			catch (FormatException)
			{
				return DateTime.Parse(s, culture);
			}
		}

		public override bool CanConvertFrom(System.Type sourceType)
		{
			if (sourceType == typeof(string) || sourceType == typeof(DateTime))
				return true;

			return base.CanConvertFrom(sourceType);
		}

		#endregion TypeConverter

		/// <summary>
		/// Null until InitializeFormat first runs.
		/// </summary>
		DateTimeFormatDescription _FormatDescription;
	}
}
