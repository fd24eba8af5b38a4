using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BradeZo.Globalization.Internal
{
    /// <summary>
    /// Rewrites .NET custom date/time format patterns and splits patterns or formatted values into
    /// their parts. Every operation finds parts through the per-part regexes in _PartsIdsMetadata,
    /// so a change to one regex affects all of them.
    /// </summary>
    internal static class DateTimePatternToolbox
    {
        /// <summary>
        /// Add leading zeros to single character parts
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string AddLeadingZeros(this string pattern)
        {
            // The year regex takes "yyyy", "yy" or a lone "y", so every year form becomes "yyyy".
            // For example "d/M/yy" becomes "d/M/yyyy" after this line.
            pattern = _PartsIdsMetadata[DateTimePartId.Year].Regex.Replace(pattern, "yyyy");
            pattern = _PartsIdsMetadata[DateTimePartId.MonthNumber].Regex.Replace(pattern, "MM");
            pattern = _PartsIdsMetadata[DateTimePartId.DayNumber].Regex.Replace(pattern, "dd");
            // The hour placeholders are case-sensitive, so 24-hour "H" and 12-hour "h" each keep
            // their own clock. The Hour entry ignores case and would merge them.
            pattern = _PartsIdsMetadata[PartId_On24].Regex.Replace(pattern, "HH");
            pattern = _PartsIdsMetadata[PartId_On12].Regex.Replace(pattern, "hh");
            pattern = _PartsIdsMetadata[DateTimePartId.Minute].Regex.Replace(pattern, "mm");
            pattern = _PartsIdsMetadata[DateTimePartId.Second].Regex.Replace(pattern, "ss");
            return pattern;
        }//AddLeadingZeros

        /// <summary>
        /// Remove leading zeros from all parts
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string RemoveLeadingZeros(this string pattern)
        {
            // Only month numbers, days and hours are shortened; years, minutes and seconds keep
            // their width. "MM" becomes "M", while "MMM" and "MMMM" are untouched because the
            // MonthNumber regex rejects a third M on either side.
            pattern = _PartsIdsMetadata[DateTimePartId.MonthNumber].Regex.Replace(pattern, "M");
            pattern = _PartsIdsMetadata[DateTimePartId.DayNumber].Regex.Replace(pattern, "d");
            pattern = _PartsIdsMetadata[PartId_On24].Regex.Replace(pattern, "H");
            pattern = _PartsIdsMetadata[PartId_On12].Regex.Replace(pattern, "h");
            return pattern;
        }//RemoveLeadingZeros

        /// <summary>
        /// Set the hour range 0 to 23
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string SetHourRange0To23(this string pattern)
        {
            return ChangeHourRange(pattern, false, false);
        }//SetHourRange0To23

        /// <summary>
        /// Set the hour range 1 to 12
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        /// <param name="fullAMPMDesignator">append "tt" to the pattern or append "t" only</param>
        internal static string SetHourRange1To12(this string pattern, bool fullAMPMDesignator)
        {
            return ChangeHourRange(pattern, true, fullAMPMDesignator);
        }//SetHourRange1To12

        /// <summary>
        /// If month number or month full name, keep the same format but switch to month abbreviated name
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string ForceMonthAbbreviatedName(this string pattern)
        {
            return ChangeMonthDisplay(pattern, false);
        }//ForceMonthAbbreviatedName

        /// <summary>
        /// If month number or month abbreviated name, keep the same format but switch to month full name
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string ForceMonthName(this string pattern)
        {
            return ChangeMonthDisplay(pattern, true);
        }//ForceMonthName

        /// <summary>
        /// Force year to be displayed with the full year representation
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string ForceYearFullFormat(this string pattern)
        {
            return ChangeYearDisplay(pattern, true);
        }//ForceYearFullFormat

        /// <summary>
        /// Force year to be displayed with the two-digits short representation
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string ForceYearTwoDigitsFormat(this string pattern)
        {
            return ChangeYearDisplay(pattern, false);
        }//ForceYearTwoDigitsFormat

        /// <summary>
        /// Force the parts order, if any date part and time part are separated, have the date part(s) first
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string ForceDateBeforeTime(this string pattern)
        {
            return ChangePartsOrder(pattern, true);
        }//ForceDateBeforeTime

        /// <summary>
        /// Force the parts order, if any date part and time part are separated, have the time part(s) first
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static string ForceTimeBeforeDate(this string pattern)
        {
            return ChangePartsOrder(pattern, false);
        }//ForceTimeBeforeDate

        /// <summary>
        /// Get the part id of the first month part in the pattern
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        /// <returns>id of the month part, null if there is no month part</returns>
        internal static DateTimePartId? GetMonthDisplay(this string pattern)
        {
            // The order of the checks decides which kind is reported when a pattern holds more
            // than one month form. The number form wins over the full name, and the full name over
            // the abbreviation.
            if (_PartsIdsMetadata[DateTimePartId.MonthNumber].Regex.IsMatch(pattern))
            {
                return DateTimePartId.MonthNumber;
            }
            else if (_PartsIdsMetadata[DateTimePartId.MonthFullName].Regex.IsMatch(pattern))
            {
                return DateTimePartId.MonthFullName;
            }
            else if (_PartsIdsMetadata[DateTimePartId.MonthAbbreviatedName].Regex.IsMatch(pattern))
            {
                return DateTimePartId.MonthAbbreviatedName;
            }//if-else-if*3
            //else
            return null;
        }//GetMonthDisplay

        /// <summary>
        /// Check if the pattern contains the AM or PM designator
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        /// <returns></returns>
        internal static bool HasAMPMDesignators(this string pattern)
        {
            return _PartsIdsMetadata[DateTimePartId.AmPmDesignator].Regex.IsMatch(pattern);
        }//HasAMPMDesignators

        /// <summary>
        /// Check if the part id is a value related to a date part
        /// </summary>
        /// <param name="id">a member of the DateTimePartId enum</param>
        internal static bool IsDatePart(this DateTimePartId id)
        {
            PartIdMetadata metadata;
            // An id with no metadata, such as the negative placeholders or an enum member never
            // registered, counts as neither a date part nor a time part.
            return (_PartsIdsMetadata.TryGetValue(id, out metadata) && metadata.IsDatePart);

        }//IsDatePart

        /// <summary>
        /// Check if the part id is a value related to a time part
        /// </summary>
        /// <param name="id">a member of the DateTimePartId enum</param>
        internal static bool IsTimePart(this DateTimePartId id)
        {
            PartIdMetadata metadata;
            // IsTimePart is the negation of IsDatePart only for registered ids; unregistered ids
            // fall through to false here as well.
            return (_PartsIdsMetadata.TryGetValue(id, out metadata) && metadata.IsTimePart);
        }//IsTimePart


        /// <summary>
        /// Split the pattern into a set of DateTimePart
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static IList<DateTimePart> SplitPattern(this string pattern)
        {
            // A pattern in which no part is recognized throws ArgumentOutOfRangeException when
            // ids[Count - 1] is read below.
            if (pattern == null)
                throw new ArgumentNullException("pattern");
            //else

            List<DateTimePart> ret = new List<DateTimePart>();
            IList<PartIdMatch> ids = GetLeftToRightOrderedParts(pattern);

            for (int i = 0; i < ids.Count; i++)
            {
                PartIdMatch part = ids[i];

                // Only the literal text between two recognized parts is emitted, with quotes
                // stripped but the quoted text kept. For example "HH 'h' mm" yields HH, " h ", mm.
                if (i >= 1)
                {
                    PartIdMatch previousPart = ids[(i - 1)];
                    int previousExpectedIndex = previousPart.Start + previousPart.Length;
                    int length = part.Start - previousExpectedIndex;
                    if (length > 0)
                    {
                        string unknownPart = pattern.Substring(previousExpectedIndex, length);
                        ret.Add(new DateTimePart(RemoveQuotes(unknownPart, false)));
                    }//if
                }//if

                ret.Add(new DateTimePart(part.Capture, part.Id));
            }//for_i

            // Trailing literal text is kept only if something remains after quote removal. A bare
            // "''" therefore adds nothing.
            if (ids[(ids.Count - 1)].Start + ids[(ids.Count - 1)].Length < pattern.Length)
            {
                string unknownPart = pattern.Substring(ids[(ids.Count - 1)].Start + ids[(ids.Count - 1)].Length);
                unknownPart = RemoveQuotes(unknownPart, false);
                if (!String.IsNullOrEmpty(unknownPart))
                {
                    ret.Add(new DateTimePart(unknownPart));
                }//if
            }//if

            return ret;
        }//SplitPattern

        /// <summary>
        /// Split the date part and the time part
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        /// <param name="firstPattern">output</param>
        /// <param name="secondPattern">output</param>
        internal static void SplitDateAndTime(this string pattern, out string firstPattern, out string secondPattern)
        {
            if (pattern == null)
                throw new ArgumentNullException("pattern");
            //else

            bool? dateBeforeTime;
            SplitDateAndTimeAndGetPartsOrder(pattern, out firstPattern, out secondPattern, out dateBeforeTime);
        }//SplitDateAndTime

        /// <summary>
        /// Get the DateTimeOrder from the pattern
        /// </summary>
        /// <param name="pattern">a xaml xshared pattern</param>
        internal static DateTimeOrder GetDateTimeOrder(this string pattern)
        {
            if (pattern == null)
                throw new ArgumentNullException("pattern");
            //else

            bool? dateBeforeTime;
            string dummy;
            // The same variable is passed for both outputs because only the order is needed here.
            SplitDateAndTimeAndGetPartsOrder(pattern, out dummy, out dummy, out dateBeforeTime);

            // A pattern that lacks either a date part or a time part has no order, and is rejected
            // with the pattern itself as the exception's parameter name.
            if (!dateBeforeTime.HasValue)
                throw new ArgumentOutOfRangeException(pattern);
            //else
            return dateBeforeTime.Value ? DateTimeOrder.DateBeforeTime : DateTimeOrder.TimeBeforeDate;
        }//GetDateTimeOrder


        /// <summary>
        /// Split the formatted value, using an expected pattern and culture
        /// </summary>
        /// <param name="formattedValueToSplit">formatted value to split</param>
        /// <exception cref="System.ArgumentOutOfRangeException">If the formatted value to split does not strictly corresponds to the pattern and culture informations</exception>
        internal static IList<DateTimePart> SplitValue(this string formattedValueToSplit, string pattern, CultureInfo culture)
        {
            if (formattedValueToSplit == null)
                throw new ArgumentNullException("formattedValueToSplit");
            if (culture == null)
                throw new ArgumentNullException("culture");
            //else
            try
            {
                // Quoted literals in the value are dropped before matching, so they can never be
                // taken for a number or a name.
                string remainingFormattedValueToSplit = RemoveQuotes(formattedValueToSplit, true);

                IList<PartIdMatch> ids = GetLeftToRightOrderedParts(pattern);

                List<DateTimePart> ret = new List<DateTimePart>();

                // Parts are consumed strictly left to right. Each match starts on what remains
                // after the previous capture, so the pattern's part order must equal the order in
                // the value.
                foreach (PartIdMatch idMatch in ids)
                {
                    // Numeric parts use a greedy \d+, so the digits of one part must be separated
                    // from the next part's digits by something non-numeric.
                    Regex regexToCaptureFormattedPart = GetRegexToCaptureFormattedPart(_PartsIdsMetadata[idMatch.Id], culture);
                    Match match = regexToCaptureFormattedPart.Match(remainingFormattedValueToSplit);
                    if (match == null || !match.Success || match.Captures == null || match.Captures.Count == 0)
                        throw new ArgumentOutOfRangeException("formattedValueToSplit");
                    //else

                    Group group = match.Groups["capture"];
                    if (group == null || !group.Success || String.IsNullOrEmpty(group.Value))
                        throw new ArgumentOutOfRangeException("formattedValueToSplit");
                    //else

                    if (group.Index > 0)
                    {
                        string unknownPart = remainingFormattedValueToSplit.Substring(0, group.Index);
                        ret.Add(new DateTimePart(RemoveQuotes(unknownPart, false)));
                    }//if

                    ret.Add(new DateTimePart(group.Value, idMatch.Id));
                    // Everything up to and including the capture is cut off. Text before the
                    // capture was already emitted as an unknown part above.
                    remainingFormattedValueToSplit = remainingFormattedValueToSplit.Substring(group.Index + group.Length);

                }//for_each

                if (remainingFormattedValueToSplit.Length > 0)
                {
                    string unknownPart = RemoveQuotes(remainingFormattedValueToSplit, false);
                    if (!String.IsNullOrEmpty(unknownPart))
                    {
                        ret.Add(new DateTimePart(unknownPart));
                    }//if
                }//if

                return ret;

            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException("formattedValueToSplit");
            }

        }//SplitValue



        private static Dictionary<DateTimePartId, PartIdMetadata> InitializePartsIdsMetadata()
        {
            try
            {
                Dictionary<DateTimePartId, PartIdMetadata> ret = new Dictionary<DateTimePartId, PartIdMetadata>();

                // isNumeric is derived from the absence of a names list. The PartIdMetadata
                // constructor enforces that pairing, so a wrong combination fails the whole static
                // initialization.
                Action<DateTimePartId, bool, DateTimeFormatInfoNames?, string> addToDictionary =
                    delegate(DateTimePartId id, bool isADatePart, DateTimeFormatInfoNames? names, string regex)
                    {
                        PartIdMetadata metadata = new PartIdMetadata(
                            (names == null), //isNumeric
                            isADatePart,
                            names,
                            new Regex(regex));
                        ret.Add(id, metadata);
                    };


                // The y regex has three alternatives. The lookbehind applies only to "yyyy" and
                // the lookahead only to a lone "y", while "yy" has no guard.
                addToDictionary(DateTimePartId.Year, true, null, @"(?<!y)(yyyy)|(yy)|(y)(?!y)");
                // Month regexes force case sensitivity so that minutes "m" are never taken for
                // months. The number form also refuses an M followed by T.
                addToDictionary(DateTimePartId.MonthNumber, true, null, @"(?-i)(?<!M)(M{1,2})(?!M|T)");
                addToDictionary(DateTimePartId.MonthAbbreviatedName, true, DateTimeFormatInfoNames.AbbreviatedMonthNames, @"(?-i)(?<!M)M{3}(?!M)");
                addToDictionary(DateTimePartId.MonthFullName, true, DateTimeFormatInfoNames.MonthNames, @"(?-i)(?<!M)M{4}(?!M)");
                addToDictionary(DateTimePartId.DayNumber, true, null, @"(?<!d)d{1,2}(?!d)");
                addToDictionary(DateTimePartId.DayAbbreviatedName, true, DateTimeFormatInfoNames.AbbreviatedDayNames, @"(?<!d)d{3}(?!d)");
                // Four or more d are read as the full day name, the same way the .NET formatter
                // treats "dddd" and longer.
                addToDictionary(DateTimePartId.DayFullName, true, DateTimeFormatInfoNames.DayNames, @"(?<!d)d{4,}");
                // The Hour entry ignores case, so it matches either clock. It is the generic hour
                // id reported by part splitting, while the two placeholders below are used only to
                // convert between clocks.
                addToDictionary(DateTimePartId.Hour, false, null, @"(?i)(?<!H)H{1,}");
                // The placeholder ids are negative casts. GetLeftToRightOrderedParts filters them
                // out with Enum.IsDefined, unless the enum defines those values, so they never
                // appear as split parts.
                addToDictionary(PartId_On24, false, null, @"(?-i)(?<!H)H{1,}");
                addToDictionary(PartId_On12, false, null, @"(?-i)(?<!h)h{1,}");
                addToDictionary(DateTimePartId.Minute, false, null, @"(?-i)(?<!m)m{1,}");
                addToDictionary(DateTimePartId.Second, false, null, @"(?<!s)s{1,}");
                addToDictionary(DateTimePartId.AmPmDesignator, false, DateTimeFormatInfoNames.AMPMDesignators, @"(?<!t)t{1,}");

                return ret;

            }//try
            catch (InvalidOperationException)
            {
                // Any failure while building the table is surfaced as InvalidOperationException.
                // The table is built from a static field initializer, so the caller sees it
                // wrapped in TypeInitializationException.
                throw;
            }//catch
            catch (Exception x)
            {
                throw new InvalidOperationException(x.Message, x);
            }//catch

        }//InitializePartsIdsMetadata

        private static string ChangeHourRange(string pattern, bool in1To12, bool fullAMPMDesignator)
        {
            // The source clock is the one being converted away from: converting to 1-12 searches
            // "H", converting to 0-23 searches "h". The run length is kept, so "HH" becomes "hh".
            Regex regex = _PartsIdsMetadata[(in1To12 ? PartId_On24 : PartId_On12)].Regex;
            Match match = regex.Match(pattern);
            if (match.Success && !String.IsNullOrEmpty(match.Value))
            {
                string newRaw = new String(in1To12 ? SingleCharOn12 : SingleCharOn24, match.Value.Length);
                pattern = regex.Replace(pattern, newRaw);
            }//if

            // Any existing designator is removed first, so the 12-hour branch never ends up with
            // two designators. Trim drops the space that used to precede it, so "h:mm tt" becomes
            // "h:mm" before any later step.
            pattern = _PartsIdsMetadata[DateTimePartId.AmPmDesignator].Regex.Replace(pattern, String.Empty);//remove AM/PM
            pattern = pattern.Trim();

            if (in1To12)
            {
                string amPmDesignator = new String(SingleAmPmDesignatorChar, fullAMPMDesignator ? 2 : 1);

                //Search for an hour-related part starting from right to left
                regex = _PartsIdsMetadata[DateTimePartId.Second].Regex;
                // The designator is attached after the rightmost time unit present: seconds, else
                // minutes, else hours. The last fallback ignores case and therefore finds the "h"
                // written above.
                if (!regex.IsMatch(pattern))
                {
                    regex = _PartsIdsMetadata[DateTimePartId.Minute].Regex;
                    if (!regex.IsMatch(pattern))
                    {
                        regex = _PartsIdsMetadata[DateTimePartId.Hour].Regex;
                    }//if
                }//if

                match = regex.Match(pattern);
                if (match.Success && !String.IsNullOrEmpty(match.Value))
                {
                    // For example "H:mm:ss" with a full designator becomes "h:mm:ss tt", and with
                    // a short one "h:mm:ss t".
                    string newRaw = match.Value + " " + amPmDesignator;
                    pattern = regex.Replace(pattern, newRaw);
                }//if
            }//if

            return pattern;

        }//ChangeHourRange

        private static string ChangeMonthDisplay(string pattern, bool fullName)
        {
            if (pattern == null)
                throw new ArgumentNullException("pattern");
            //else

            string newRaw = new String(fullName ? SingleMonthChar_FullName : SingleMonthChar_AbbreviateName, (fullName ? 4 : 3));

            // The three replacements run in this order so that every month form ends at the target
            // width. For the abbreviation, "MM" becomes "MMM", then the MMM step rewrites it
            // identically and the MMMM step narrows a full name.
            pattern = _PartsIdsMetadata[DateTimePartId.MonthNumber].Regex.Replace(pattern, newRaw);//M(M)
            pattern = _PartsIdsMetadata[DateTimePartId.MonthAbbreviatedName].Regex.Replace(pattern, newRaw);//MMM
            pattern = _PartsIdsMetadata[DateTimePartId.MonthFullName].Regex.Replace(pattern, newRaw);//MMMM


            IList<PartIdMatch> ids = GetLeftToRightOrderedParts(pattern);

            StringBuilder ret = new StringBuilder();

            for (int i = 0; i < ids.Count; i++)
            {
                PartIdMatch part = ids[i];

                if (i >= 1)
                {
                    //try to preserve unknown parts between parts
                    PartIdMatch previousPart = ids[(i - 1)];
                    int previousExpectedIndex = previousPart.Start + previousPart.Length;
                    string unknownPart = pattern.Substring(previousExpectedIndex, (part.Start - previousExpectedIndex));

                    // Numeric date separators read oddly between names, so a lone "/" or "."
                    // touching a date part becomes a space. For example "dd/MM/yyyy" becomes "dd
                    // MMM yyyy".
                    if (IsDatePart(part.Id) || IsDatePart(previousPart.Id))
                    {
                        if (unknownPart == "/" || unknownPart == ".")
                            unknownPart = " ";
                    }//if

                    // The loop rebuilds the output from recognized parts and the text between them.
                    // Text before the first part and after the last one is added back after the
                    // loop, and quoted text is taken from the quote-stripped offsets.
                    ret.Append(unknownPart);
                }//if

                ret.Append(part.Capture);
            }//for_i

            if (ids.Count > 0)
            {
                if (ids[0].Start != 0)
                {
                    ret.Insert(0, pattern.Substring(0, ids[0].Start));
                }//if

                PartIdMatch lastPart = ids.Last();
                int firstIndexOfLastUnknownPart = lastPart.Start + lastPart.Length;
                if (firstIndexOfLastUnknownPart < pattern.Length)
                {
                    ret.Append(pattern.Substring(firstIndexOfLastUnknownPart));
                }//if
            }//if

            return ret.ToString();

        }//ChangeMonthDisplay

        private static string ChangeYearDisplay(string pattern, bool full)
        {
            // The variable holds the replacement year token, "yyyy" or "yy", not a regex.
            string regex = new String(SingleYearChar, (full ? 4 : 2));

            if (_PartsIdsMetadata[DateTimePartId.Year].Regex.IsMatch(pattern))
            {
                pattern = _PartsIdsMetadata[DateTimePartId.Year].Regex.Replace(pattern, regex);
            }//if
            else
            {
                // With no year in the pattern, the year's position and separator are taken from
                // the current culture's long date pattern. The pattern is then rebuilt with its
                // leading and trailing literals kept.
                IList<PartIdMatch> yearsIds = GetLeftToRightOrderedParts(DateTimeFormatInfo.CurrentInfo.LongDatePattern);
                int yearsIndex = yearsIds.IndexOf(yearsIds.Where((PartIdMatch part) => part.Id == DateTimePartId.Year).FirstOrDefault());
                if (yearsIndex == -1)
                {
                    yearsIndex = yearsIds.IndexOf(yearsIds.Where((PartIdMatch part) => part.Id == DateTimePartId.YearTwoDigit).FirstOrDefault());
                }//if

                IList<PartIdMatch> ids = GetLeftToRightOrderedParts(pattern);

                // Index 0 means the culture writes the year before its other date parts, so the
                // year is prepended instead of appended.
                bool yearFoundAtTheEnd = (yearsIndex == 0);
                StringBuilder ret = new StringBuilder();

                for (int i = 0; i < ids.Count; i++)
                {
                    PartIdMatch part = ids[i];

                    if (i >= 1)
                    {
                        //try to preserve unknown parts between parts
                        PartIdMatch previousPart = ids[(i - 1)];
                        int previousExpectedIndex = previousPart.Start + previousPart.Length;
                        string unknownPart = pattern.Substring(previousExpectedIndex, (part.Start - previousExpectedIndex));
                        ret.Append(unknownPart);
                    }//if

                    ret.Append(part.Capture);
                }//for_i

                if (ids[0].Start != 0)
                {
                    ret.Insert(0, pattern.Substring(0, ids[0].Start));
                }//if

                PartIdMatch lastPart = ids.Last();
                if (lastPart.Start + lastPart.Length < pattern.Length)
                {
                    int firstIndexOfLastUnknownPart = lastPart.Start + lastPart.Length;
                    ret.Append(pattern.Substring(firstIndexOfLastUnknownPart, (pattern.Length - firstIndexOfLastUnknownPart)));
                }//if

                if (yearFoundAtTheEnd)
                {
                    // The inserted capture and separator come from the culture's long date
                    // pattern, not from the requested width. Only the else branch appends the
                    // requested token.
                    ret.Insert(0, yearsIds[yearsIndex].Capture);

                    int startIndex = yearsIds[yearsIndex].Start + yearsIds[yearsIndex].Length;
                    // The separator is the culture's text between the year and the part after it.
                    // For example, with a long date "yyyy-MM-dd", "-" is inserted after the year.
                    string unknownPart = DateTimeFormatInfo.CurrentInfo.LongDatePattern.Substring(startIndex, (yearsIds[(yearsIndex + 1)].Start - startIndex));
                    ret.Insert(yearsIds[yearsIndex].Capture.Length, unknownPart);
                }//if
                else
                {
                    int startIndex = yearsIds[(yearsIndex - 1)].Start + yearsIds[(yearsIndex - 1)].Length;
                    string unknownPart = DateTimeFormatInfo.CurrentInfo.LongDatePattern.Substring(startIndex, (yearsIds[yearsIndex].Start - startIndex));
                    ret.Append(unknownPart);
                    ret.Append(regex);
                }//else

                pattern = ret.ToString();
            }//else

            return pattern;
        }//ChangeYearDisplay

        private static string ChangePartsOrder(string pattern, bool forceDateBeforeTime)
        {
            if (pattern == null)
                throw new ArgumentNullException("pattern");
            //else

            bool? dateBeforeTime;
            string firstPattern, secondPattern;
            SplitDateAndTimeAndGetPartsOrder(pattern, out firstPattern, out secondPattern, out dateBeforeTime);
            if (dateBeforeTime.HasValue && dateBeforeTime.Value != forceDateBeforeTime)
            {
                // The two sections are rejoined with one space. Literal text between the end of
                // the first section and the start of the second is not carried over, for example
                // "dd/MM/yyyy 'at' HH:mm" loses " at ".
                pattern = String.Format(CultureInfo.InvariantCulture, "{0} {1}", secondPattern, firstPattern);
            }

            return pattern;
        }//ChangePartsOrder

        private static void SplitDateAndTimeAndGetPartsOrder(string pattern, out string firstPattern, out string secondPattern, out bool? dateBeforeTime)
        {
            firstPattern = null;
            secondPattern = null;
            dateBeforeTime = null;

            try
            {
                IList<PartIdMatch> allParts = GetLeftToRightOrderedParts(pattern);

                // Parts are already ordered by Start; the OrderBy keeps the first and last picks
                // correct whatever order the list has.
                PartIdMatch firstDatePart = allParts.Where(p => IsDatePart(p.Id)).OrderBy(p => p.Start).FirstOrDefault();
                PartIdMatch firstTimePart = allParts.Where(p => IsTimePart(p.Id)).OrderBy(p => p.Start).FirstOrDefault();

                // With only one kind of part, the whole pattern is the first section, the second
                // stays null and the order stays null. ChangePartsOrder then returns the pattern
                // unchanged.
                if (firstDatePart == null)
                {
                    //no date part
                    firstPattern = pattern;
                }//if
                else if (firstTimePart == null)
                {
                    //no time part
                    firstPattern = pattern;
                }//else_if
                else
                {
                    bool dateIsBeforeTime = (firstDatePart.Start < firstTimePart.Start);
                    // The first section ends at the last part of the leading kind, and the second
                    // begins at the first part of the other kind. For example "dd/MM/yyyy HH:mm"
                    // gives "dd/MM/yyyy" and "HH:mm".
                    PartIdMatch lastPart = allParts.Where(p => (dateIsBeforeTime ? IsDatePart(p.Id) : IsTimePart(p.Id))).OrderBy(p => p.Start).Last();

                    PartIdMatch part2 = dateIsBeforeTime ? firstTimePart : firstDatePart;

                    firstPattern = pattern.Substring(0, (lastPart.Start + lastPart.Length));
                    secondPattern = pattern.Substring(part2.Start);
                    dateBeforeTime = dateIsBeforeTime;
                }//else

            }//try
            catch (ArgumentOutOfRangeException)
            {
                throw;
            }//catch
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException("pattern");
            }//catch

        }//SplitDateAndTimeAndGetPartsOrder

        private static IList<PartIdMatch> GetLeftToRightOrderedParts(string pattern)
        {
            try
            {
                List<RemovedPart> removedParts;
                // Quoted text is removed before matching so that letters inside quotes, such as
                // the "h" in "'h'", are never taken as parts. Offsets are mapped back onto the
                // original pattern below.
                pattern = RemoveQuotes(pattern, true, out removedParts);
                //removed parts between ' and ' but keep each offset in a list

                //explore the pattern to obtain each part and its characteristics
                var matches =
                    _PartsIdsMetadata
                    .Where(kvp => Enum.IsDefined(typeof(DateTimePartId), kvp.Key))//remove non-members
                    .Select(kvp => new { Id = kvp.Key, Match = kvp.Value.Regex.Match(pattern) })
                    .Where(item => item.Match.Success && !String.IsNullOrEmpty(item.Match.Value))
                    .Select(item => new PartIdMatch() { Id = item.Id, Start = item.Match.Index, Length = item.Match.Length, Capture = item.Match.Value })
                    .OrderBy(item => item.Start)
                    ;

                List<PartIdMatch> ret = new List<PartIdMatch>();

                //A global id mustn't appears more than once, otherwise the pattern is wrong.
                IEnumerable<DateTimePartId> allIds = matches.Select(p => p.Id);
                // Each regex contributes at most its first match. Only the Hour id and the month
                // ids could overlap, and a repeated id makes the whole pattern invalid.
                if (allIds.Count() != allIds.Distinct().Count())
                    throw new ArgumentOutOfRangeException("pattern");

                int shift = 0;
                var query = matches.ToList();
                while (query.Count > 0)
                {
                    var part = query[0];

                    //Take into account the removed parts
                    var removedPart = (removedParts.Count > 0) ? removedParts[0] : null;
                    // A part found before the next quoted block keeps the current shift. Otherwise
                    // the block is consumed first and the shift grows by its text plus its two
                    // quotes. For example, in "d 'de' MMMM", MMMM sits at 3 in the stripped "d
                    // MMMM", so the block at 3 adds 4 and MMMM lands at 7.
                    if (removedPart == null || (part.Start + shift) < (removedPart.Start - 1))//-1 is to include the first quote
                    {
                        ret.Add(new PartIdMatch() { Id = part.Id, Start = (part.Start + shift), Length = part.Length, Capture = part.Capture });
                        query.RemoveAt(0);//remove yet processed parts
                    }//if
                    else
                    {
                        shift += (removedPart.Length + 2);
                        removedParts.RemoveAt(0);//remove yet processed parts
                    }//if
                }//while

                return ret;
            }//try
            catch (ArgumentException)
            {
                throw;
            }//catch
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException("pattern");
            }//catch

        }//GetLeftToRightOrderedParts

        #region Quotes
        private static string RemoveQuotes(string input, bool removeTextWithingQuotes)
        {
            List<RemovedPart> removedParts;
            return RemoveQuotes(input, removeTextWithingQuotes, out removedParts);
        }//RemoveQuotes

        private static string RemoveQuotes(string input, bool removeTextWithingQuotes, out List<RemovedPart> removedParts)
        {
            removedParts = new List<RemovedPart>();

            if (String.IsNullOrEmpty(input))
                return input;
            //else

            var array = input.Split('\'');
            StringBuilder ret = new StringBuilder(input.Length);
            for (int i = 0; i < array.Length; i++)
            {
                // Splitting on the apostrophe leaves quoted text at the odd indices. An unbalanced
                // quote makes everything after it count as quoted, and a doubled "''" produces an
                // empty quoted segment.
                bool isInsideDoubleQuotes = ((i % 2) == 1);
                if (!isInsideDoubleQuotes)
                {
                    ret.Append(array[i]);
                }//if
                else if (!removeTextWithingQuotes)
                {
                    ret.Append(array[i]);
                }//else_if
                else
                {
                    int startIndex = i;
                    // The original offset adds back the i quote characters already passed and the
                    // earlier removed texts. For example, "de" in "d 'de' MMMM" gets 1 + 2 + 0 =
                    // 3, the position just inside its opening quote.
                    int startIndexShift = ret.Length + removedParts.Select(rp => rp.Length).Sum();
                    removedParts.Add(new RemovedPart() { Start = (startIndex + startIndexShift), Length = array[i].Length, Value = array[i] });
                }//else
            }//for_i

            return ret.ToString();
        }//RemoveQuotes

        #endregion

        private static Regex _NumericRegex = new Regex(@"(?<capture>\d+)");
        private static Regex GetRegexToCaptureFormattedPart(PartIdMetadata metadata, CultureInfo culture)
        {
            if (metadata.IsNumeric)
            {
                return _NumericRegex;
            }//if

            // Names are joined as atomic alternatives in the culture's order, so at a given
            // position the first listed name that matches wins over a longer one listed after it.
            string[] names = DateTimeFormatInfoToolbox.GetNames(culture.DateTimeFormat, metadata.Names.Value);

            StringBuilder ret = new StringBuilder();

            for (int i = 0; i < names.Length; i++)
            {
                if (ret.Length > 0)
                {
                    ret.Append("|");
                }//if

                ret.Append(@"(?>");
                ret.Append(names[i]);
                ret.Append(@")");
            }//for_i

            ret.Insert(0, @"(?<capture>");
            ret.Append(@")");

            return new Regex(ret.ToString());
        }//GetRegexToCaptureFormattedPart

        /// <summary>
        /// Static field initializers run in textual order. This table is built after _NumericRegex,
        /// and the const ids it uses need no initialization.
        /// </summary>
        private static Dictionary<DateTimePartId, PartIdMetadata> _PartsIdsMetadata = InitializePartsIdsMetadata();


        private sealed class PartIdMetadata
        {
            public PartIdMetadata(bool isNumeric, bool isDatePart, DateTimeFormatInfoNames? names, Regex regex)
            {
                // Numeric parts must have no names list and name-based parts must have one. This
                // mirrors how InitializePartsIdsMetadata derives isNumeric.
                if (isNumeric)
                {
                    if (names != null)
                        throw new ArgumentOutOfRangeException("names");
                }//if
                else if (names == null)
                {
                    throw new ArgumentNullException("names");
                }//else

                if (regex == null)
                    throw new ArgumentNullException("regex");
                //else

                this.IsNumeric = isNumeric;
                this.IsDatePart = isDatePart;
                this.Names = names;
                this.Regex = regex;
            }//PartIdMetadata

            internal bool IsNumeric
            {
                get;
                private set;
            }//IsNumeric

            internal bool IsDatePart
            {
                get;
                private set;
            }//IsDatePart

            /// <summary>
            /// Every registered part is either a date part or a time part; there is no third kind.
            /// </summary>
            internal bool IsTimePart
            {
                get
                {
                    return  !this.IsDatePart;
                }//get
            }//IsTimePart

            /// <summary>
            /// If IsNumeric is true, Names must be null and vice-versa
            /// </summary>
            internal DateTimeFormatInfoNames? Names
            {
                get;
                private set;
            }//Names

            internal Regex Regex//regex to depict the pattern
            {
                get;
                private set;
            }//Regex

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Is ");
                if (this.IsNumeric)
                {
                    sb.Append("numeric");
                }//if
                else
                {
                    sb.Append("alphabetic (");
                    sb.Append(this.Names == null ? "?" : this.Names.Value.ToString());
                    sb.Append(")");
                }//else

                sb.Append(" \"");
                sb.Append(this.Regex.ToString());
                sb.Append("\"");

                return sb.ToString();
            }//ToString
        }//PartIdMetadata

        private sealed class PartIdMatch
        {
            internal DateTimePartId Id
            {
                get;
                set;
            }//Id

            /// <summary>
            /// Start is an offset in the original pattern, quotes included, once
            /// GetLeftToRightOrderedParts has mapped it back. Capture is the matched text itself.
            /// </summary>
            internal int Start
            {
                get;
                set;
            }//Start

            internal int Length
            {
                get;
                set;
            }//Length

            internal string Capture
            {
                get;
                set;
            }//Capture

            public override string ToString()
            {
                StringBuilder ret = new StringBuilder();
                ret.Append(this.Id);
                ret.Append("; Start=");
                ret.Append(this.Start);
                ret.Append("; Length=");
                ret.Append(this.Length);
                ret.Append("; Capture=");
                ret.Append(this.Capture);
                return ret.ToString();
            }//ToString
        }//PartIdMatch

        private sealed class RemovedPart
        {
            /// <summary>
            /// Start points at the first character after the opening quote in the original input.
            /// Length excludes both quotes.
            /// </summary>
            internal int Start
            {
                get;
                set;
            }//Start

            internal int Length
            {
                get;
                set;
            }//Length

            internal string Value
            {
                get;
                set;
            }//Value

            public override string ToString()
            {
                StringBuilder ret = new StringBuilder();
                ret.Append(@"Start=");
                ret.Append(this.Start);
                ret.Append(@"; Length=");
                ret.Append(this.Length);
                ret.Append(@"; Value=");
                ret.Append(this.Value);
                return ret.ToString();
            }//ToString
        }//RemovedPart

        //pattern characters used in transformations
        private const char SingleCharOn12 = 'h';
        private const char SingleCharOn24 = 'H';
        private const char SingleAmPmDesignatorChar = 't';
        private const char SingleMonthChar_FullName = 'M';
        private const char SingleMonthChar_AbbreviateName = 'M';
        private const char SingleYearChar = 'y';

        //placeholder to use inside transformations
        private const DateTimePartId PartId_On24 = (DateTimePartId)0 - 111;//ends with 111 for better debug purpose
        private const DateTimePartId PartId_On12 = (DateTimePartId)0 - 222;//ends with 222 for better debug purpose
    }//class

}//namespace
