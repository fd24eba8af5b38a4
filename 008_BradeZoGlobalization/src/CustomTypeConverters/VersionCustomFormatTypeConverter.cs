namespace BradeZo.Globalization.CustomTypeConverters
{
    using System;
    using System.Globalization;
    using Globalization.Internal;

    #region Definition

    /// <summary>
    /// Defines the atomic data type converter for an custom version format to convert between <see cref="Version"/> and string.
    /// </summary>
    [TypeConverterKind(CustomTypeConverterKind.Version)]
    internal sealed class VersionCustomFormatTypeConverter : BaseCustomFormatTypeConverter
    {
        #region Fields

        /// <summary>
        /// Created lazily by InitializeFormat and reused for every later conversion.
        /// </summary>
        private VersionFormatDescription _VersionFormat;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionCustomFormatTypeConverter"/> class.
        /// </summary>
        public VersionCustomFormatTypeConverter()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionCustomFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="customFormat">Name of the custom format.</param>
        public VersionCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        { }

        #endregion Constructors

        #region Properties

        /// <summary>Gets the default format.</summary>
        /// <value>The default format.</value>
        protected override String DefaultFormat
        {
            get
            {
                // Used only when the custom format string cannot be parsed.
                return "Accuracy=Revision";
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>Converts the source value into the destination type.</summary>
        /// <param name="culture">Culture for the operation.</param>
        /// <param name="value">Value to be converted.</param>
        /// <param name="destinationType">Destination type expected.</param>
        /// <returns>The value expressed as the expected type.</returns>
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
                throw new ArgumentNullException("destinationType");

            // Non-Version values, including null, go straight to the base converter.
            Version version = value as Version;
            if (version != null)
            {
                culture = EnsureNonNull(culture);

                try
                {
                    if (destinationType == typeof(String))
                    {
                        InitializeFormat();
                        // NotSupportedException is rethrown as is; any other failure becomes a
                        // conversion error.
                        return _VersionFormat.FormatValue(version);
                    }
                }
                catch (NotSupportedException)
                { throw; }
                catch (Exception)
                { throw GetConvertToException(value, destinationType); }
            }

            return base.ConvertTo(culture, value, destinationType);
        }

        /// <summary>Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.</summary>
        /// <param name="destinationType">Destination type.</param>
        /// <returns>True if this converter can perform the conversion; otherwise, false.</returns>
        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(String))
                return true;
            else
                return base.CanConvertTo(destinationType);
        }

        /// <summary>Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.</summary>
        /// <param name="sourceType">Source type.</param>
        /// <returns>True if this converter can perform the conversion; otherwise, false.</returns>
        public override bool CanConvertFrom(Type sourceType)
        {
            // This converter only formats versions; parsing a string back is never offered.
            return false;
        }

        private void InitializeFormat()
        {
            if (_VersionFormat == null)
            {
                try
                {
                    _VersionFormat = VersionFormatDescription.Parse(CustomFormat);
                }
                catch (FormatException)
                {
                    _VersionFormat = VersionFormatDescription.Parse(DefaultFormat);
                }
            }
        }

        #endregion Methods
    }

    #endregion Definition
}
