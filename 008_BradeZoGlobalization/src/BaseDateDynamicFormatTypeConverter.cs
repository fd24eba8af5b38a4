using BradeZo.Globalization.CustomTypeConverters;
using System;
using System.Globalization;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Base class of the dynamic format type converters that display the date part of a value with a custom date format.
    /// </summary>
    public abstract class BaseDateDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        private readonly DateTimeCustomFormatTypeConverter _CustomTypeConverter;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseDateDynamicFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="customDateFormat">The custom date format.</param>
        protected BaseDateDynamicFormatTypeConverter(String customDateFormat)
        {
            // The converter is built once per instance, so the date format cannot change after
            // construction.
            _CustomTypeConverter = new DateTimeCustomFormatTypeConverter(customDateFormat);
        }

        #region ITypeConverter Members (Base implementation)

        /// <summary>
        /// Converts the given value object to the specified destination type.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="value">The <see cref="AtomicTypes.Data.Date"/> to convert from.</param>
        /// <param name="destinationType">The type to convert the value to.</param>
        /// <returns>
        /// The converted value.
        /// </returns>
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            if (value != null)
            {
                // The culture is made non-null first, because the custom converter needs a real
                // culture to format with.
                culture = EnsureNonNull(culture);

                try
                {
                    if (_CustomTypeConverter.CanConvertTo(destinationType))
                    {
                        return _CustomTypeConverter.ConvertTo(culture, value, destinationType);
                    }
                }
                catch (NotSupportedException)
                {
                    // NotSupportedException is passed through untouched, so callers can still tell
                    // an unsupported type from a failed conversion.
                    throw;
                }
                catch (Exception)
                {
                    // Any other failure is wrapped in the standard conversion exception for this
                    // value and type.
                    throw GetConvertToException(value, destinationType);
                }
            }

            // A null value, or a type the custom converter rejects, falls through to the base
            // class.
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
            // This keeps the same order as ConvertTo, with the custom converter first and then the
            // base class.
            if (_CustomTypeConverter.CanConvertTo(destinationType))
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
