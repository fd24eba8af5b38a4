using System;
using System.Globalization;

using ComponentModelTypeConverter = System.ComponentModel.TypeConverter;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a duration between another type and a duration string with standard dynamic format.
	/// </summary>
	public sealed class DurationDynamicFormatTypeConverter : BaseDurationDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private DurationDynamicFormatTypeConverter() : base(String.Empty) { }

		/////////////////////////////////////////////////////////////////
		/// FIELDS :
		/// ========
		
		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "DurationDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new DurationDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/////////////////////////////////////////////////////////////////
		/// METHODS :
		/// =========

		private static readonly object _FormatLock = new object();

		private static Duration _Zero = Duration.Zero;
		/// <summary>
		/// These limits select the smallest displayed unit: seconds below 1 h, minutes below 1 day,
		/// and hours below 99 d 23:50:59.
		/// </summary>
		private static Duration _FirstLimit = Duration.FromDayHourMinuteSecond(0, 1, 0, 0);
		private static Duration _SecondLimit = Duration.FromDayHourMinuteSecond(1, 0, 0, 0);
		private static Duration _ThirdLimit = Duration.FromDayHourMinuteSecond(99, 23, 50, 59);
		/// <summary>
		/// Larger values are masked, and the maximal value is shown in the "000D" format.
		/// </summary>
		private static Duration _MaximalValidValue = Duration.FromDayHourMinuteSecond(999, 23, 59, 59);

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
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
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
					if (destinationType == typeof(string) && value.GetType() == typeof(Duration))
					{
						Duration atomicData = (Duration)value;

						if (atomicData.IsEmpty)
						{
							return NotAvailable;
						}
						else if (atomicData < _Zero)
						{
							// The sign is added in front of the text formatted for the absolute
							// value, so rounding is the same for both signs.
							return culture.NumberFormat.NegativeSign + ConvertTo(culture, atomicData.AbsoluteDuration, destinationType);
						}

						DurationUnit smallestUnit = GetSmallestDisplayedUnit(atomicData);

						// Rounding
						atomicData = RoundToSmallestDisplayedUnit(atomicData, smallestUnit);
						smallestUnit = GetSmallestDisplayedUnit(atomicData);

						if (atomicData > _MaximalValidValue)
						{
							// The shared SetFormat state on this singleton is guarded so that
							// concurrent calls do not interfere with each other.
							lock (_FormatLock)
							{
								this.SetFormat("000D");
								return Internal.Masker.MaskValue((string)base.ConvertTo(culture, _MaximalValidValue, destinationType), culture);
							}
						}

						string dynamicFormat;
						if (smallestUnit == DurationUnit.Hour)
						{
							dynamicFormat = "#D00H";
						}
						else if (smallestUnit == DurationUnit.Second)
						{
							dynamicFormat = "#M00S";
						}
						else if (smallestUnit == DurationUnit.Minute)
						{
							dynamicFormat = "#H00M";
						}
						else
						{
							dynamicFormat = "#D";
						}

						lock (_FormatLock)
						{
							this.SetFormat(dynamicFormat);

							return base.ConvertTo(culture, atomicData, destinationType);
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

		private static DurationUnit GetSmallestDisplayedUnit(Duration positiveDuration)
		{
			if (positiveDuration < _FirstLimit)
			{
				return DurationUnit.Second;
			}
			else if (positiveDuration < _SecondLimit)
			{
				return DurationUnit.Minute;
			}
			else if (positiveDuration < _ThirdLimit)
			{
				return DurationUnit.Hour;
			}
			return DurationUnit.Day;
		}

		private static Duration RoundToSmallestDisplayedUnit(Duration positiveDuration, DurationUnit smallestUnit)
		{
			Duration rounding;
			switch (smallestUnit)
			{
				case DurationUnit.Second:
					if (positiveDuration.Milliseconds >= 500)
					{
						// Half-up rounding is used: 500 ms or more rounds to the next second,
						// otherwise down. For 12.7 s, 300 ms is added, giving 13 s.
						rounding = Duration.FromSpecifiedUnit(1000 - positiveDuration.Milliseconds, DurationUnit.Millisecond);
					}
					else
					{
						rounding = Duration.FromSpecifiedUnit(-positiveDuration.Milliseconds, DurationUnit.Millisecond);
					}
					break;

				case DurationUnit.Minute:
					if (positiveDuration.Seconds >= 30)
					{
						rounding = Duration.FromSpecifiedUnit(60 - positiveDuration.Seconds, DurationUnit.Second);
					}
					else
					{
						rounding = Duration.FromSpecifiedUnit(-positiveDuration.Seconds, DurationUnit.Second);
					}
					break;

				case DurationUnit.Hour:
					if (positiveDuration.Minutes >= 30)
					{
						rounding = Duration.FromSpecifiedUnit(60 - positiveDuration.Minutes, DurationUnit.Minute);
					}
					else
					{
						rounding = Duration.FromSpecifiedUnit(-positiveDuration.Minutes, DurationUnit.Minute);
					}
					break;

				case DurationUnit.Day:
					// For days, 12 hours or more rounds up. For 2 d 13 h, 11 h is added, giving 3
					// d.
					if (positiveDuration.Hours >= 12)
					{
						rounding = Duration.FromSpecifiedUnit(24 - positiveDuration.Hours, DurationUnit.Hour);
					}
					else
					{
						rounding = Duration.FromSpecifiedUnit(-positiveDuration.Hours, DurationUnit.Hour);
					}
					break;

				default:
					return positiveDuration;
			}

			return positiveDuration.Add(rounding);
		}
	}
}
