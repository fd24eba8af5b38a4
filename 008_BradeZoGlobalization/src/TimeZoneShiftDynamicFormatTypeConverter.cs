using System;
using System.Globalization;

using BradeZo.AtomicTypes.Data;

using ComponentModelTypeConverter = System.ComponentModel.TypeConverter;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a time zone shift between another type and a time zone shift string.
	/// </summary>
	public sealed class TimeZoneShiftDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter, ICustomizedFormat
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private TimeZoneShiftDynamicFormatTypeConverter()
		{
		}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "TimeZoneShiftDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new TimeZoneShiftDynamicFormatTypeConverter();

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
			if(destinationType == null)
			{
				throw new ArgumentNullException("destinationType");
			}

			if(value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if(value.GetType() == typeof(Duration))
					{
						Duration atomicData = (Duration)value;

						// Non-negative offsets take the culture's positive sign and negative ones
						// its negative sign, so zero is shown as a positive offset.
						string sign = atomicData >= Duration.Zero ? culture.NumberFormat.PositiveSign : culture.NumberFormat.NegativeSign;
						// Positive offsets are accepted up to 13 hours and negative ones up to 12
						// hours, so that "+ 13:00" formats while "- 13:00" does not.
						int maxHours = atomicData >= Duration.Zero ? 13 : 12;
						atomicData = atomicData.AbsoluteDuration;

						// Hours and Minutes are read after taking the absolute value, so both are
						// non-negative. For -5:30 the text is "- 05:30".
						int hours = atomicData.Hours;
						int minutes = atomicData.Minutes;
						// Offsets beyond the hour limit, or with minutes that are not a multiple
						// of 15, fall through to the base converter and are not formatted here.
						if(hours <= maxHours && minutes % 15 == 0)
						{
							// The invariant culture keeps the "00" padding in Latin digits, and
							// only the sign comes from the user culture.
							return String.Format(CultureInfo.InvariantCulture, "{0} {1:00}:{2:00}", sign, hours, minutes);
						}
					}
				}
				catch(NotSupportedException) { throw; }
				catch(Exception)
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
			if(destinationType == typeof(string))
			{
				return true;
			}
			return base.CanConvertTo(destinationType);
		}

		/// <summary>
		/// Converts the given object to the type of this converter, using the specified context and
		/// culture information.
		/// </summary>
		/// <param name="culture">An optional <see cref="CultureInfo"/>. If not provided or set to
		/// null, defaults to <see cref="TypeConverter.UICulture"/>.</param>
		/// <param name="value">The <see cref="Object"/> to convert.</param>
		/// <returns>The converted <see cref="Object"/>.</returns>
		/// <exception cref="NotSupportedException">The conversion cannot be performed.</exception>
		public override Object ConvertFrom(CultureInfo culture, Object value)
		{
			if(value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if(value.GetType() == typeof(String))
					{
						string text = value as string;
						// Any text that contains the not-available marker yields an empty
						// duration, even when other characters surround it.
						if(text.Contains(NotAvailable))
						{
							return Duration.Empty;
						}

						// Removing the spaces lets the text produced by ConvertTo, such as "-
						// 05:30", parse back.
						text = text.Replace(" ", "");

						string[] subStrings = text.Split(new char[] { ':' });
						if(subStrings.Length == 2)
						{
							int hours = 0;
							int minutes = 0;
							// The non-short-circuit & runs both parses, and success is false if
							// either part is not an integer.
							bool success = Int32.TryParse(subStrings[0], out hours) & Int32.TryParse(subStrings[1], out minutes);
							// The hours part already carries its own sign after parsing, so the
							// minutes must be negated separately. For "-05:30" this gives -5 h and
							// -30 min.
							bool isNegative = subStrings[0].StartsWith(culture.NumberFormat.NegativeSign);

							if(success)
							{
								if(isNegative)
								{
									minutes *= -1;
								}

								// A text without exactly one colon, or with an unparsable part,
								// falls through to the base converter.
								return Duration.FromHourMinuteSecond(hours, minutes, 0);
							}
						}
					}
				}
				catch(NotSupportedException) { throw; }
				catch(Exception)
				{
					throw GetConvertFromException(value);
				}
			}

			return base.ConvertFrom(culture, value);
		}

		/// <summary>
		/// Returns whether this converter can convert the object to the specified type, using the
		/// specified context.
		/// </summary>
		/// <param name="sourceType">A <see cref="Type"/> that represents the type you want to convert
		/// to.</param>
		/// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
		public override bool CanConvertFrom(Type sourceType)
		{
			if(sourceType == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom(sourceType);
		}

		#region Patch for SelectorFactory

		/// <summary>
		/// The returned text is not a usable format. It exists only so that code which requires
		/// ICustomizedFormat can accept this converter.
		/// </summary>
		string ICustomizedFormat.CustomFormat
		{
			get
			{
				return "This is not a format but a patch, because a Dynamic converter is used in SelectorFactory, and the factory requires a format...";
			}
		}

		#endregion
	}
}
