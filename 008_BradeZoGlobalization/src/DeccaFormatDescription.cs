using System;
using System.Globalization;
using System.Text.RegularExpressions;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    /// <summary>
    ///  Class representing a Decca position format description.
    /// </summary>
    ///
    /// <remarks>
    ///  Example:
    ///
    ///  The format description below displays the station first, followed by a separator,
    ///  the zone and a value with leading zeros and three decimal digits.
    ///  <code>
    ///   Station  Sep  Zone  Value
    ///  "S:ZZ00.000"
    ///  </code>
    /// </remarks>
    ///
    public class DeccaFormatDescription
    {
        #region private Static Properties / Fields

        /// <summary>
        /// Both regexes are static and shared by every Parse call; Parse tries the station-first
        /// form before the station-last form.
        /// </summary>
        private static Regex _StationAndCoordinateRegex = new Regex(STATION_AND_COORDINATE_PATTERN);
        private static Regex _CoordinateAndStationRegex = new Regex(COORDINATE_AND_STATION_PATTERN);

        #endregion

        #region private Properties / Fields

        /// <summary>
        ///  Get the value format description.
        /// </summary>
        private FormatDescription ValueFormat { get; set; }
        /// <summary>
        ///  Determine if the stations must be displayed.
        /// </summary>
        protected internal bool DisplayStation { get; private set; }

        /// <summary>
        ///  Determine if station must precede coordinate zone.
        /// </summary>
        protected internal bool StationFirst { get; private set; }

        /// <summary>
        ///  Determine if a separator character must be inserted.
        /// </summary>
        protected internal bool HasSeparator { get; private set; }

        /// <summary>
        ///  Determine if decimal part of value must be displayed with 0 characters on left size.
        /// </summary>
        protected internal bool DisplayLeadingZeros { get; private set; }

        /// <summary>
        ///  Get the value to display on decimal part of values.
        /// </summary>
        protected internal int DecimalPartDigits { get; private set; }

        #endregion

        #region constructors

        /// <summary>
        ///  Construct a Decca format description.
        /// </summary>
        /// 
        /// <param name="displayStation">
        ///  Determine if station must be displayed or not.
        /// </param>
        /// <param name="stationFirst">
        ///  Station if displayed display first.
        /// </param>
        /// <param name="hasSeparator">
        ///  Determine if a separator character must be inserted.
        /// </param>
        /// <param name="displayLeadingZeros">
        ///  Determine if leading 00 must be added before Decimal part of value.
        /// </param>
        /// <param name="decimalPartDigits">
        ///  Number of digits to display on decimal separator (between 1 and 3, included).
        /// </param>
        /// 
        /// <exception cref="System.ArgumentOutOfRangeException">
        ///  <paramref name="decimalPartDigits"/> lower than 1 or greater than 3 OR
        ///  <paramref name="displayStation"/> value is false and <paramref name="hasSeparator"/> value is true
        ///  are not correct values.
        /// </exception>
        /// 
        private DeccaFormatDescription(bool displayStation, bool stationFirst, bool hasSeparator, bool displayLeadingZeros, int decimalPartDigits)
        {
            // Accepts 1 to 3 decimal digits, the same range as DECIMAL_PART_PATTERN, so any string
            // that Parse accepts passes this check.
            if (decimalPartDigits < 1 || decimalPartDigits > 3)
            {
                throw new ArgumentOutOfRangeException("decimalPartDigits");
            }
            // A separator is only allowed next to a station. A string such as "ZZ00.000:" matches
            // the pattern but fails here, and Parse rethrows the error as a FormatException.
            if (!displayStation)
            {
                if (hasSeparator)
                { throw new ArgumentOutOfRangeException("hasSeparator"); }                                
            }

            this.DisplayStation = displayStation;
            this.StationFirst = stationFirst;
            this.HasSeparator = hasSeparator;
            this.DisplayLeadingZeros = displayLeadingZeros;
            this.DecimalPartDigits = decimalPartDigits;

            // Builds the lane pattern from the settings. With leading zeros and 3 digits it is
            // "00.000"; without leading zeros and 2 digits it is "#.00".
            string format = displayLeadingZeros ? "00" : "#";

            if (decimalPartDigits > 0)
            {
                format = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", format, new string('0', this.DecimalPartDigits));
            }

            this.ValueFormat = FormatDescription.Parse(format);
        }

        /// <summary>
        ///  Intialize a new instance of <see cref="DeccaFormatDescription"/>.
        /// </summary>
        /// <param name="value">
        ///  User defined format to use to format Decca value.
        /// </param>
        /// 
        /// <exception cref="System.ArgumentNullException">
        ///  <paramref name="value"/> is a null reference.
        /// </exception>
        /// <exception cref="System.FormatException">
        ///  <paramref name="value"/> description is not correct.
        ///  
        ///  (see <see cref="DeccaFormatDescription.Parse(string)"/> for more information).
        /// </exception>
        ///  
        protected DeccaFormatDescription(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
                                    
            // Parse does the validation and throws FormatException on a bad description. The
            // parsed instance is used only as a source for the copied values below.
            DeccaFormatDescription f = Parse(value);
            this.DisplayStation = f.DisplayStation;
            this.StationFirst = f.StationFirst;
            this.HasSeparator = f.HasSeparator;
            this.DisplayLeadingZeros = f.DisplayLeadingZeros;
            this.DecimalPartDigits = f.DecimalPartDigits;
            this.ValueFormat = f.ValueFormat;            
        }

        #endregion

        /// <summary>
        ///  Convert a string resulting of a
        ///  <see cref="DeccaFormatDescription.ToString"/>
        ///  call into a new instance of <see cref="BradeZo.Globalization.DeccaFormatDescription"/>.
        /// </summary>
        /// <param name="value">
        ///  Format description to Parse.
        /// </param>
        /// <returns>
        ///  Parsed description instance.
        /// </returns>
        /// <exception cref="System.FormatException">
        ///  Invalid format description.
        /// </exception>
        /// 
        public static DeccaFormatDescription Parse(string value)
        {
            // Null and empty input fall through to the FormatException at the end.
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    bool StationFirst = true;
                    Match m;
                    // A string with no station and no separator, such as "ZZ#.0", also matches
                    // this first pattern with empty groups, so StationFirst stays true for it.
                    // Only a trailing ":" or "S" selects the station-last form.
                    if ((m = _StationAndCoordinateRegex.Match(value)) == null || !m.Success)
                    {
                        // check coordinate and station regex...
                        m = _CoordinateAndStationRegex.Match(value);
                        StationFirst = false;
                    }

                    if (m != null && m.Success)
                    {
                        // Station required?

                        bool DisplayStation = false;

                        // The station group matches an empty string when "S" is absent, so success
                        // alone does not mean a station is shown.
                        Group g = m.Groups["station"];

                        if (g != null && g.Success)
                        {
                            DisplayStation = !string.IsNullOrEmpty(g.Value);
                        }

                        // Zone...

                        g = m.Groups["zone"];

                        // The pattern already requires exactly two Z characters. This check keeps
                        // the method consistent if the pattern changes.
                        if (g == null || !g.Success || g.Value == null || g.Value.Length != 2)
                        {
                            throw new FormatException(ExceptionStrings.InvalidFormat);
                        }

                        // Separator character...

                        bool HasSeparator = false;

                        g = m.Groups["separator"];

                        if (g != null && g.Success)
                        {
                            HasSeparator = !string.IsNullOrEmpty(g.Value);
                        }

                        // Integer part...

                        g = m.Groups["integer"];

                        if (g == null || !g.Success || string.IsNullOrEmpty(g.Value))
                        {
                            throw new FormatException(ExceptionStrings.InvalidFormat);
                        }

                        // The pattern allows only "#" or "00", so anything other than "00" means
                        // no leading zeros.
                        bool DisplayLeadingZeros = g.Value == "00";

                        // Decimal part...

                        g = m.Groups["decimal"];

                        if (g == null || !g.Success || string.IsNullOrEmpty(g.Value))
                        {
                            throw new FormatException(ExceptionStrings.InvalidFormat);
                        }

                        // Equals the number of zeros after the dot, for example 3 for "00.000".
                        // The pattern limits it to 1 to 3.
                        int DecimalPartDigits = g.Value.Length;

                        // Create a new DeccaFormatDescription object...

                        return new DeccaFormatDescription
                        (
                            DisplayStation,
                            StationFirst,
                            HasSeparator,
                            DisplayLeadingZeros,
                            DecimalPartDigits
                        );
                    }
                }
                catch (FormatException)
                {
                    // Rethrows FormatException unchanged so it does not get wrapped a second time
                    // below.
                    throw;
                }
                catch (Exception x)
                {
                    // Other failures, such as the constructor's ArgumentOutOfRangeException, reach
                    // callers as FormatException.
                    throw new FormatException(ExceptionStrings.InvalidFormat, x);
                }
            }

            // Reached for null or empty input, or when neither pattern matches.
            throw new FormatException(ExceptionStrings.InvalidFormat);
        }

        /// <summary>
        ///  Override the public Object.ToString() method in order
        ///  to return a custom formatted string.
        /// </summary>
        /// <returns>
        ///  Formatted string.
        /// </returns>
        public override string ToString()
        {
            // Rebuilds a description in the same grammar that Parse reads. For example, station
            // first with a separator, leading zeros and 3 digits gives "S:ZZ00.000".
            string station = this.DisplayStation ? "S" : string.Empty;
            string separator = this.HasSeparator ? ":" : string.Empty;

            string zone = "ZZ";
            string integer = this.DisplayLeadingZeros ? "00" : "#";
            string dec = "." + new string('0', this.DecimalPartDigits);

            string value = zone + integer + dec;

            // In the station-last form the separator stays between the value and the station, for
            // example "ZZ00.000:S".
            return this.StationFirst ? (station + separator + value) : (value + separator + station);
        }

        #region internal methods

        /// <summary>
        /// Builds the display text for one zone and lane value. Validation happens in this order:
        /// culture, zone null, then zone range.
        /// </summary>
        internal string FormatValue(string zone, double lane, DeccaStationType stationType, CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            if (zone == null)
            {
                throw new ArgumentNullException("zone");
            }
            // The zone must be exactly two characters: a digit from 1 to 3 followed by a letter
            // from 'A' to 'J'.
            if (!IsValidZone(zone))
            {
                throw new ArgumentOutOfRangeException("zone");
            }
            try
            {
                zone = zone.ToUpper(CultureInfo.InvariantCulture);

                // The station text comes from the converter only when stations are displayed.
                // Otherwise it is empty and the separator is empty as well.
                string type = this.DisplayStation ?
                    DeccaStationTypeTypeConverter.Instance.ConvertToString(stationType)
                    : string.Empty;

                string sep = this.HasSeparator ? "=" : string.Empty;

                string value = this.ValueFormat.FormatValue(lane, culture);
                             
                // With the station first, the order is station, separator, zone, colon, value.
                // With the station last, it is zone, colon, value, separator, station. The colon
                // between zone and lane is always written.
                string format = this.StationFirst ? "{0}{1}{2}:{3}" : "{2}:{3}{1}{0}";
                
                return string.Format(culture, format, type, sep, zone, value);
            }
            catch (FormatException)
            {
                throw;
            }
            catch (Exception x)
            {
                // Any unexpected failure while formatting is reported as a FormatException, which
                // matches Parse.
                throw new FormatException(ExceptionStrings.InvalidFormat, x);
            }
        }

        #endregion

        #region internal methods

        /// <summary>
        ///  Create a new instance of <see cref="DeccaFormatDescription"/>
        ///  associated to the specified settings object.
        /// </summary>
        /// <param name="deccaSettings">
        ///  Settings.
        /// </param>
        /// <returns>
        ///  Decca format description.
        /// </returns>
        internal static DeccaFormatDescription CreateNew(IDeccaPositionFormatSettings deccaSettings)
        {
            // The settings values are not checked here. The private constructor throws
            // ArgumentOutOfRangeException for digits outside 1 to 3, or for a separator without a
            // station.
            if (deccaSettings == null)
            {
                throw new ArgumentNullException("deccaSettings");
            }

            return new DeccaFormatDescription
            (
                deccaSettings.DisplayStation,
                deccaSettings.StationFirst,
                deccaSettings.HasSeparator,
                deccaSettings.DisplayLeadingZeros,
                deccaSettings.DecimalPartDigits
            );
        }
        #endregion

        #region Static Helper-Methods

        private static bool IsValidZone(string zone)
        {
            int integer;

            // The first character must parse as an integer under the invariant culture. A sign or
            // other non-digit makes the zone invalid.
            if (zone != null && zone.Length == 2 && int.TryParse
            (
                zone.Substring(0, 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out integer
            ))
            {
                char decimalChar = zone[1];

                // The comparison is ordinal and case-sensitive, so "2B" is valid and "2b", "4A"
                // and "2K" are not.
                if (integer >= 1 && integer <= 3 &&
                    decimalChar >= 'A' && decimalChar <= 'J')
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Patterns definitions

        /// <summary>
        /// "#" means no leading zeros and "00" means leading zeros. No other integer form is
        /// accepted.
        /// </summary>
        private const string INTEGER_PART_PATTERN = "(?<integer>[#]|(?:00))";
        private const string DECIMAL_PART_PATTERN = "(?<decimal>0{1,3})";
        private const string VALUE_PATTERN = "(?:" + INTEGER_PART_PATTERN + @"\." + DECIMAL_PART_PATTERN + ")";

        /// <summary>
        /// The zone marker accepts upper or lower case Z, while the station marker accepts only an
        /// uppercase S.
        /// </summary>
        private const string ZONE_PATTERN = @"(?<zone>[Zz]{2})";
        /// <summary>
        /// The separator and the station are each optional. An empty match is read as absent.
        /// </summary>
        private const string SEPARATOR_PATTERN = @"(?<separator>[:]?)";
        private const string STATION_PATTERN = @"(?<station>[S]?)";

        /// <summary>
        /// Anchored at both ends, so no extra text around the description is allowed.
        /// </summary>
        private const string STATION_AND_COORDINATE_PATTERN =
        "^" +
          STATION_PATTERN +
          SEPARATOR_PATTERN +
          ZONE_PATTERN +
          VALUE_PATTERN +
        "$";

        private const string COORDINATE_AND_STATION_PATTERN =
        "^" +
          ZONE_PATTERN +
          VALUE_PATTERN +
          SEPARATOR_PATTERN +
          STATION_PATTERN +
        "$";

        #endregion

    }
}
