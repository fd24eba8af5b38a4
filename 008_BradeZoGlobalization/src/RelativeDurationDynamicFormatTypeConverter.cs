using System;
using System.Globalization;

using BradeZo.AtomicTypes.Data;

using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;

using BradeZo.Globalization.Internal;

using ComponentModelTypeConverter = System.ComponentModel.TypeConverter;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a relative duration between another type and a relative duration string.
	/// </summary>
	public sealed class RelativeDurationDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private RelativeDurationDynamicFormatTypeConverter()
		{
		}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "RelativeDurationDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new RelativeDurationDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/////////////////////////////////////////////////////////////////
		/// FIELDS :
		/// ========

		private readonly Duration _FewSecond = Duration.FromSpecifiedUnit(50, DurationUnit.Second);
		/// <summary>
		/// Each boundary is an exclusive upper limit, so phrases change at 50 s, 90 s, 50 min, 90
		/// min, 23 h, 36 h, 25 d, 45 d, 300 d and 365 d.
		/// </summary>
		private readonly Duration _OneMinute = Duration.FromSpecifiedUnit(90, DurationUnit.Second);
		private readonly Duration _FewMinutes = Duration.FromSpecifiedUnit(50, DurationUnit.Minute);
		private readonly Duration _OneHour = Duration.FromSpecifiedUnit(90, DurationUnit.Minute);
		private readonly Duration _FewHours = Duration.FromSpecifiedUnit(23, DurationUnit.Hour);
		private readonly Duration _OneDay = Duration.FromSpecifiedUnit(36, DurationUnit.Hour);
		private readonly Duration _FewDays = Duration.FromSpecifiedUnit(25, DurationUnit.Day);
		private readonly Duration _OneMonth = Duration.FromSpecifiedUnit(45, DurationUnit.Day);
		private readonly Duration _FewMonth = Duration.FromSpecifiedUnit(300, DurationUnit.Day);
		private readonly Duration _AlmostOneYear = Duration.FromSpecifiedUnit(365, DurationUnit.Day);

		/////////////////////////////////////////////////////////////////
		/// METHODS :
		/// =========

		/// <summary>
		/// Converts the given value object to the specified destination type using the specified
		/// culture information.
		/// </summary>
		/// <param name="culture">An optional <see cref="CultureInfo"/>. If not provided or set to
		/// null, defaults to <see cref="TypeConverter.UICulture"/>.</param>
		/// <param name="value">The value object to be converted.</param>
		/// <param name="destinationType">The destination type to which the value gets converted. Can
		/// be among the following:
		/// <list type="bullet">
		/// <item><see cref="Duration"/></item>
		/// <item><see cref="String"/></item>
		/// </list></param>
		/// <returns>Resulting value object of conversion.</returns>
		/// <exception cref="ArgumentNullException">The parameter <paramref name="destinationType"
		/// /> is null.</exception>
		/// <exception cref="ComponentModelTypeConverter.NotSupportedException">The destination type
		/// is not supported.</exception>
		/// <exception cref="ComponentModelTypeConverter.NotSupportedException">Internal error occurred
		/// while performing conversion (destination type is supported but value is not convertible).
		/// </exception>
		public override Object ConvertTo(CultureInfo culture, Object value, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentNullException("destinationType");
			}

			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					// Destination type is <string>
					if (destinationType == typeof(string))
					{
						// Only Duration values are expected. Any other type fails the cast and is
						// reported as a ConvertTo exception.
						Duration atomicData = (Duration)value;

						if (atomicData.IsEmpty)
						{
							return NotAvailable;
						}

						// Zero counts as the past, so a zero duration reads "few seconds ago".
						bool isInThePast = atomicData <= Duration.Zero;
						atomicData = Mathematics.Abs(atomicData);

						if (atomicData < _FewSecond)
						{
							return isInThePast ? RelativeDurationStrings.FewSecondsAgo : RelativeDurationStrings.FewSecondsAhead;
						}
						else if (atomicData < _OneMinute)
						{
							return isInThePast ? RelativeDurationStrings.OneMinuteAgo : RelativeDurationStrings.OneMinuteAhead;
						}
						else if (atomicData < _FewMinutes)
						{
							return isInThePast ? RelativeDurationStrings.FewMinutesAgo : RelativeDurationStrings.FewMinutesAhead;
						}
						else if (atomicData < _OneHour)
						{
							return isInThePast ? RelativeDurationStrings.OneHourAgo : RelativeDurationStrings.OneHourAhead;
						}
						else if (atomicData < _FewHours)
						{
							return isInThePast ? RelativeDurationStrings.FewHoursAgo : RelativeDurationStrings.FewHoursAhead;
						}
						else if (atomicData < _OneDay)
						{
							return isInThePast ? RelativeDurationStrings.OneDayAgo : RelativeDurationStrings.OneDayAhead;
						}
						else if (atomicData < _FewDays)
						{
							return isInThePast ? RelativeDurationStrings.FewDaysAgo : RelativeDurationStrings.FewDaysAhead;
						}
						else if (atomicData < _OneMonth)
						{
							return isInThePast ? RelativeDurationStrings.OneMonthAgo : RelativeDurationStrings.OneMonthAhead;
						}
						else if (atomicData < _FewMonth)
						{
							return isInThePast ? RelativeDurationStrings.FewMonthsAgo : RelativeDurationStrings.FewMonthsAhead;
						}
						else if (atomicData < _AlmostOneYear)
						{
							return isInThePast ? RelativeDurationStrings.AlmostOneYearAgo : RelativeDurationStrings.AlmostOneYearAhead;
						}
						else
						{
							// 365 days or more gives the "more than one year" phrase.
							return isInThePast ? RelativeDurationStrings.MoreThanOneYearAgo : RelativeDurationStrings.MoreThanOneYearAhead;
						}
					}
				}
				catch (NotSupportedException) { throw; }
				catch (Exception)
				{
					throw GetConvertToException(value, destinationType);
				}
			}

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can convert an object of the given type to the type of this
		/// converter, using the specified context.
		/// </summary>
		/// <param name="destinationType">A <see cref="Type"/> that represents the type you want to
		/// convert to.</param>
		/// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
		public override bool CanConvertTo(Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return true;
			}
			return base.CanConvertTo(destinationType);
		}
	}
}
