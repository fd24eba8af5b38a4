/*
 * Converts a Position to and from a military grid reference, either as five strings (zone,
 * latitude band, grid square, easting, northing) or as one text. To format, the Position is
 * converted to an MgrsPosition, and the easting and northing are formatted by a description that
 * is parsed lazily from CustomFormat. To parse, the text is split and reshaped into the same five
 * parts, which are passed to Position.FromMilitaryGridReferenceSystem. Input that does not have
 * the expected shape is handed to the base converter instead of raising an error here.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Mgrs)]
    internal sealed class MgrsCustomFormatTypeConverter : BaseCustomFormatTypeConverter
    {
        /// <summary>
        /// Cached easting and northing format; null until InitializeFormat first runs, then reused.
        /// </summary>
        private MgrsFormatDescription _MgrsFormat;

        protected override string DefaultFormat
        {
            get { return "00000"; }
        }

        public MgrsCustomFormatTypeConverter()
        {
        }

        public MgrsCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        {
        }

        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
                throw new ArgumentNullException("destinationType");
            if (value != null)
            {
                culture = BaseTypeConverter.EnsureNonNull(culture);
                try
                {
                    if (value.GetType() == typeof(Position))
                    {
                        if (destinationType == typeof(string))
                        {
                            var result = ConvertTo(culture, value, typeof(string[])) as string[];
                            // The array branch always returns five entries, so this check passes
                            // for any Position.
                            if (result != null && result.Length == 5)
                            {
                                // Zone and band are written without a space and the rest are
                                // separated by single spaces; for example, zone "05", band "T",
                                // square "AB" and values "12345" and "67890" give "05T AB 12345
                                // 67890".
                                return String.Format(CultureInfo.InvariantCulture, "{0}{1} {2} {3} {4}",
                                    result[0], result[1], result[2], result[3], result[4]);
                            }
                        }
                        else if (destinationType == typeof(string[]))
                        {
                            // An empty Position gives three empty strings followed by two
                            // NotAvailable entries.
                            var result = new string[5] { String.Empty, String.Empty, String.Empty, NotAvailable, NotAvailable };
                            Position atomicData = (Position)value;
                            if (!atomicData.IsEmpty)
                            {
                                MgrsPosition mgrs = atomicData.ConvertToMgrsPosition();
                                InitializeFormat();
                                // The "00" pattern pads the zone to two digits, so zone 5 becomes
                                // "05", which the three-character check in ConvertFrom relies on.
                                result[0] = String.Format(culture, "{0:00}", mgrs.UtmZone);
                                result[1] = new string(mgrs.LatitudeBand, 1);
                                result[2] = mgrs.GridSquare;
                                result[3] = _MgrsFormat.FormatValue(mgrs.Easting, culture);
                                result[4] = _MgrsFormat.FormatValue(mgrs.Northing, culture);
                            }
                            return result;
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

        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string) || destinationType == typeof(string[]))
            {
                return true;
            }
            return base.CanConvertTo(destinationType);
        }

        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value != null)
            {
                culture = BaseTypeConverter.EnsureNonNull(culture);
                try
                {
                    if (value.GetType() == typeof(string))
                    {
                        // Splits on spaces and on Separator. "05T AB 12345 67890" gives four
                        // parts, and the first part is cut into "05" and "T".
                        var parts = (value as string).Split(new string[] { " ", Separator }, StringSplitOptions.None);
                        // Any other part count, or a zone-and-band part that is not exactly three
                        // characters long (such as "5T"), skips this branch and reaches
                        // base.ConvertFrom.
                        if (parts.Length == 4 && parts[0].Length == 3)
                        {
                            return ConvertFrom(culture, new string[] { parts[0].Substring(0, 2), parts[0].Substring(2, 1), parts[1], parts[2], parts[3] });
                        }
                    }
                    else if (value.GetType() == typeof(string[]))
                    {
                        var array = value as string[];
                        if (array.Length == 5)
                        {
                            // NumberStyles.Any with the invariant culture reads the zone digits; a
                            // value outside the Int16 range throws and is wrapped by
                            // GetConvertFromException.
                            short utmZone = Int16.Parse(array[0], NumberStyles.Any, CultureInfo.InvariantCulture);
                            char latitudeBand = '\0';
                            string gridSquare = array[2];
                            InitializeFormat();
                            // The band must be exactly one character; otherwise TryParse fails and
                            // the input falls through to the base converter.
                            if (Char.TryParse(array[1], out latitudeBand))
                            {
                                int easting = _MgrsFormat.ParseValue(array[3], CultureInfo.InvariantCulture);
                                int northing = _MgrsFormat.ParseValue(array[4], CultureInfo.InvariantCulture);
                                return Position.FromMilitaryGridReferenceSystem(utmZone, latitudeBand, gridSquare, easting, northing);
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
                    throw GetConvertFromException(value);
                }
            }
            return base.ConvertFrom(culture, value);
        }

        public override bool CanConvertFrom(Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(sourceType);
        }

        private void InitializeFormat()
        {
            if (_MgrsFormat == null)
            {
                try
                {
                    // Only a FormatException from the custom pattern falls back to DefaultFormat;
                    // any other exception propagates.
                    _MgrsFormat = MgrsFormatDescription.Parse(this.CustomFormat);
                }
                catch (FormatException)
                {
                    _MgrsFormat = MgrsFormatDescription.Parse(DefaultFormat);
                }
            }
        }
    }
}
