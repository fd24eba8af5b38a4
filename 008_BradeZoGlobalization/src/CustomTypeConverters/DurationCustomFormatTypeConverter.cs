/*
 * Formats a Duration as text and reads it back using a duration format description whose default
 * is "000D23H59M59S". Formatting re-parses the format on every call. Parsing reuses the cached
 * description once one exists. Parsing strips a leading culture sign and collects every run of
 * digits. Each duration part that the format marks as present takes the next run, in the order
 * day, hour, minute, second, millisecond.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Duration)]
	internal sealed class DurationCustomFormatTypeConverter
		: BaseCustomFormatTypeConverter
	{
		#region Public constructors

		public DurationCustomFormatTypeConverter()
			: base()
		{
		}

		public DurationCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion

		#region BaseCustomFormatTypeConverter

		protected override string DefaultFormat => "000D23H59M59S";

		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if (destinationType == typeof(string)
						&& value.GetType() == typeof(Duration))
					{
						Duration durationValue = (Duration) value;
						// An empty Duration prints as a zero TimeSpan, not as NotAvailable, so the
						// text reads back as a zero duration rather than Duration.Empty.
						TimeSpan timeSpanValue = durationValue.IsEmpty
							? new TimeSpan()
							: durationValue.ToTimeSpan();
						// forceUpdate is true here, so any change to CustomFormat is picked up on
						// each formatting call.
						InitializeFormat(true);
						return _FormatDescription.FormatValue(timeSpanValue, culture);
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

		#endregion BaseCustomFormatTypeConverter

		#region TypeConverter

		public override bool CanConvertTo(Type destinationType)
		{
			if (destinationType == typeof(string))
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
						string s = value as string;

						// Exact NotAvailable text is the only input that yields Duration.Empty.
						if (s == NotAvailable)
							return Duration.Empty;

						InitializeFormat(false);

						culture = culture ?? CultureInfo.CurrentCulture;

						bool positive = true;
						// The sign is compared ordinally and removed before matching digits; only
						// a negative sign changes the result, at the end through Negate.
						if (s.StartsWith(culture.NumberFormat.NegativeSign, StringComparison.Ordinal))
						{
							positive = false;
							s = s.Substring(culture.NumberFormat.NegativeSign.Length);
						}
						else if (s.StartsWith(culture.NumberFormat.PositiveSign, StringComparison.Ordinal))
						{
							s = s.Substring(culture.NumberFormat.PositiveSign.Length);
						}

						// Letters and separators between the numbers are ignored; only the order
						// of the digit runs matters.
						MatchCollection matches = _DigitsRegex.Matches(s);

						int[] values = new int[5];
						int k = 0;
						DurationPart[] parts =
						{
							DurationPart.Day, DurationPart.Hour, DurationPart.Minute, DurationPart.Second,
							DurationPart.Millisecond
						};
						// For example, with day, hour, minute and second present and millisecond
						// absent, "002D05H30M00S" yields runs 002, 05, 30 and 00, giving 2, 5, 30,
						// 0 and 0. Fewer runs than present parts throws and is wrapped; extra runs
						// are ignored.
						for (int j = 0; j < 5; j++)
						{
							if (_FormatDescription[parts[j]].IsPresent)
								values[j] = int.Parse(matches[k++].Value, CultureInfo.InvariantCulture);
							else
								values[j] = 0;
						}

						Duration duration = Duration.FromDayHourMinuteSecondMillisecond(
							values[0], values[1], values[2], values[3], values[4]);

						if (!positive)
							duration = duration.Negate();

						return duration;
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

		public override bool CanConvertFrom(Type sourceType)
		{
			if (sourceType == typeof(string))
				return true;

			return base.CanConvertFrom(sourceType);
		}

		#endregion TypeConverter

		/// <summary>
		/// Re-parses when forced or when nothing is cached yet, falling back to DefaultFormat if
		/// CustomFormat does not parse.
		/// </summary>
		private void InitializeFormat(bool forceUpdate)
		{
			if (_FormatDescription == null || forceUpdate)
			{
				try
				{
					_FormatDescription = DurationFormatDescription.Parse(CustomFormat);
				}
				catch (FormatException)
				{
					_FormatDescription = DurationFormatDescription.Parse(DefaultFormat);
				}
			}
		}

		private DurationFormatDescription _FormatDescription;
		/// <summary>
		/// Static, so all instances share one compiled pattern.
		/// </summary>
		private static readonly Regex _DigitsRegex = new Regex(@"\d+");
	}
}
