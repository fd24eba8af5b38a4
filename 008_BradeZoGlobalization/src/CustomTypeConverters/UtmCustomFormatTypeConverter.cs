namespace BradeZo.Globalization.CustomTypeConverters
{
    using System;
    using System.Globalization;
    using AtomicTypes;
    using AtomicTypes.Coordinates;
    using AtomicTypes.Data;
    using AtomicTypes.Services;
    using Globalization.Internal;

    #region Definition

    /// <summary>
    /// Defines the atomic data type converter for an custom UTM format to convert between <see cref="Position"/> and string or string array.
    /// </summary>
    [TypeConverterKind(CustomTypeConverterKind.Utm)]
    internal sealed class UtmCustomFormatTypeConverter : BaseCustomFormatTypeConverter
    {
        #region Fields

        /// <summary>
        /// Built lazily on first use and kept for the life of the converter, so later changes to
        /// the custom format name are not seen by this instance.
        /// </summary>
        private UtmFormatDescription _UtmFormat;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UtmCustomFormatTypeConverter"/> class.
        /// </summary>
        public UtmCustomFormatTypeConverter()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UtmCustomFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="customFormat">Name of the custom format.</param>
        public UtmCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        { }

        #endregion Constructors

        #region Properties

        /// <summary>Gets the default format.</summary>
        /// <value>The default format.</value>
        protected override String DefaultFormat
        {
            // Used only when the custom format cannot be parsed as a UTM format description.
            get
            {
                return "0000000";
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

            if (value != null)
            {
                culture = EnsureNonNull(culture);

                try
                {
                    // Exact type match, so subclasses of Position fall through to the base
                    // converter.
                    if (value.GetType() == typeof(Position))
                    {
                        if (destinationType == typeof(String))
                        {
                            // The single-string form is built from the four-part array, so both
                            // outputs always share the same zone, sign and number formatting.
                            String[] values = ConvertTo(culture, value, typeof(String[])) as String[];
                            // An array of any other length falls through to the base converter
                            // instead of producing a partial string.
                            if (values != null && values.Length == 4)
                                return String.Format(CultureInfo.InvariantCulture, "{0}{1} {2} {3}", values[0], values[1], values[2], values[3]);
                        }
                        else if (destinationType == typeof(String[]))
                        {
                            // An empty position yields three empty parts and NotAvailable in the
                            // last slot, so callers always get exactly four entries.
                            String[] result = new String[] { String.Empty, String.Empty, String.Empty, NotAvailable };
                            Position position = (Position)value;
                            if (!position.IsEmpty)
                            {
                                UtmPosition utmPosition = PositionConverter.ConvertToUtmPosition(position);

                                // The hemisphere is written as the culture's positive or negative
                                // sign, taken from the latitude-modified culture; ConvertFrom uses
                                // the same modification so the signs match when read back.
                                culture = culture.ModifyCulture(CultureModification.Latitude);
                                InitializeFormat();
                                // Zone is padded to two digits, e.g. zone 5 becomes "05";
                                // ConvertFrom relies on this fixed width when it splits the first
                                // token.
                                result[0] = String.Format(culture, "{0:00}", utmPosition.Zone);
                                // North maps to the positive sign and South to the negative sign.
                                result[1] = utmPosition.Hemisphere == Hemisphere.North ? culture.NumberFormat.PositiveSign : culture.NumberFormat.NegativeSign;
                                result[2] = _UtmFormat.FormatEastingValue(utmPosition.Easting, culture);
                                result[3] = _UtmFormat.FormatNorthingValue(utmPosition.Northing, culture);
                            }

                            return result;
                        }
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
            if (destinationType == typeof(String) || destinationType == typeof(String[]))
                return true;
            else
                return base.CanConvertTo(destinationType);
        }

        /// <summary>Converts the source value into the destination type.</summary>
        /// <param name="culture">Culture for the operation.</param>
        /// <param name="value">Value to be converted.</param>
        /// <returns>The value expressed as the expected type.</returns>
        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value != null)
            {
                culture = EnsureNonNull(culture);

                try
                {
                    if (value.GetType() == typeof(String))
                    {
                        // Splits on a space and on the configured separator, so "05+ 0123456
                        // 4567890" gives three tokens; the zone and sign stay joined in the first
                        // token.
                        String[] values = (value as String).Split(new String[] { " ", Separator }, StringSplitOptions.None);
                        // Assumes the first token is a two-character zone followed by a
                        // one-character sign; a longer sign or a one-digit zone makes Substring
                        // misread the token or throw, and the exception is then rethrown as a
                        // conversion error.
                        if (values.Length == 3)
                            return ConvertFrom(culture, new String[] { values[0].Substring(0, 2), values[0].Substring(2, 1), values[1], values[2] });
                    }
                    else if (value.GetType() == typeof(String[]))
                    {
                        String[] values = value as String[];
                        if (values.Length == 4)
                        {
                            // The zone is always parsed with the invariant culture, whatever
                            // culture was passed in.
                            short zone = short.Parse(values[0], NumberStyles.Any, CultureInfo.InvariantCulture);

                            // Must match the modification used in ConvertTo, otherwise a formatted
                            // sign would not be recognized here.
                            culture = culture.ModifyCulture(CultureModification.Latitude);

                            Hemisphere hemisphere;
                            // Any sign other than the culture's positive or negative sign is
                            // rejected; the exception becomes a ConvertFrom exception in the catch
                            // below.
                            if (String.Compare(values[1], culture.NumberFormat.PositiveSign, StringComparison.OrdinalIgnoreCase) == 0)
                                hemisphere = Hemisphere.North;
                            else if (String.Compare(values[1], culture.NumberFormat.NegativeSign, StringComparison.OrdinalIgnoreCase) == 0)
                                hemisphere = Hemisphere.South;
                            else
                                throw new ArgumentOutOfRangeException("value");

                            InitializeFormat();
                            // Easting and northing are parsed with the same culture that
                            // ConvertTo uses to format them.
                            double easting = _UtmFormat.ParseEastingValue(values[2], culture);
                            double northing = _UtmFormat.ParseNorthingValue(values[3], culture);
                            return Position.FromUniversalTransverseMercator(easting, northing, zone, hemisphere);
                        }
                    }
                }
                catch (NotSupportedException)
                { throw; }
                catch (Exception)
                { throw GetConvertFromException(value); }
            }

            return base.ConvertFrom(culture, value);
        }

        /// <summary>Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.</summary>
        /// <param name="sourceType">Source type.</param>
        /// <returns>True if this converter can perform the conversion; otherwise, false.</returns>
        public override Boolean CanConvertFrom(Type sourceType)
        {
            if (sourceType == typeof(String))
                return true;
            else
                return base.CanConvertFrom(sourceType);
        }
        private void InitializeFormat()
        {
            // A custom format that fails to parse falls back to DefaultFormat once; any exception
            // other than FormatException propagates.
            if (_UtmFormat == null)
            {
                try
                {
                    _UtmFormat = UtmFormatDescription.Parse(CustomFormat);
                }
                catch (FormatException)
                {
                    _UtmFormat = UtmFormatDescription.Parse(DefaultFormat);
                }
            }
        }

        #endregion Methods
    }

    #endregion Definition
}
