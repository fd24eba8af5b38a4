/*
 * Parses, holds and writes a lat-lon format description, and renders latitude or longitude values
 * split into degrees, minutes and seconds. Parse matches the text against a pattern such as
 * "HDDDMS;DecimalPrecision=1" and passes the flags it finds to the private constructor. That
 * constructor checks the flags against the limits from GetMaximalDecimalPrecision, and CreateNew
 * builds the same object from a settings interface instead of a string. Once built, the flags
 * can't be changed from outside. FormatLatitudeValue and FormatLongitudeValue both go through
 * FormatValue, which first carries rounding over with CheckValuesRounding and then builds each
 * part with FormatPart.
 */
using BradeZo.Globalization.Internal;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Defines how to format lat-lon values.
    /// Provides methods for parsing, assign and express format description string.
    /// </summary>
    public class LatLonFormatDescription
    {
        /// <summary>
        /// Only key accepted in the extension part of a format string; ToString always writes it,
        /// so its output can be parsed back.
        /// </summary>
        private const string DECIMAL_PRECISION = "DecimalPrecision";

        /// <summary>
        /// The degree token is either three d's (leading zeros) or "#d", followed by an optional m
        /// that may itself be followed by s, so seconds can only appear after minutes.
        /// </summary>
        private const string VALUE_PATTERN = @"(?<degree>(?>ddd)|(?>#d))" +
                                             @"(?<minute>[m](?<second>[s]?))?";
        private const string HEMISPHERE_PATTERN = "(?<hemisphere>[h])";
        /// <summary>
        /// Everything after the first semicolon to the end, except NUL characters, is captured as
        /// extensions and later parsed as one FormatExtender.
        /// </summary>
        private const string EXTENSION_PATTERN = @"(?>[;](?<extensions>[^\x00]+))?";
        /// <summary>
        /// The format letters match case-insensitively, and the hemisphere letter h must sit either
        /// right after the value tokens or right before them, so both "#dH" and "HDDDMS" match.
        /// </summary>
        private const string TOTAL_PATTERN = "^(?i)" +
                                             "(?>" +
                                                 "(?>" + VALUE_PATTERN + HEMISPHERE_PATTERN + ")" + "|" +
                                                 "(?>" + HEMISPHERE_PATTERN + VALUE_PATTERN + ")" +
                                             ")" +
                                             "(?-i)" +
                                             EXTENSION_PATTERN + "$";

        /// <summary>
        /// Built once and shared by every Parse call.
        /// </summary>
        private static readonly Regex _FormatRegex = new Regex(TOTAL_PATTERN);

        /// <summary>
        /// Gets whether degrees value representation use leading zeros.
        /// </summary>
        protected internal bool DisplayDegreeLeadingZeros { get; private set; }

        /// <summary>
        /// Gets whether minute parts (latitude or longitude) must be displayed. If yes, degrees are also displayed.
        /// </summary>
        protected internal bool DisplayMinutes { get; private set; }

        /// <summary>
        /// Gets whether second parts (latitude or longitude) must be displayed. If yes, degrees and minutes are also displayed.
        /// </summary>
        protected internal bool DisplaySeconds { get; private set; }

        /// <summary>
        /// Gets whether hemispheres are ahead of the angle units of measure.
        /// For example: N20° 45′ 15.2″ or 20° 45′ 15.2″ N.
        /// </summary>
        protected internal bool HemisphereFirst { get; private set; }

        /// <summary>
        /// Gets the number of decimal digits of the less significate part displayed.
        /// </summary>
        protected internal int LastPartDecimalDigits { get; private set; }



        /// <summary>
        /// Creates a format description for a lat-lon value, which respect the specified settings.
        /// </summary>
        private LatLonFormatDescription(bool displayDegreeLeadingZeros, bool displayMinutes, bool displaySeconds, bool hemisphereFirst, int? decimalDigits)
        {
            // Seconds without minutes are rejected, in line with the pattern, where s can only
            // follow m.
            if (!displayMinutes && displaySeconds)
                throw new ArgumentOutOfRangeException("displaySeconds");

            // A null precision means the maximum for the shown parts, e.g. 4 for degrees and
            // minutes; values outside 0 to that maximum throw.
            int max = GetMaximalDecimalPrecision(displayMinutes, displaySeconds);
            if (!decimalDigits.HasValue)
                decimalDigits = max;
            if (decimalDigits > max
                || decimalDigits < 0)
                throw new ArgumentOutOfRangeException("decimalDigits");


            DisplayDegreeLeadingZeros = displayDegreeLeadingZeros;
            DisplayMinutes = displayMinutes;
            DisplaySeconds = displaySeconds;
            HemisphereFirst = hemisphereFirst;
            LastPartDecimalDigits = decimalDigits.Value;
        }

        /// <summary>
        /// Should be used by derived classes only in order to perform additional parsing.
        /// Use <see cref="LatLonFormatDescription.Parse(String)"/> instead.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FormatException"></exception>
        protected LatLonFormatDescription(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Parse does all of the validation; this constructor only copies its flags, so derived
            // classes get the same rules and exceptions.
            LatLonFormatDescription temp = Parse(value);
            DisplayDegreeLeadingZeros = temp.DisplayDegreeLeadingZeros;
            DisplayMinutes = temp.DisplayMinutes;
            DisplaySeconds = temp.DisplaySeconds;
            HemisphereFirst = temp.HemisphereFirst;
            LastPartDecimalDigits = temp.LastPartDecimalDigits;
        }


        /// <summary>
        /// Converts the specified string representation of a lat-lon format
        /// to its <see cref="LatLonFormatDescription"/> equivalent. A thrown exception indicates failure to convert.
        /// </summary>
        public static LatLonFormatDescription Parse(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    Match temp = _FormatRegex.Match(value);
                    // The anchors already require the whole string to match; the Value comparison
                    // repeats that check.
                    if (temp != null && temp.Success && temp.Value == value)
                    {
                        bool? displayDegreeLeadingZeros = null;
                        Group group = temp.Groups["degree"];
                        if (group != null && group.Success && !String.IsNullOrEmpty(group.Value))
                        {
                            // "ddd" in any case has length 3 and means leading zeros; "#d" has
                            // length 2.
                            if (group.Value.Length == 3)
                            {
                                displayDegreeLeadingZeros = true;
                            }
                            else
                            {
                                displayDegreeLeadingZeros = false;
                            }
                        }

                        bool? hemisphereFirst = null;
                        group = temp.Groups["hemisphere"];
                        if (group != null && group.Success && !String.IsNullOrEmpty(group.Value))
                        {
                            // The hemisphere group starts at index 0 only when h comes before the
                            // value tokens, as in "HDDD".
                            if (group.Index == 0)
                            {
                                hemisphereFirst = true;
                            }
                            else
                            {
                                hemisphereFirst = false;
                            }
                        }

                        bool displayMinutes = false;
                        group = temp.Groups["minute"];
                        if (group != null && group.Success)
                        {
                            // The minute group has a non-empty value only when an m was given;
                            // second is nested inside it, so seconds can't be set without minutes.
                            displayMinutes = !String.IsNullOrEmpty(group.Value);
                        }

                        bool displaySeconds = false;
                        group = temp.Groups["second"];
                        if (group != null && group.Success)
                        {
                            displaySeconds = !String.IsNullOrEmpty(group.Value);
                        }

                        int? decimalPrecision = null;
                        bool precisionOK = true;
                        group = temp.Groups["extensions"];
                        if (group != null && group.Success && !String.IsNullOrEmpty(group.Value))
                        {
                            // The whole extension text must be a single DecimalPrecision entry
                            // with an integer value; any other key or a non-integer value clears
                            // precisionOK, and the method then ends at the final FormatException.
                            FormatExtender extender = FormatExtender.Parse(group.Value.Trim());
                            //Decimal precision specification inside a LatLon format description are probably a bad idea, but not impossible.
                            int tempValue;
                            if (extender.IsKeyEqualTo(DECIMAL_PRECISION) && extender.TryGetValueAs<int>(out tempValue))
                            {
                                decimalPrecision = tempValue;
                            }
                            else
                            {
                                precisionOK = false;
                            }
                        }

                        // Both nullables are set whenever the pattern matched. The precision range
                        // is checked by the constructor, and its ArgumentOutOfRangeException is
                        // turned into a FormatException by the general catch.
                        if (displayDegreeLeadingZeros.HasValue && hemisphereFirst.HasValue && precisionOK)
                        {
                            return new LatLonFormatDescription(displayDegreeLeadingZeros.Value, displayMinutes, displaySeconds, hemisphereFirst.Value, decimalPrecision);
                        }
                    }
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    //The parse operation must never fail with another exception.
                    throw new FormatException(ExceptionStrings.InvalidFormat, ex);
                }
            }

            throw new FormatException(ExceptionStrings.InvalidFormat);
        }

        /// <summary>
        /// For derived classes to decide how to represent the settings into a string.
        /// </summary>
        public override string ToString()
        {
            // Produces text that Parse accepts: leading zeros, minutes, hemisphere first and 2
            // digits give "HDDDM;DecimalPrecision=2". The capital letters parse back because the
            // letters match case-insensitively.
            StringBuilder sb = new StringBuilder(6);

            //degree
            sb.Append(DisplayDegreeLeadingZeros ? "DDD" : "#d");

            // minute
            if (DisplayMinutes)
                sb.Append("M");

            // second
            if (DisplaySeconds)
                sb.Append("S");

            // hemisphere
            if (HemisphereFirst)
                sb.Insert(0, "H");
            else
                sb.Append("H");

            //precision
            sb.Append(";");
            sb.Append(DECIMAL_PRECISION);
            sb.Append("=");
            sb.Append(LastPartDecimalDigits);

            return sb.ToString();
        }





        internal string FormatLatitudeValue(ReadOnlyCollection<double> values, ReadOnlyCollection<string> units, CultureInfo culture)
        {
            // The latitude flag selects the culture modification and a two-digit degree width
            // instead of three digits.
            return FormatValue(values, units, culture, true);
        }

        internal string FormatLongitudeValue(ReadOnlyCollection<double> values, ReadOnlyCollection<string> units, CultureInfo culture)
        {
            return FormatValue(values, units, culture, false);
        }

        private string FormatValue(ReadOnlyCollection<double> values, ReadOnlyCollection<string> units, CultureInfo culture, bool latitude)
        {
            if (values == null)
                throw new ArgumentNullException("values");
            if (units == null)
                throw new ArgumentNullException("units");
            if (culture == null)
                throw new ArgumentNullException("culture");
            // Values and units are paired by index. Their count must equal the parts this
            // description shows: 1 for degrees, 2 with minutes, 3 with seconds.
            if (values.Count != units.Count)
                throw new ArgumentOutOfRangeException("values");

            // FormatPart takes the hemisphere text from this culture's PositiveSign and
            // NegativeSign, so the culture is modified for latitude or longitude before any part
            // is built.
            culture = CultureExtension.ModifyCulture(culture, latitude ? CultureModification.Latitude : CultureModification.Longitude);

            int wantedParts = DisplayMinutes ? (DisplaySeconds ? 3 : 2) : 1;
            if (values.Count != wantedParts)
                throw new ArgumentOutOfRangeException("values");
            
            try
            {
                // Works on a copy with rounding carried into the higher parts, so a last part
                // never shows up rounded to 60.
                double[] processedValues = CheckValuesRounding(values, LastPartDecimalDigits);

                StringBuilder sb = new StringBuilder();
                // With leading zeros, degrees are padded to 2 digits for latitude and 3 for
                // longitude; -1 makes FormatPart use "#0". The degree part is the last part only
                // when minutes are hidden.
                sb.Append(FormatPart(processedValues[0], units[0], DisplayDegreeLeadingZeros ? (latitude ? 2 : 3) : -1, LastPartDecimalDigits, culture,
                                     true, !DisplayMinutes, HemisphereFirst));
                if (processedValues.Length >= 2)
                {
                    // Minutes are the last part unless seconds are shown; they are padded to 2
                    // digits.
                    sb.Append(FormatPart(processedValues[1], units[1], 2, LastPartDecimalDigits, culture,
                                         false, !DisplaySeconds, HemisphereFirst));
                    if (processedValues.Length >= 3)
                    {
                        sb.Append(FormatPart(processedValues[2], units[2], 2, LastPartDecimalDigits, culture,
                                             false, true, HemisphereFirst));
                    }
                }

                return sb.ToString();
            }
            catch (FormatException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FormatException(ExceptionStrings.InvalidFormat, ex);
            }
        }

        private static string FormatPart(double partValue, string unit, int integerPartDigits, int decimalPartDigits, CultureInfo culture, bool isfirstPart, bool isLastPart, bool hemisphereFirst)
        {
            string hemisphereString;
            // The hemisphere text goes only on the first part when hemisphereFirst is set,
            // otherwise only on the last part. It is chosen from the sign before Math.Abs drops
            // it.
            if ((isfirstPart && hemisphereFirst) || (isLastPart && !hemisphereFirst))
            {
                hemisphereString = partValue >= 0 ? culture.NumberFormat.PositiveSign : culture.NumberFormat.NegativeSign;
            }
            else
            {
                hemisphereString = null;
            }

            partValue = Math.Abs(partValue);

            string format = null;
            // In the format strings, {0} is the number, {1} the unit and {2} the hemisphere text;
            // a hemisphere-first part reads hemisphere, space, number, unit.
            if (isfirstPart && isLastPart)
            {
                if (hemisphereFirst)
                    format = "{2} {0}{1}";
                else
                    format = "{0}{1} {2}";
            }
            else if (isfirstPart)
            {
                if (hemisphereFirst)
                    format = "{2} {0}{1}";
                else
                    format = "{0}{1}";
            }
            else if (isLastPart)
            {
                if (hemisphereFirst)
                    format = "{0}{1}";
                else
                    format = "{0}{1} {2}";
            }
            else
            {
                // A middle part (minutes when seconds are shown) is cut toward zero before
                // formatting, so 45.7 minutes prints as 45.
                partValue = (int)partValue;
                format = "{0}{1}";
            }

            // Only the last part gets decimals. For example, 3 integer digits and 2 decimals give
            // "000.00", so 5.5 prints as "005.50" with the culture's decimal separator.
            string integerDigits = integerPartDigits <= 0 ? "#0" : new string('0', integerPartDigits);
            string decimalDigits = !isLastPart || decimalPartDigits == 0 ? String.Empty : "." + new string('0', decimalPartDigits);

            string valueFormat = integerDigits + decimalDigits;
            string valueString = partValue.ToString(valueFormat, culture);
            return String.Format(CultureInfo.InvariantCulture,
                                 format, valueString, unit, hemisphereString ?? String.Empty);
        }

        private static double[] CheckValuesRounding(ReadOnlyCollection<double> values, int decimalDigits)
        {
            double[] result = new double[values.Count];
            values.CopyTo(result, 0);

            // A single negative part makes the whole value count as negative, so carries move away
            // from zero in that direction.
            int sign = 1;
            foreach (var value in result)
                if (value < 0)
                    sign = -1;

            if (result.Length == 3)
            {
                // When WillBeRounded reports that the seconds would reach 60 at this precision,
                // they become 0 and a minute is carried. For example, {10, 59, 59.996} with 2
                // digits becomes {10, 60, 0} and then {11, 0, 0}.
                if (FormatDescription.WillBeRounded(Math.Abs(result[2]), decimalDigits, 60))
                {
                    result[2] = 0;
                    result[1] = result[1] + sign;

                    if (Math.Abs(result[1]) >= 60)
                    {
                        result[1] = result[1] - (sign * 60);
                        result[0] = result[0] + sign;
                    }
                }
            }
            else if (result.Length == 2)
            {
                // Same carry between minutes and degrees when only two parts are shown.
                if (FormatDescription.WillBeRounded(Math.Abs(result[1]), decimalDigits, 60))
                {
                    result[1] = 0;
                    result[0] = result[0] + sign;
                }
            }

            // Zero parts become plus or minus 1e-11, so FormatPart's partValue >= 0 test still
            // sees the overall sign. For example, {0, -30} gets a degree part of -1e-11, which
            // takes the negative hemisphere text yet still prints as 0.
            for (int i = 0; i < result.Length; i++)
                if (result[i] == 0)
                    result[i] = 1e-11 * Math.Sign(sign);

            return result;
        }


        /// <summary>
        /// Maximum decimals of the last part: 2 for seconds, 4 for minutes and 6 for degrees. The
        /// constructor uses it both as the limit and as the default.
        /// </summary>
        internal static int GetMaximalDecimalPrecision(bool displayMinutes, bool displaySeconds)
        {
            if (displaySeconds)
                return 2;
            if (displayMinutes)
                return 4;
            return 6;
        }



        internal static LatLonFormatDescription CreateNew(ILatLonPositionFormatSettings latLonSettings)
        {
            if (latLonSettings == null)
                throw new ArgumentNullException("latLonSettings");

            bool minute, second;
            // Each supported unit maps to the minute and second flags; any other unit throws.
            switch (latLonSettings.Unit)
            {
                case LatLonUnit.DegreesMinutesAndDecimalSeconds:
                    minute = true;
                    second = true;
                    break;
                case LatLonUnit.DegreesAndDecimalMinutes:
                    minute = true;
                    second = false;
                    break;
                case LatLonUnit.DecimalDegrees:
                    minute = false;
                    second = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("latLonSettings.Unit");
            }

            // A precision above the maximum is clamped, e.g. 5 with DegreesAndDecimalMinutes
            // becomes 4; a negative precision is not clamped, so the constructor throws.
            int validLatitudeLength = Math.Min(latLonSettings.DecimalPrecision, GetMaximalDecimalPrecision(minute, second));
            return new LatLonFormatDescription(latLonSettings.DisplayLeadingZeros, minute, second, latLonSettings.HemisphereFirst, validLatitudeLength);
        }
    }
}
