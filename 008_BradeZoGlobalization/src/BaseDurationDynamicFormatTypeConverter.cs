using System;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    /// <summary>
    /// This type converter allows any dynamic format type converter to
    /// convert a System.TimeSpan to a string.
    /// </summary>
    public abstract class BaseDurationDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        /// <summary>
        /// Holds the current format string; SetFormat replaces it on this one instance, so every
        /// later conversion uses the new format.
        /// </summary>
        private DurationCustomFormatTypeConverter _CustomTypeConverter;

        protected BaseDurationDynamicFormatTypeConverter(string customFormat)
        {
            _CustomTypeConverter = new DurationCustomFormatTypeConverter();
            _CustomTypeConverter.CustomFormat = customFormat;
        }

        /// <summary>
        /// Lets a derived converter change the duration format after construction without creating
        /// a new inner converter.
        /// </summary>
        protected void SetFormat(string customFormat)
        {
            _CustomTypeConverter.CustomFormat = customFormat;
        }

        public override bool CanConvertTo(Type destinationType)
        {
            // Special case for string type because this converter has to be used
            // with any dynamic format type converter that can convert a double number
            // (distance, speed or angle) to a string.
            //
            // The dynamic format type converter for the Duration type relies on
            // the DurationCustomFormatTypeConverter in order to convert Duration
            // into String.
            // The role of this converter is then to accept Duration and to give it
            // to the DurationCustomFormatTypeConverter in order to fulfill the
            // dynamic format type converter requirement.
            //
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(destinationType);
        }

        /// <summary>
        /// Converts the given value to the specified type, using the specified culture.
        /// </summary>
        /// <param name="culture">The globalization culture.</param>
        /// <param name="value">The value to convert.</param>
        /// <param name="destinationType">The type to which to convert the value.</param>
        /// <returns>
        /// An object that represents the converted value.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">destinationType</exception>
        /// <exception cref="System.NotSupportedException"> value cannot be converted to the destinationType.</exception>
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            // Checked before the null test on value so a missing destination type is always
            // rejected, even for a null value.
            if (destinationType == null)
                throw new ArgumentNullException("destinationType");

            if (value != null)
            {
                culture = BaseTypeConverter.EnsureNonNull(culture);
                try
                {
                    // 'Duration' to 'string' conversion
                    if ((destinationType == typeof(string)) &&
                        (value.GetType() == typeof(Duration)))
                    {
                        // Only an exact Duration type reaches this branch; GetType equality means
                        // a subtype or boxed nullable wrapper would fall through to the base
                        // conversion.
                        Duration val = (Duration)value;
                        
                        // An empty Duration is shown as the shared not-available text instead of
                        // being formatted, so an unset trip time never shows as a zero duration.
                        if (val.IsEmpty)
                            return BaseTypeConverter.NotAvailable;
                        else
                            return _CustomTypeConverter.ConvertTo(culture, val, destinationType);
                    }
                }
                catch (NotSupportedException)
                {
                    // NotSupportedException is passed on unchanged so callers see the original
                    // reason rather than a wrapped one.
                    throw; // rethrow
                }
                catch (Exception)
                {
                    // Any other failure from the inner converter is reported as the standard
                    // convert-to error for this value and destination.
                    throw this.GetConvertToException(value, destinationType);
                }
            }

            // Perform base class converts
            return base.ConvertTo(culture, value, destinationType);
        }
    }
}
