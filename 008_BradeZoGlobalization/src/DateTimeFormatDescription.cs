/*
 * Describes a date/time display format as a well-known format name, optionally followed by
 * ";"-separated extensions, and turns such text into immutable option fields and back with
 * ToString. Parse checks the text against a regex built from the well-known formats. It then takes
 * each known extension out of a FormatExtenderCollection and rejects the text if any value is
 * unrecognised or any extension is left over. Every pattern-based member passes the same stored
 * options to ExtractPatternFromCulture, which takes the culture's pattern for the format and
 * rewrites it step by step. PrivateFormatValue adds time-zone conversion and produces the full
 * text plus separate date and time texts, and SplitValue breaks formatted text back into
 * DateTimePart items with a similarly modified culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    public class DateTimeFormatDescription
    {
        /// <summary>
        /// Holds the matched well-known format name without its extensions; it and every option
        /// field are set only in constructors, so an instance never changes after creation.
        /// </summary>
        protected string Format { get; private set; }
        protected internal bool HasDatePart { get; private set; }
        protected internal bool HasTimePart { get; private set; }
        /// <summary>
        /// False whenever the format lacks a date or a time part, because the private constructor
        /// resets the ordering to NotSpecified in that case; TimeForcedToBeBeforeDate below behaves
        /// the same way.
        /// </summary>
        protected internal bool DateForcedToBeBeforeTime
        {
            get { return _PartsOrdering == PartsOrdering.ForceDateBeforeTime; }
        }
        protected internal bool TimeForcedToBeBeforeDate
        {
            get { return _PartsOrdering == PartsOrdering.ForceTimeBeforeDate; }
        }
        /// <summary>
        /// Each pair of boolean properties below reads one option field, and both members of a pair
        /// are false when that option is at its default, which is how ToString decides to leave the
        /// extension out.
        /// </summary>
        protected internal bool LeadingZerosAreAdded
        {
            get { return _LeadingZerosManagement == LeadingZerosManagement.Add; }
        }
        protected internal bool LeadingZerosAreRemoved
        {
            get { return _LeadingZerosManagement == LeadingZerosManagement.Remove; }
        }
        protected internal bool HoursAreForcedInRange0To23
        {
            get { return _HoursValueRange == HoursValueRange.ForceIn0To23; }
        }
        protected internal bool HoursAreForcedInRange1To12
        {
            get { return _HoursValueRange == HoursValueRange.ForceIn1To12; }
        }
        protected internal bool MonthDisplayIsForcedToName
        {
            get { return _MonthDisplay == MonthDisplay.UseName; }
        }
        protected internal bool MonthDisplayIsForcedToAbbreviatedName
        {
            get { return _MonthDisplay == MonthDisplay.UseAbbreviatedName; }
        }
        protected internal bool YearDisplayIsForcedToFull
        {
            get { return _YearDisplay == YearDisplay.Full; }
        }
        protected internal bool YearDisplayIsForcedToTwoDigits
        {
            get { return _YearDisplay == YearDisplay.TwoDigits; }
        }
        /// <summary>
        /// Time-zone options take effect only in PrivateFormatValue; ExtractPatternFromCulture
        /// never receives them, so they do not change patterns, month names or designators.
        /// </summary>
        protected internal bool ConvertToLocalTimeZone
        {
            get { return _TimeZoneManagement == TimeZoneManagement.UseLocalTimeZone; }
        }
        protected internal bool ConvertToUtcTimeZone
        {
            get { return _TimeZoneManagement == TimeZoneManagement.UseUtcTimeZone; }
        }
        #region Construction/Destruction
        /// <summary>
        /// Called only from Parse, after every option has been resolved to a non-null value.
        /// </summary>
        private DateTimeFormatDescription(
            string format,
            LeadingZerosManagement leadingZerosManagement,
            HoursValueRange hoursRange,
            MonthDisplay monthDisplay,
            YearDisplay yearDisplay,
            PartsOrdering partsOrdering,
            TimeZoneManagement timeZoneManagement)
        {
            Format = format;
            HasDatePart = format.HasDatePart();
            HasTimePart = format.HasTimePart();
            _LeadingZerosManagement = leadingZerosManagement;
            _HoursValueRange = hoursRange;
            _MonthDisplay = monthDisplay;
            _YearDisplay = yearDisplay;
            // Ordering only has meaning between two parts, so a date-only or time-only format
            // drops a PartsOrder extension here; ToString then omits it, so Parse(text).ToString()
            // can differ from text.
            _PartsOrdering = HasDatePart && HasTimePart ? partsOrdering : PartsOrdering.NotSpecified;
            _TimeZoneManagement = timeZoneManagement;
        }
        /// <summary>
        /// Lets derived classes be built straight from text; null gives ArgumentNullException
        /// rather than the FormatException Parse would throw, while any other invalid text surfaces
        /// Parse's FormatException.
        /// </summary>
        protected DateTimeFormatDescription(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // Parse returns a complete instance whose fields are copied one by one, so any new
            // option field must also be copied here or derived instances will keep its default.
            var temp = Parse(value);
            Format = temp.Format;
            HasDatePart = temp.HasDatePart;
            HasTimePart = temp.HasTimePart;
            _LeadingZerosManagement = temp._LeadingZerosManagement;
            _HoursValueRange = temp._HoursValueRange;
            _MonthDisplay = temp._MonthDisplay;
            _YearDisplay = temp._YearDisplay;
            _PartsOrdering = temp._PartsOrdering;
            _TimeZoneManagement = temp._TimeZoneManagement;
        }
        #endregion
        #region Operations
        /// <summary>
        /// Turns "&lt;format&gt;" or "&lt;format&gt;;&lt;extension&gt;;..." into an instance or
        /// throws FormatException. Null, empty, an unmatched format, an unknown extension key, an
        /// unrecognised extension value, an ISO format with any extension, and a universal-time
        /// format with TimeZone Local all end at the throw after the try block.
        /// </summary>
        public static DateTimeFormatDescription Parse(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    var match = _FormatRegex.Match(value);
                    if (match != null && match.Success)
                    {
                        var group = match.Groups["format"];
                        // The regex can succeed only with a non-empty format group, so this is a
                        // guard before the value is used.
                        if (group == null || !group.Success || String.IsNullOrEmpty(group.Value))
                        {
                            throw new FormatException(BradeZo.Globalization.Internal.ExceptionStrings.InvalidFormat);
                        }
                        var format = group.Value;
                        // Starts empty so the count check and lookups below work when the text has
                        // no extensions group.
                        var extensions = new FormatExtenderCollection();
                        group = match.Groups["extensions"];
                        if (group != null && group.Success)
                        {
                            extensions = FormatExtenderCollection.Parse(group.Value);
                        }
                        // ISO formats accept no extensions at all; with any extension present this
                        // block is skipped and the text is rejected.
                        if (extensions.Count == 0 || !format.IsIsoFormat())
                        {
                            // Extract "displayleadingzeros" extension.
                            var leadingZerosManagement = (LeadingZerosManagement?)null;
                            var lzeKey = LEADING_ZEROS;
                            var lze = extensions.Get(lzeKey);
                            // Each option is a nullable that starts null: a missing extension sets
                            // the default, a recognised value sets that value, and an unrecognised
                            // value leaves it null so the final check rejects the text.
                            if (lze == null)
                            {
                                leadingZerosManagement = LeadingZerosManagement.DontCare;
                            }
                            else
                            {
                                // ToString writes "Yes" and "No", so reading its output back
                                // relies on IsValueEqualTo matching those spellings against "yes"
                                // and "no"; the same holds for the month and year values below.
                                if (lze.IsValueEqualTo("yes"))
                                {
                                    leadingZerosManagement = LeadingZerosManagement.Add;
                                }
                                else if (lze.IsValueEqualTo("no"))
                                {
                                    leadingZerosManagement = LeadingZerosManagement.Remove;
                                }
                                // The entry is removed whether or not its value was recognised, so
                                // whatever remains after all six lookups is an unknown key.
                                extensions.Remove(lze);
                            }
                            // Extract "forcehoursinrange" extension.
                            var hoursRange = (HoursValueRange?)null;
                            var fhirKey = FORCE_HOURS_IN_RANGE;
                            var fhir = extensions.Get(fhirKey);
                            if (fhir == null)
                            {
                                hoursRange = HoursValueRange.NotSpecified;
                            }
                            else
                            {
                                // Only bounds of exactly 1 and 12, or 0 and 23, from
                                // GetMinValueInRange(0) and GetMaxValueInRange(0) are accepted;
                                // bounds of 0 and 12, for example, leave hoursRange null and the
                                // text is rejected.
                                var fhirRange = BradeZo.Globalization.Internal.Range.Parse(fhir.Value);
                                if (fhirRange.GetMinValueInRange(0) == 1 && fhirRange.GetMaxValueInRange(0) == 12)
                                {
                                    hoursRange = HoursValueRange.ForceIn1To12;
                                }
                                else if (fhirRange.GetMinValueInRange(0) == 0 && fhirRange.GetMaxValueInRange(0) == 23)
                                {
                                    hoursRange = HoursValueRange.ForceIn0To23;
                                }
                                extensions.Remove(fhir);
                            }
                            // Extract "monthdisplay" extension.
                            var monthDisplay = (MonthDisplay?)null;
                            var monthDisplayKey = MONTH_DISPLAY;
                            var monthDisplayValue = extensions.Get(monthDisplayKey);
                            if (monthDisplayValue == null)
                            {
                                monthDisplay = MonthDisplay.NotSpecified;
                            }
                            else
                            {
                                if (monthDisplayValue.IsValueEqualTo("name"))
                                {
                                    monthDisplay = MonthDisplay.UseName;
                                }
                                else if (monthDisplayValue.IsValueEqualTo("abbreviatedname"))
                                {
                                    monthDisplay = MonthDisplay.UseAbbreviatedName;
                                }
                                extensions.Remove(monthDisplayValue);
                            }
                            // Extract "yeardisplay" extension.
                            var yearDisplay = (YearDisplay?)null;
                            var yearDisplayKey = YEAR_DISPLAY;
                            var yearDisplayValue = extensions.Get(yearDisplayKey);
                            if (yearDisplayValue == null)
                            {
                                yearDisplay = YearDisplay.NotSpecified;
                            }
                            else
                            {
                                if (yearDisplayValue.IsValueEqualTo("full"))
                                {
                                    yearDisplay = YearDisplay.Full;
                                }
                                else if (yearDisplayValue.IsValueEqualTo("twodigits"))
                                {
                                    yearDisplay = YearDisplay.TwoDigits;
                                }
                                extensions.Remove(yearDisplayValue);
                            }
                            // Extract "partsorder" extension.
                            var order = (PartsOrdering?)null;
                            var orderKey = DATE_TIME_PARTS_ORDER;
                            var orderValue = extensions.Get(orderKey);
                            if (orderValue == null)
                            {
                                order = PartsOrdering.NotSpecified;
                            }
                            else
                            {
                                if (orderValue.IsValueEqualTo("TimeBeforeDate"))
                                {
                                    order = PartsOrdering.ForceTimeBeforeDate;
                                }
                                else if (orderValue.IsValueEqualTo("DateBeforeTime"))
                                {
                                    order = PartsOrdering.ForceDateBeforeTime;
                                }
                                extensions.Remove(orderValue);
                            }
                            // Extract "timezone" extension.
                            var timeZone = (TimeZoneManagement?)null;
                            var timeZoneKey = TIME_ZONE;
                            var timeZoneValue = extensions.Get(timeZoneKey);
                            if (timeZoneValue == null)
                            {
                                timeZone = TimeZoneManagement.NotSpecified;
                            }
                            else
                            {
                                if (timeZoneValue.IsValueEqualTo("UTC"))
                                {
                                    timeZone = TimeZoneManagement.UseUtcTimeZone;
                                }
                                else if (timeZoneValue.IsValueEqualTo("Local"))
                                {
                                    timeZone = TimeZoneManagement.UseLocalTimeZone;
                                }
                                extensions.Remove(timeZoneValue);
                            }
                            // All six options must be resolved and nothing may be left over; any
                            // null option or remaining extension falls through to the
                            // FormatException at the end.
                            if (
                                leadingZerosManagement.HasValue &&
                                hoursRange.HasValue &&
                                monthDisplay.HasValue &&
                                yearDisplay.HasValue &&
                                order.HasValue &&
                                timeZone.HasValue &&
                                extensions.Count == 0)
                            {
                                // A universal-time format already converts to UTC in
                                // PrivateFormatValue, so pairing it with TimeZone Local is
                                // rejected, while TimeZone UTC or no TimeZone is accepted.
                                if (!format.IsUniversalTimeFormat() || timeZone.Value != TimeZoneManagement.UseLocalTimeZone)
                                {
                                    return new DateTimeFormatDescription(
                                        format,
                                        leadingZerosManagement.Value,
                                        hoursRange.Value,
                                        monthDisplay.Value,
                                        yearDisplay.Value,
                                        order.Value,
                                        timeZone.Value);
                                }
                            }
                        }
                    }
                }
                catch (FormatException)
                {
                    // FormatExceptions raised above pass through unchanged; any other failure from
                    // the regex, extension parsing or Range.Parse is wrapped below with the
                    // original as inner exception, so callers only need to catch FormatException.
                    throw;
                }
                catch (Exception exception)
                {
                    throw new FormatException(BradeZo.Globalization.Internal.ExceptionStrings.InvalidFormat, exception);
                }
            }
            throw new FormatException(BradeZo.Globalization.Internal.ExceptionStrings.InvalidFormat);
        }
        /// <summary>
        /// Rebuilds text from Format plus one ";"-prefixed extension per non-default option, in a
        /// fixed order: leading zeros, hours range, month, year, parts order, time zone. An
        /// instance with only UTC set, for example, gives Format followed by ";" and the TimeZone
        /// extension built by FormatExtender.BuildString.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder(Format);
            if (LeadingZerosAreAdded || LeadingZerosAreRemoved)
            {
                builder.Append(";");
                builder.Append(FormatExtender.BuildString(LEADING_ZEROS, LeadingZerosAreAdded ? "Yes" : "No"));
            }
            if (HoursAreForcedInRange0To23 || HoursAreForcedInRange1To12)
            {
                builder.Append(";");
                // Only the two ranges Parse accepts can be written, so Range.Parse must read this
                // ToString output back as bounds 0–23 or 1–12.
                var forcedRange = HoursAreForcedInRange0To23 ? new BradeZo.Globalization.Internal.Range(0, 23, true, true) : new BradeZo.Globalization.Internal.Range(1, 12, true, true);
                builder.Append(FormatExtender.BuildString(FORCE_HOURS_IN_RANGE, forcedRange.ToString()));
            }
            if (MonthDisplayIsForcedToName || MonthDisplayIsForcedToAbbreviatedName)
            {
                builder.Append(";");
                builder.Append(FormatExtender.BuildString(MONTH_DISPLAY, MonthDisplayIsForcedToName ? "Name" : "AbbreviatedName"));
            }
            if (YearDisplayIsForcedToFull || YearDisplayIsForcedToTwoDigits)
            {
                builder.Append(";");
                builder.Append(FormatExtender.BuildString(YEAR_DISPLAY, YearDisplayIsForcedToFull ? "Full" : "TwoDigits"));
            }
            if (TimeForcedToBeBeforeDate || DateForcedToBeBeforeTime)
            {
                builder.Append(";");
                var value = DateForcedToBeBeforeTime ? "DateBeforeTime" : "TimeBeforeDate";
                builder.Append(FormatExtender.BuildString(DATE_TIME_PARTS_ORDER, value));
            }
            if (ConvertToLocalTimeZone || ConvertToUtcTimeZone)
            {
                builder.Append(";");
                builder.Append(FormatExtender.BuildString(TIME_ZONE, ConvertToUtcTimeZone ? "UTC" : "Local"));
            }
            return builder.ToString();
        }
        /// <summary>
        /// Gives the culture's pattern for Format after the leading-zero, hour, month, year and
        /// ordering adjustments; the time-zone option has no effect on it.
        /// </summary>
        protected internal string GetPattern(CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            return ExtractPatternFromCulture(
                Format,
                _LeadingZerosManagement,
                _HoursValueRange,
                _MonthDisplay,
                _YearDisplay,
                _PartsOrdering,
                culture);
        }
        /// <summary>
        /// Returns the texts a month field can show for this format in the culture: full names,
        /// abbreviated names or numbers as strings. A forced name choice on a format with a date
        /// part is used directly; otherwise the month display is read from the adjusted pattern.
        /// </summary>
        protected internal IList<string> GetMonthNames(CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            var monthDisplay = (DateTimePartId?)null;
            if (HasDatePart && MonthDisplayIsForcedToName)
            {
                monthDisplay = DateTimePartId.MonthFullName;
            }
            else if (HasDatePart && MonthDisplayIsForcedToAbbreviatedName)
            {
                monthDisplay = DateTimePartId.MonthAbbreviatedName;
            }
            else
            {
                monthDisplay = ExtractPatternFromCulture(
                    Format, 
                    _LeadingZerosManagement, 
                    _HoursValueRange, 
                    _MonthDisplay, 
                    _YearDisplay, 
                    _PartsOrdering,
                    culture).GetMonthDisplay();
            }
            if (monthDisplay.HasValue)
            {
                switch (monthDisplay.Value)
                {
                    case DateTimePartId.MonthAbbreviatedName:
                        return culture.DateTimeFormat.GetNames(BradeZo.Globalization.Internal.DateTimeFormatInfoNames.AbbreviatedMonthNames);
                    case DateTimePartId.MonthFullName:
                        return culture.DateTimeFormat.GetNames(BradeZo.Globalization.Internal.DateTimeFormatInfoNames.MonthNames);
                    case DateTimePartId.MonthNumber:
                        // The numbers follow the length of the culture's month-name list, one per
                        // entry, producing "1", "2" and so on, each formatted with the culture.
                        var monthNames = culture.DateTimeFormat.GetNames(BradeZo.Globalization.Internal.DateTimeFormatInfoNames.MonthNames);
                        var numbers = new List<string>();
                        for (var month = 0; month < monthNames.Length; ++month)
                        {
                            numbers.Add((month + 1).ToString(culture));
                        }
                        return numbers;
                }
            }
            // Reached when the pattern has no month, or GetMonthDisplay returns an id other than
            // the three month ids.
            return new string[0];
        }
        /// <summary>
        /// Returns the culture's AM/PM designators only when the format has a time part and either
        /// hours are forced to 1–12 or the adjusted pattern contains designators. Short-circuit
        /// evaluation skips building the pattern when hours are forced; every other case gives an
        /// empty array.
        /// </summary>
        protected internal IList<string> GetAmPmDesignators(CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            if (HasTimePart && 
                (HoursAreForcedInRange1To12 ||
                ExtractPatternFromCulture(
                    Format,
                    _LeadingZerosManagement,
                    _HoursValueRange,
                    _MonthDisplay,
                    _YearDisplay,
                    _PartsOrdering,
                    culture).HasAMPMDesignators()))
            {
                return culture.DateTimeFormat.GetNames(BradeZo.Globalization.Internal.DateTimeFormatInfoNames.AMPMDesignators);
            }
            return new string[0];
        }
        /// <summary>
        /// Breaks text produced by formatting back into DateTimePart items using the same adjusted
        /// pattern. ISO formats switch to the invariant culture first, as PrivateFormatValue does,
        /// and splitting applies the AmPmDesignators culture modification that formatting also
        /// applies.
        /// </summary>
        protected IList<DateTimePart> SplitValue(string formattedValueToSplit, CultureInfo culture)
        {
            if (formattedValueToSplit == null)
            {
                throw new ArgumentNullException("formattedValueToSplit");
            }
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            if (Format.IsIsoFormat())
            {
                culture = CultureInfo.InvariantCulture;
            }
            var pattern = ExtractPatternFromCulture(
                Format,
                _LeadingZerosManagement,
                _HoursValueRange,
                _MonthDisplay,
                _YearDisplay,
                _PartsOrdering,
                culture);
            return formattedValueToSplit.SplitValue(pattern, culture.ModifyCulture(CultureModification.AmPmDesignators));
        }
        protected IList<DateTimePart> SplitPattern(CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            return ExtractPatternFromCulture(Format, _LeadingZerosManagement, _HoursValueRange, _MonthDisplay, _YearDisplay, _PartsOrdering, culture).SplitPattern();
        }
        /// <summary>
        /// Returns null unless the format has both parts; a forced ordering wins over the culture,
        /// otherwise the order is read from the adjusted pattern.
        /// </summary>
        protected DateTimeOrder? GetDateTimeOrder(CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            if (!HasDatePart || !HasTimePart)
            {
                return null;
            }
            if (_PartsOrdering == PartsOrdering.ForceTimeBeforeDate)
            {
                return DateTimeOrder.TimeBeforeDate;
            }
            if (_PartsOrdering == PartsOrdering.ForceDateBeforeTime)
            {
                return DateTimeOrder.DateBeforeTime;
            }
            return ExtractPatternFromCulture(Format, _LeadingZerosManagement, _HoursValueRange, _MonthDisplay, _YearDisplay, _PartsOrdering, culture).GetDateTimeOrder();
        }
        /// <summary>
        /// Keeps only the complete text and discards the separate date and time outputs.
        /// </summary>
        internal string FormatValue(DateTime value, CultureInfo culture)
        {
            string firstPart;
            string secondPart;
            string full;
            PrivateFormatValue(
                Format,
                _LeadingZerosManagement,
                _HoursValueRange,
                _MonthDisplay,
                _YearDisplay,
                _PartsOrdering,
                _TimeZoneManagement,
                value,
                culture,
                out firstPart,
                out secondPart,
                out full);
            return full;
        }
        /// <summary>
        /// Returns the date text and the time text as separate strings and leaves out whichever the
        /// pattern lacks, so a date-only pattern gives a one-element array; the full text is not
        /// included.
        /// </summary>
        internal string[] FormatValues(DateTime value, CultureInfo culture)
        {
            string firstPart;
            string secondPart;
            string full;
            PrivateFormatValue(
                Format,
                _LeadingZerosManagement,
                _HoursValueRange,
                _MonthDisplay,
                _YearDisplay,
                _PartsOrdering,
                _TimeZoneManagement,
                value,
                culture,
                out firstPart,
                out secondPart,
                out full);
            return (new[]
            {
                firstPart,
                secondPart
            })
            .Where(s => s != null)
            .ToArray();
        }
        /// <summary>
        /// Formats and then splits with the same culture, so the parts describe exactly what
        /// FormatValue produced.
        /// </summary>
        internal IList<DateTimePart> FormatParts(DateTime value, CultureInfo culture)
        {
            var formattedValue = FormatValue(value, culture);
            return SplitValue(formattedValue, culture);
        }
        /// <summary>
        /// Shared worker for FormatValue and FormatValues; all three outputs are formatted from the
        /// same converted value.
        /// </summary>
        private static void PrivateFormatValue(
            string format,
            LeadingZerosManagement leadingZerosManagement,
            HoursValueRange hoursValueRange,
            MonthDisplay monthDisplay,
            YearDisplay yearDisplay,
            PartsOrdering partsOrdering,
            TimeZoneManagement timeZoneManagement,
            DateTime value,
            CultureInfo culture,
            out string firstPart,
            out string secondPart,
            out string full)
        {
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            try
            {
                // A universal-time format or TimeZone UTC converts to UTC; otherwise TimeZone
                // Local converts to local time; otherwise the value is used as given.
                // DateTime.ToUniversalTime treats an Unspecified kind as local and ToLocalTime
                // treats it as UTC, so the value's Kind decides the shift.
                if (format.IsUniversalTimeFormat() || timeZoneManagement == TimeZoneManagement.UseUtcTimeZone)
                {
                    value = value.ToUniversalTime();
                }
                else if (timeZoneManagement == TimeZoneManagement.UseLocalTimeZone)
                {
                    value = value.ToLocalTime();
                }
                var pattern = ExtractPatternFromCulture(
                    format,
                    leadingZerosManagement,
                    hoursValueRange,
                    monthDisplay,
                    yearDisplay,
                    partsOrdering,
                    culture);
                string datePattern;
                string timePattern;
                // The split is taken from the adjusted culture pattern before the ISO replacement
                // below, so for ISO formats the date and time texts still come from that pattern
                // while the full text uses the raw format.
                pattern.SplitDateAndTime(out datePattern, out timePattern);
                // The pattern was taken from the unmodified culture; only the formatting steps
                // below use the modified one.
                culture = culture.ModifyCulture(CultureModification.AmPmDesignators);
                if (format.IsIsoFormat())
                {
                    // ISO output does not depend on the culture: the invariant culture replaces
                    // the modified one, and the format string itself becomes the pattern for the
                    // full text.
                    culture = CultureInfo.InvariantCulture;
                    pattern = format;
                }
                // A null date or time pattern means that part is absent and its output stays null,
                // which FormatValues filters out.
                firstPart = datePattern != null ? value.ToString(datePattern, culture) : null;
                secondPart = timePattern != null ? value.ToString(timePattern, culture) : null;
                full = value.ToString(pattern, culture);
            }
            catch (FormatException)
            {
                throw;
            }
            catch (ArgumentException)
            {
                // ArgumentException also covers ArgumentNullException and
                // ArgumentOutOfRangeException, so these pass through unchanged while any other
                // failure is wrapped in FormatException.
                throw;
            }
            catch (Exception exception)
            {
                throw new FormatException(BradeZo.Globalization.Internal.ExceptionStrings.InvalidFormat, exception);
            }
        }
        #endregion
        #region Utilities
        /// <summary>
        /// Asks the culture's DateTimeFormat for the pattern of format, then applies each
        /// non-default option in a fixed order: leading zeros, hour range, month, year, parts
        /// order. Each step works on the previous step's result, and defaults leave the culture's
        /// pattern untouched.
        /// </summary>
        private static string ExtractPatternFromCulture(
            string format, 
            LeadingZerosManagement leadingZerosManagement, 
            HoursValueRange hoursValueRange, 
            MonthDisplay monthDisplay, 
            YearDisplay yearDisplay,
            PartsOrdering partsOrdering,
            CultureInfo culture)
        {
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            var pattern = culture.DateTimeFormat.GetPattern(format);
            if (leadingZerosManagement == LeadingZerosManagement.Add)
            {
                pattern = pattern.AddLeadingZeros();
            }
            else if (leadingZerosManagement == LeadingZerosManagement.Remove)
            {
                pattern = pattern.RemoveLeadingZeros();
            }
            if (hoursValueRange == HoursValueRange.ForceIn0To23)
            {
                pattern = pattern.SetHourRange0To23();
            }
            else if (hoursValueRange == HoursValueRange.ForceIn1To12)
            {
                pattern = pattern.SetHourRange1To12(true);
            }
            if (monthDisplay == MonthDisplay.UseName)
            {
                pattern = pattern.ForceMonthName();
            }
            else if (monthDisplay == MonthDisplay.UseAbbreviatedName)
            {
                pattern = pattern.ForceMonthAbbreviatedName();
            }
            if (yearDisplay == YearDisplay.Full)
            {
                pattern = pattern.ForceYearFullFormat();
            }
            else if (yearDisplay == YearDisplay.TwoDigits)
            {
                pattern = pattern.ForceYearTwoDigitsFormat();
            }
            if (partsOrdering == PartsOrdering.ForceDateBeforeTime)
            {
                pattern = pattern.ForceDateBeforeTime();
            }
            else if (partsOrdering == PartsOrdering.ForceTimeBeforeDate)
            {
                pattern = pattern.ForceTimeBeforeDate();
            }
            return pattern;
        }
        /// <summary>
        /// Builds the anchored regex for the static field once: the well-known formats joined with
        /// "|" make up the format group, and the optional extensions group is ";" followed by one
        /// or more characters other than NUL.
        /// </summary>
        private static Regex InitializeFormatRegex()
        {
            var sb = new StringBuilder();
            foreach (var item in DateTimeFormatInfoToolbox.GetWellKnownFormats())
            {
                sb.Append(item);
                sb.Append("|");
            }
            // ToString(0, Length - 1) drops the trailing "|", so at least one well-known format is
            // required; the ^ and $ anchors mean the format must be the whole text or be followed
            // directly by ";".
            return new Regex(String.Format(CultureInfo.InvariantCulture, @"^(?<format>{0})(?<extensions>[;][^\x00]+)?$", sb.ToString(0, sb.Length - 1)));
        }
        /// <summary>
        /// Extension keys shared by Parse and ToString, so both sides read and write the same
        /// names.
        /// </summary>
        private const string LEADING_ZEROS = "DisplayLeadingZeros";
        private const string FORCE_HOURS_IN_RANGE = "ForceHoursInRange";
        private const string MONTH_DISPLAY = "MonthDisplay";
        private const string YEAR_DISPLAY = "YearDisplay";
        private const string DATE_TIME_PARTS_ORDER = "PartsOrder";
        private const string TIME_ZONE = "TimeZone";
        private static readonly Regex _FormatRegex = InitializeFormatRegex();
        /// <summary>
        /// Set only in constructors; these are the parsed options that every pattern-based member
        /// passes on to ExtractPatternFromCulture or PrivateFormatValue.
        /// </summary>
        private readonly LeadingZerosManagement _LeadingZerosManagement;
        private readonly HoursValueRange _HoursValueRange;
        private readonly MonthDisplay _MonthDisplay;
        private readonly YearDisplay _YearDisplay;
        private readonly PartsOrdering _PartsOrdering;
        private readonly TimeZoneManagement _TimeZoneManagement;
        private enum HoursValueRange
        {
            NotSpecified = 0,       // Hours as is.
            ForceIn1To12 = 1,       // Hours are forced to be in range 1 to 12 with an AM/PM designator (Hh tt).
            ForceIn0To23 = 2        // Hours are forced to be in range 0 to 23 (HH).
        }
        private enum LeadingZerosManagement
        {
            DontCare = 0,           // Do not care about leading zeros.
            Add = 1,                // Add leading zeros.
            Remove = 2              // Remove leading zeros.
        }
        private enum MonthDisplay
        {
            NotSpecified = 0,       // Months are displayed as in the culture pattern.
            UseName = 1,            // Month are displayed using their names.
            UseAbbreviatedName = 2  // Month are displayed using their abbreviated names.
        }
        /// <summary>
        /// Kept only when the format has both a date and a time part; the private constructor
        /// stores NotSpecified otherwise.
        /// </summary>
        private enum PartsOrdering
        {
            NotSpecified = 0,
            ForceTimeBeforeDate = 1,
            ForceDateBeforeTime = 2
        }
        /// <summary>
        /// Applied only when formatting values; a universal-time format converts to UTC whatever
        /// this option holds.
        /// </summary>
        private enum TimeZoneManagement
        {
            NotSpecified = 0,
            UseLocalTimeZone = 1,
            UseUtcTimeZone = 2
        }
        private enum YearDisplay
        {
            NotSpecified = 0,       // Years are displayed as in the culture pattern.
            Full = 1,               // Year are displayed in full format (4 characters).
            TwoDigits = 2           // Year are displayed in short format (2 characters).
        }
        #endregion
    }
}
