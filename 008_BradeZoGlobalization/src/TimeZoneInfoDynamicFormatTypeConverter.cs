using System;
using System.Globalization;
using System.Linq;

namespace BradeZo.Globalization
{
    /// <summary>
    /// The TimeZoneInfoTypeConverter is an <see cref="ITypeConverter"/> that converts <see cref="TimeZoneInfo"/> objects into <see cref="string">string</see> objects.
    /// </summary>
    public sealed class TimeZoneInfoDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        /// <summary>
        /// Defines the singleton instance of the <see cref="TimeZoneInfoDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new TimeZoneInfoDynamicFormatTypeConverter();

        /// <summary>
        /// Prevents a default instance of the <see cref="TimeZoneInfoDynamicFormatTypeConverter"/> class from being created.
        /// </summary>
        private TimeZoneInfoDynamicFormatTypeConverter()
        {
        }

        /// <summary>
        /// Gets the singleton instance of the <see cref="TimeZoneInfoDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // The same instance is returned on every call; the converter holds no state.
            get
            {
                return _Instance;
            }
        }

        /// <summary>
        /// Converts the specified value object to a <see cref="string">string</see> object. This method is overloaded.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="value">The object to convert to a <see cref="string">string</see> object.</param>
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
                    // Only an exact TimeZoneInfo is handled. Anything else goes to the base class.
                    if (value.GetType() == typeof(TimeZoneInfo))
                    {
                        TimeZoneInfo timeZone = (TimeZoneInfo)value;

                        if (destinationType == typeof(string))
                        {
                            // The string form is the first entry of the array form, so both stay
                            // the same.
                            string[] strArray = ConvertTo(culture, value, typeof(string[])) as string[];
                            if (strArray != null && strArray.Length >= 1)
                            {
                                return strArray[0];
                            }
                        }
                        else if (destinationType == typeof(string[]))
                        {
                            // Both entries hold the display name, so the array always has two
                            // entries, like the date-time converters.
                            return new string[] { timeZone.DisplayName, timeZone.DisplayName };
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
                    // conversion exception.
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
            // This matches the two types that ConvertTo handles itself.
            if (destinationType == typeof(string) || destinationType == typeof(string[]))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }
    }
}
