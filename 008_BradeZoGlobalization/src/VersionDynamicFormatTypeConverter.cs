using BradeZo.Globalization.CustomTypeConverters;
using System;
using System.Globalization;

namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="Version"/> object into a <see cref="string">string</see> 
    /// displaying the version up to its minor part.
    /// </summary>
    public sealed class VersionDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionDynamicFormatTypeConverter"/> class.
        /// </summary>
        private VersionDynamicFormatTypeConverter()
        {
        }
        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="VersionDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            get
            {
                // A single shared instance is used because the converter keeps no state between
                // calls.
                return _Instance;
            }
        }

        /// <summary>
        /// Converts the specified value object to a <see cref="string"/> object. This method is overloaded.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="value">The object to convert to a <see cref="string"/> object.</param>
        /// <param name="destinationType">The type to convert the object to.</param>
        /// <returns>An object that represents the converted value.</returns>
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            // A null type is rejected before the custom converter sees it, so its CanConvertTo is
            // never called with null.
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            // The custom converter answers first for every type it can handle. Only the types it
            // rejects fall through to the base class.
            if (_CustomTypeConverter.CanConvertTo(destinationType))
            {
                return _CustomTypeConverter.ConvertTo(culture, value, destinationType);
            }

            return base.ConvertTo(culture, value, destinationType);
        }
        
        /// <summary>
        /// Determines if this converter can convert a value to the specified destination type.
        /// </summary>
        /// <param name="destinationType">The type to convert the object to.</param>
        /// <returns><c>true</c> if <see cref="ConvertTo"/> can convert to the specified type, otherwise <c>false</c>.</returns>
        public override bool CanConvertTo(Type destinationType)
        {
            // This keeps the same order as ConvertTo, so CanConvertTo never says yes to a type
            // that ConvertTo would send elsewhere.
            if (_CustomTypeConverter.CanConvertTo(destinationType))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }

        /// <summary>
        /// Determines if this converter can convert a value from the specified source type.
        /// </summary>
        /// <param name="sourceType">The type to convert the object from.</param>
        /// <returns><c>true</c> if <see cref="ConvertFrom"/> can convert from the specified type, otherwise <c>false</c>.</returns>
        public override bool CanConvertFrom(Type sourceType)
        {
            // Only the custom converter is asked here, so the base class never takes part in
            // reading a value.
            return _CustomTypeConverter.CanConvertFrom(sourceType);
        }
        
        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="value">The <see cref="Object"/> to convert to this converter type.</param>
        /// <returns>An <see cref="Object"/> that represents the converted value.</returns>
        public override object ConvertFrom(CultureInfo culture, object value)
        {
            // Parsing is left entirely to the custom converter, with no null or culture check
            // here.
            return _CustomTypeConverter.ConvertFrom(culture, value);
        }

        /// <summary>
        /// Singleton instance of the <see cref="VersionDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new VersionDynamicFormatTypeConverter();
        /// <summary>
        /// The format string is passed as is to the custom converter, which then shows versions
        /// only up to the minor part. This is the only place that sets the accuracy for this
        /// converter.
        /// </summary>
        private static VersionCustomFormatTypeConverter _CustomTypeConverter = new VersionCustomFormatTypeConverter("Accuracy=Minor");
    }
}
