using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization.CustomTypeConverters;
using System;
using System.Globalization;
using Date = BradeZo.AtomicTypes.Data.Date;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Base class of the dynamic format type converters that display a value with a date converter and a time converter.
    /// </summary>
    public abstract class BaseDateTimeDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        /// <summary>
        /// This converter is static and shared by all subclasses. It handles only the types other
        /// than string and string[].
        /// </summary>
        private static readonly DateTimeCustomFormatTypeConverter _CustomTypeConverter = new DateTimeCustomFormatTypeConverter();
        private readonly BaseDateDynamicFormatTypeConverter _DateDynamicConverter;
        private readonly BaseTimeDynamicFormatTypeConverter _TimeDynamicConverter;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="dateDynamicConverter">The date dynamic converter.</param>
        /// <param name="timeDynamicConverter">The time dynamic converter.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="dateDynamicConverter"/> is <c>null</c>.</exception>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="timeDynamicConverter"/> is <c>null</c>.</exception>
        protected BaseDateTimeDynamicFormatTypeConverter(BaseDateDynamicFormatTypeConverter dateDynamicConverter, BaseTimeDynamicFormatTypeConverter timeDynamicConverter)
        {
            // Both converters are required, because ConvertTo calls both of them without checking
            // for null.
            if (dateDynamicConverter == null)
            {
                throw new ArgumentNullException("dateDynamicConverter");
            }

            if (timeDynamicConverter == null)
            {
                throw new ArgumentNullException("timeDynamicConverter");
            }

            _DateDynamicConverter = dateDynamicConverter;
            _TimeDynamicConverter = timeDynamicConverter;
        }

        #region ITypeConverter Members (Base implementation)

        /// <summary>
        /// Converts the specified value object to the specified destination type.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="value">The value to convert.</param>
        /// <param name="destinationType">The type to convert the object to.</param>
        /// <returns>An object that represents the converted value.</returns>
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
                    // Only this exact Date type is formatted. Any other type goes to the base
                    // class, even if it is derived.
                    if (value.GetType() == typeof(Date))
                    {
                        if (destinationType == typeof(string))
                        {
                            // The string form is built by calling this method again for string[],
                            // so both forms produce the same parts.
                            string[] dateAndTimeParts = ConvertTo(culture, value, typeof(string[])) as string[];
                            if (dateAndTimeParts != null && dateAndTimeParts.Length >= 1)
                            {
                                // If the time part is empty, only the date is returned, so no
                                // space is left at the end.
                                if (dateAndTimeParts.Length >= 2 && !String.IsNullOrEmpty(dateAndTimeParts[1]))
                                {
                                    // This index swap follows the user's order preference. For
                                    // example, with time first the result is the time part, a
                                    // space, then the date part.
                                    int dateIndex = UnitSettings.DateTimeOrder == DateTimeOrder.DateBeforeTime ? 0 : 1;
                                    int timeIndex = UnitSettings.DateTimeOrder == DateTimeOrder.DateBeforeTime ? 1 : 0;
                                    return dateAndTimeParts[dateIndex] + " " + dateAndTimeParts[timeIndex];
                                }
                                else
                                {
                                    return dateAndTimeParts[0];
                                }
                            }
                        }
                        else if (destinationType == typeof(string[]))
                        {
                            // Index 0 always holds the date and index 1 the time, whatever the
                            // display order. The string branch depends on this layout.
                            return
                                new[]
                                {
                                    _DateDynamicConverter.ConvertTo(culture, value, typeof(string)) as string,
                                    _TimeDynamicConverter.ConvertTo(culture, value, typeof(string)) as string
                                };
                        }
                        else if (_CustomTypeConverter.CanConvertTo(destinationType))
                        {
                            return _CustomTypeConverter.ConvertTo(culture, value, destinationType);
                        }
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    // Any failure other than NotSupportedException is wrapped in the standard
                    // conversion exception for this value and type.
                    throw GetConvertToException(value, destinationType);
                }
            }

            return base.ConvertTo(culture, value, destinationType);
        }

        /// <summary>
        /// Determines if this converter can convert a value to the specified destination type.
        /// </summary>
        /// <param name="destinationType">The type to check conversion capability for.</param>
        /// <returns>
        /// <c>true</c> if this object's converter can convert to the specified type; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanConvertTo(Type destinationType)
        {
            // This matches ConvertTo, which handles string, string[] and the custom converter's
            // types.
            if (destinationType == typeof(string) ||
                destinationType == typeof(string[]) ||
                _CustomTypeConverter.CanConvertTo(destinationType))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }

        public override object ConvertFrom(CultureInfo culture, object value)
        {
            // Reading is handed to the custom converter that formats, so the text it produced can
            // be read back.
            return _CustomTypeConverter.ConvertFrom(EnsureNonNull(culture), value);
        }

        public override bool CanConvertFrom(Type sourceType)
        {
            return _CustomTypeConverter.CanConvertFrom(sourceType);
        }
        #endregion

    }
}
