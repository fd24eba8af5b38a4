using BradeZo.Globalization.CustomTypeConverters;
using System;
using System.Globalization;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Base class of the dynamic format type converters that display the time part of a value with a custom time format.
    /// </summary>
    public abstract class BaseTimeDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        private readonly String _CustomTimeFormat;
        /// <summary>
        /// This field is not readonly, because it is rebuilt whenever the hour format setting
        /// changes. It is created lazily, so it is null until first use.
        /// </summary>
        private DateTimeCustomFormatTypeConverter _CustomTypeConverter;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="customTimeFormat">The custom time format.</param>
        protected BaseTimeDynamicFormatTypeConverter(String customTimeFormat)
        {
            // Only the base format is stored. The range for the hour format is added later from
            // UnitSettings, on each use.
            _CustomTimeFormat = customTimeFormat;
        }

        #region ITypeConverter Members (Base implementation)

        /// <summary>
        /// Converts the specified value object to the specified destination type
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
                    if (value.GetType() == typeof(AtomicTypes.Data.Date))
                    {
                        if (destinationType == typeof(string[]))
                        {
                            // The string[] form is built from the string form and then split into
                            // time and AM/PM, so both forms stay the same.
                            string formattedDateTime = ConvertTo(culture, value, typeof(string)) as string;
                            return Split(formattedDateTime, culture);
                        }
                        else
                        {
                            // The converter is refreshed before each use, so a change to
                            // UnitSettings.HourFormat applies without building a new instance.
                            UpdateCustomTypeConverter();
                            if (_CustomTypeConverter.CanConvertTo(destinationType))
                            {
                                return _CustomTypeConverter.ConvertTo(culture, value, destinationType);
                            }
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
        /// Determines if this converter can convert a value to the specified destination type.
        /// </summary>
        /// <param name="destinationType">The type to check conversion capability for.</param>
        /// <returns>
        /// <c>true</c> if this object's converter can convert to the specified type; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string[]))
            {
                return true;
            }

            // The converter is refreshed here too, so _CustomTypeConverter is not null when it is
            // read.
            UpdateCustomTypeConverter();
            if (_CustomTypeConverter.CanConvertTo(destinationType))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }

        public override object ConvertFrom(CultureInfo culture, object value)
        {
            // Reading is handed to the custom converter that formats, refreshed as ConvertTo does.
            UpdateCustomTypeConverter();
            return _CustomTypeConverter.ConvertFrom(EnsureNonNull(culture), value);
        }

        public override bool CanConvertFrom(Type sourceType)
        {
            UpdateCustomTypeConverter();
            return _CustomTypeConverter.CanConvertFrom(sourceType);
        }
        #endregion

        private static String[] Split(String s, CultureInfo culture)
        {
            // An empty formatted time cannot be split, so it is reported as a format error.
            if (String.IsNullOrEmpty(s))
            {
                throw new FormatException(Internal.ExceptionStrings.InvalidFormat);
            }

            // By default the whole text is the time and the AM/PM part is empty, as in cultures
            // with no designators.
            String[] timeAndDayPhase = new String[] { s, String.Empty };
            try
            {
                // Cultures without both designators skip the search and return the text unchanged.
                if (!String.IsNullOrEmpty(culture.DateTimeFormat.AMDesignator) && !String.IsNullOrEmpty(culture.DateTimeFormat.PMDesignator))
                {
                    String[] dayPhases = new String[] 
                    {
                        culture.DateTimeFormat.AMDesignator,
                        culture.DateTimeFormat.PMDesignator,
                        culture.DateTimeFormat.AMDesignator.Substring(0, 1), 
                        culture.DateTimeFormat.PMDesignator.Substring(0, 1)
                    };

                    // The full designators are tried first, then their first letters. A later
                    // match also removes text and overwrites the AM/PM entry, so the order
                    // matters.
                    for (int i = 0; i < 4; i++)
                    {
                        String dayPhase = dayPhases[i];
                        int pos = timeAndDayPhase[0].IndexOf(dayPhase, StringComparison.Ordinal);
                        if (pos != -1)
                        {
                            timeAndDayPhase[0] = timeAndDayPhase[0].Remove(pos, dayPhase.Length).Trim();
                            timeAndDayPhase[1] = dayPhase.Trim();
                        }
                    }
                }
            }
            catch (FormatException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Unexpected errors are turned into FormatException, so callers only need to
                // handle that one type.
                throw new FormatException(Internal.ExceptionStrings.InvalidFormat, ex);
            }

            return timeAndDayPhase;
        }

        private void UpdateCustomTypeConverter()
        {
            // An empty string stands for "not built yet", so the first call always creates the
            // converter.
            string currentCustomFormat = _CustomTypeConverter != null ? _CustomTypeConverter.CustomFormat : String.Empty;
            string customFormat = _CustomTimeFormat;

            switch (UnitSettings.HourFormat)
            {
                case HourFormat.ForceInRange1To12:
                    // Example: with the format "T" this gives "T;ForceHoursInRange=[1; 12]". The
                    // invariant culture keeps the text the same in every locale.
                    customFormat = String.Format(CultureInfo.InvariantCulture, "{0};ForceHoursInRange=[1; 12]", _CustomTimeFormat);
                    break;
                case HourFormat.ForceInRange0To23:
                    customFormat = String.Format(CultureInfo.InvariantCulture, "{0};ForceHoursInRange=[0; 23]", _CustomTimeFormat);
                    break;
            }

            // The converter is only rebuilt when the format text changes, so repeated calls reuse
            // the same one.
            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _CustomTypeConverter = new DateTimeCustomFormatTypeConverter(customFormat);
            }
        }
    }
}
