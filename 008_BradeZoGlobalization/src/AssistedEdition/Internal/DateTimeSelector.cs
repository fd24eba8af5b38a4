/*
 * Tells an assisted editor, for each editable part number of a formatted date or time, where that
 * part sits in the current text and which values it may take. The constructor validates the
 * format, keeps only the date pieces or only the time pieces of the split pattern, and numbers the
 * editable parts. GetSelectionForPart then dispatches to SelectDatePart or SelectTimePart, which
 * step through the text by fixed widths. Limits chain between parts: the day narrows the months
 * offered, month and year narrow the day digits, and February 29 narrows the last year digit to
 * leap years.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    internal sealed class DateTimeSelector: BaseSelector
    {
        /// <summary>
        /// Parsed format; it also supplies the pattern pieces, month names and AM/PM designators
        /// used throughout the selector.
        /// </summary>
        private readonly EnhancedDateTimeFormatDescription _Format;
        /// <summary>
        /// _IsTime is always the negation of _IsDate.
        /// </summary>
        private readonly Boolean _IsDate;
        private readonly Boolean _IsTime;
        /// <summary>
        /// Date or time pieces plus separators, with leading and trailing separators removed; stays
        /// null when IsUsefullToEditThisFormat is false. The selection code reads it by position:
        /// [0] is the first piece, [1] the separator after it, [2] the next piece.
        /// </summary>
        private readonly IList<DateTimePart> _PatternParts;
        /// <summary>
        /// Part numbers, not positions in _PatternParts, at which each piece starts, or -1 when
        /// absent. A day, a four-digit year, hour, minute and second take two part numbers each; a
        /// month name, a two-digit year and a designator take one. For "dd/MMM/yyyy" the day is 0,
        /// the month 2 and the year 3.
        /// </summary>
        private readonly Int32 _YearNumberPartIndex;
        private readonly Int32 _MonthNamePartIndex;
        private readonly Int32 _DayNumberPartIndex;
        private readonly Int32 _HourPartIndex;
        private readonly Int32 _MinutePartIndex;
        private readonly Int32 _SecondPartIndex;
        private readonly Int32 _DesignatorPartIndex;
        /// <summary>
        /// Number of editable parts reported through PartsCount; it stays 0 when this selector
        /// can't edit the format, so GetSelectionForPart then returns Selection.Empty for every
        /// part.
        /// </summary>
        private readonly Int32 _PartsCount;


        /// <summary>
        /// Builds the selector for the date half (isDate true) or the time half of format. Throws
        /// ArgumentNullException for a null format, and ArgumentOutOfRangeException when the format
        /// can't be described, lacks leading zeros, or has date or time pieces that don't fit a
        /// layout the selection code handles.
        /// </summary>
        internal DateTimeSelector(
            String format,
            Boolean isDate,
            CultureInfo culture
            ): base(culture)
        {
            if (format == null)
            {
                throw new ArgumentNullException(nameof(format));
            }

            // ArgumentException and its subclasses from the description pass through unchanged;
            // any other failure is reported as ArgumentOutOfRangeException on format.
            try
            {
                _Format = new EnhancedDateTimeFormatDescription(format);
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }
            // The offsets computed later assume each number is written with its full digit count,
            // so formats without leading zeros are refused unless the format is the "R" or "r"
            // pattern.
            if ((!_Format.LeadingZerosAreAdded) && (!_Format.IsRfc1123Pattern))
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }

            _IsDate = isDate;
            _IsTime = !isDate;

            // A date selector is useful only when the format has a date portion, and a time
            // selector only when it has a time portion; otherwise the fields keep the defaults set
            // next.
            IsUsefullToEditThisFormat = (isDate && _Format.HasDatePart) || ((!isDate) && _Format.HasTimePart);

            Order = -1;
            _YearNumberPartIndex = -1;
            _MonthNamePartIndex = -1;
            _DayNumberPartIndex = -1;
            _HourPartIndex = -1;
            _MinutePartIndex = -1;
            _SecondPartIndex = -1;
            _DesignatorPartIndex = -1;
            _PartsCount = 0;
            if (this.IsUsefullToEditThisFormat)
            {
                // 0 for the half that comes first in the culture's date/time order and 1 for the
                // other; when the order is not DateBeforeTime, including when it is unknown, the
                // time half counts as first.
                Order = _Format.IsDateBeforeTime(culture) ? (isDate ? 0 : 1) : (isDate ? 1 : 0);
                
                // Keeps this half's pieces and all separators, then trims separators from both
                // ends by skipping, reversing, skipping and reversing back. For "dd/MMM/yyyy
                // HH:mm" the date selector keeps day, "/", month, "/", year and drops the trailing
                // space that came before the time.
                _PatternParts = _Format.Split(Culture).Where(p => ((isDate ? p.IsDatePart : p.IsTimePart) || p.IsSeparator)).ToList();
                _PatternParts = _PatternParts.SkipWhile(p => p.IsSeparator).ToList();
                _PatternParts = _PatternParts.Reverse().ToList();
                _PatternParts = _PatternParts.SkipWhile(p => p.IsSeparator).ToList();
                _PatternParts = _PatternParts.Reverse().ToList();

                if (_IsDate)
                {
                    // Needed only when the pattern uses an abbreviated month name.
                    Boolean hasAbbreviatedMonthNames = culture.HasAbbreviatedMonthNames();

                    // currentIndex counts part numbers; separators add nothing because they are
                    // never edited.
                    Int32 currentIndex = 0;
                    foreach (var currentPart in _PatternParts)
                    {
                        if (!currentPart.IsSeparator)
                        {
                            switch (currentPart.Id)
                            {
                                case DateTimePartId.DayNumber:
                                    _DayNumberPartIndex = currentIndex;
                                    currentIndex += 2;
                                    break;
                                case DateTimePartId.MonthAbbreviatedName:
                                    // An abbreviated month pattern is refused when the culture has
                                    // no abbreviated month names.
                                    if (!hasAbbreviatedMonthNames)
                                    {
                                        throw new ArgumentOutOfRangeException(nameof(format));
                                    }
                                    _MonthNamePartIndex = currentIndex;
                                    currentIndex += 1;
                                    break;
                                case DateTimePartId.MonthFullName:
                                    _MonthNamePartIndex = currentIndex;
                                    currentIndex += 1;
                                    break;
                                case DateTimePartId.Year:
                                    _YearNumberPartIndex = currentIndex;
                                    currentIndex += 2;
                                    break;
                                case DateTimePartId.YearTwoDigit:
                                    _YearNumberPartIndex = currentIndex;
                                    currentIndex += 1;
                                    break;
                                // Any other date piece has no selection logic here and is refused.
                                default:
                                    throw new ArgumentOutOfRangeException(nameof(format));
                            }
                        }
                    }
                    // Day, month name and year must all be present; a format with only some of
                    // them is refused.
                    if (
                        (_DayNumberPartIndex == -1) 
                        ||
                        ( _MonthNamePartIndex == -1) 
                        ||
                        (_YearNumberPartIndex == -1)
                        )
                    {
                        throw new ArgumentOutOfRangeException(nameof(format));
                    }
                    // Day (2) + month name (1) + year (2).
                    _PartsCount = 5;
                }
                else
                {
                    // Same numbering for the time half: hour, minute and second take two part
                    // numbers each, the designator one.
                    Int32 currentIndex = 0;
                    foreach (var currentPart in _PatternParts)
                    {
                        if (!currentPart.IsSeparator)
                        {
                            switch (currentPart.Id)
                            {
                                case DateTimePartId.Hour:
                                    _HourPartIndex = currentIndex;
                                    currentIndex += 2;
                                    break;
                                case DateTimePartId.Minute:
                                    _MinutePartIndex = currentIndex;
                                    currentIndex += 2;
                                    break;
                                case DateTimePartId.Second:
                                    _SecondPartIndex = currentIndex;
                                    currentIndex += 2;
                                    break;
                                case DateTimePartId.AmPmDesignator:
                                    _DesignatorPartIndex = currentIndex;
                                    currentIndex += 1;
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException(nameof(format));
                            }
                        }
                    }

                    {
                        // Exact number of pattern pieces, separators included, that the time half
                        // must have, so extra or repeated pieces fail the check below; "HH:mm"
                        // needs 3 pieces and "hh:mm:ss tt" needs 7.
                        var numberOfParts = 1 + // Hour
                                            1 + // Separator
                                            1; // Minute

                        if (_SecondPartIndex != -1)
                        {
                            numberOfParts += 2;
                        }
                        if (_DesignatorPartIndex != -1)
                        {
                            numberOfParts += 2; // space before the designator
                            // The designator must lead or close the time half. Each two-digit
                            // piece takes two part numbers, which matches the piece plus its
                            // separator, so a trailing designator's part number equals the last
                            // pattern position: in "hh:mm tt" it is 4 and the pattern has 5
                            // pieces.
                            if ((_DesignatorPartIndex != 0) && (_DesignatorPartIndex != (_PatternParts.Count - 1)))
                            {
                                throw new ArgumentOutOfRangeException(nameof(format));
                            }
                        }
                        // Hour and minute are mandatory and the piece count must match exactly;
                        // otherwise ArgumentOutOfRangeException is thrown.
                        if (
                                (_HourPartIndex == -1)
                                ||
                                (_MinutePartIndex == -1)
                                ||
                                (_PatternParts.Count != numberOfParts)
                            )
                        {
                            throw new ArgumentOutOfRangeException(nameof(culture));
                        }

                        {
                            // For "hh:mm:ss tt" this gives 2 + 2 + 2, then 1 more for the
                            // designator, so 7 editable parts.
                            _PartsCount = 1 + 1 + // Hour
                                                  1 + 1 + // Minute
                                    (_SecondPartIndex != -1 ? 2 : 0);
                            _PartsCount = _PartsCount + (_DesignatorPartIndex == -1 ? 0 : 1);
                        }
                    }
                }

                // Stored as a read-only copy, so later code can't change the pieces.
                _PatternParts = _PatternParts.ToList().AsReadOnly();
            }
        }


        /// <summary>
        /// True when the format has the half this selector edits; when false, PartsCount is 0 and
        /// no selection is produced.
        /// </summary>
        internal Boolean IsUsefullToEditThisFormat
        {
            get;
            private set;
        }


        /// <summary>
        /// 0 or 1 as set by the constructor, or -1 when IsUsefullToEditThisFormat is false.
        /// </summary>
        internal Int32 Order
        {
            get;
            private set;
        }


        /// <summary>
        /// The month name part and both year parts are reset to their minimal allowed value when
        /// invalid; every other part uses the base class behaviour.
        /// </summary>
        protected override InvalidPartResetBehavior GetInvalidPartResetBehavior(Int32 part, Nullable<TextNotAllowedReason> reason)
        {
            if (_MonthNamePartIndex == part)
            {
                return InvalidPartResetBehavior.ToMinimalAllowedValueIfInvalid;
            }
            if (part == _YearNumberPartIndex)
            {
                return InvalidPartResetBehavior.ToMinimalAllowedValueIfInvalid;
            }
            // Second part number of the year, which covers its last digit.
            if (part == (_YearNumberPartIndex + 1))
            {
                return InvalidPartResetBehavior.ToMinimalAllowedValueIfInvalid;
            }

            return base.GetInvalidPartResetBehavior(part, reason);
        }


        /// <summary>
        /// Returns the selection for part, worked out from the current text value; part numbers
        /// outside 0 to PartsCount - 1 give Selection.Empty. InvalidOperationException passes
        /// through, and any other exception is wrapped in InvalidOperationException with the same
        /// message.
        /// </summary>
        protected override Selection GetSelectionForPart(Int32 part, String value)
        {
            try
            {
                if ((part >= 0) && (part < this.PartsCount))
                {
                    if (_IsDate)
                    {
                        return SelectDatePart(part, value);
                    }
                    else if (_IsTime)
                    {
                        return SelectTimePart(part, value);
                    }
                }

                return Selection.Empty;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ex.Message, ex);
            }
        }


        /// <summary>
        /// Branches first on which piece leads the pattern, then on the third piece, and adds up
        /// the widths of the pieces before the part to get its character offset. Only the last two
        /// digits of a four-digit year are editable, so the code skips the first two year
        /// characters. Part numbers a branch has no case for fall through to Selection.Empty at the
        /// end.
        /// </summary>
        private Selection SelectDatePart(Int32 part, String value)
        {
            /// dd/mm/yyyy
            if (_PatternParts[0].Id == DateTimePartId.DayNumber) 
            {
                if (part == 0) // dd
                {
                    // Day tens digit: 0 to 3.
                    return Selection.CreateNumeric(0, part, Culture, 0, 3);
                }
                else if (part == 1)
                {
                    // Reads the day tens digit from character 0.
                    var dayUnit = (Int32)BaseSelector.ParsePart(value, 0, 1, Culture);

                    // Day units: up to 1 after a tens digit of 3, so 31 is the highest day;
                    // otherwise up to 9.
                    return Selection.CreateNumeric(1, part, Culture, 0, dayUnit == 3 ? 1 : 9);
                }
                else
                {
                    // The third piece starts after the two day digits and the first separator, for
                    // example at 3 in "dd/".
                    var selectBeginningIndex = 2 + _PatternParts[1].Value.Length;
                    if (
                        (_PatternParts[2].Id == DateTimePartId.MonthFullName) 
                        ||
                        (_PatternParts[2].Id == DateTimePartId.MonthAbbreviatedName)
                        )
                    {
                        // Parsed before branching on part because both the month list and the
                        // leap-year rule depend on it.
                        var dayNumber = (Int32)BaseSelector.ParsePart(value, 0, 2, Culture);
                        String month = ParseMonth(Culture, value);
                        if (part == 2)
                        {
                            // Offers only months with at least dayNumber days in year 2000, a leap
                            // year, so day 29 still allows February and day 31 leaves the seven
                            // 31-day months.
                            var availableMonthNames = GetAllowedMonthNames(Culture, dayNumber);
                            return Selection.CreateMonth(selectBeginningIndex, part, Culture, availableMonthNames, month);
                        }
                        else
                        {
                            // Moves past the month text actually entered and the second separator
                            // to the start of the year.
                            selectBeginningIndex = selectBeginningIndex + month.Length + _PatternParts[3].Value.Length;

                            //// Year
                            {
                                // Skips the first two year digits, which are not editable.
                                selectBeginningIndex = selectBeginningIndex + 2; // Four digits

                                if (part == 3)
                                {
                                    // Third year digit: 0 to 9.
                                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 9);
                                }
                                else
                                {
                                    // The fourth year digit follows directly.
                                    selectBeginningIndex = selectBeginningIndex + 1;

                                    if (part == 4)
                                    {
                                        // For February 29 only final digits that make a leap year
                                        // are offered. selectedYear is ten times the first three
                                        // year digits: with "202" typed it is 2020, and 2020, 2024
                                        // and 2028 are leap years, so the digits offered are 0, 4
                                        // and 8.
                                        if ((dayNumber == 29) && IsFebruary(Culture, month))
                                        {
                                            var selectedYear = 10 * (Int32)BaseSelector.ParsePart(value, selectBeginningIndex - 3, 3, Culture);
                                            var tabIndex = new List<Int32>();
                                            for(Int32 i = 0; i <= 9; i+=1)
                                            {
                                                // Year 0 is skipped because DateTime.IsLeapYear
                                                // throws for years below 1.
                                                if(((selectedYear + i) > 0) &&  DateTime.IsLeapYear(selectedYear + i))
                                                {
                                                    tabIndex.Add(i);
                                                }
                                            }
                                            return Selection.CreateNumericFiltered(selectBeginningIndex, part, Culture, tabIndex);
                                        }
                                        else
                                        {
                                            var selectedYear = 10 * BaseSelector.ParsePart(value, selectBeginningIndex - 3, 3, Culture);
                                            // When the first three digits are all zero the last
                                            // digit starts at 1, so the year can't be 0000.
                                            return Selection.CreateNumeric(selectBeginningIndex, part, Culture, selectedYear > 0 ? 0 : 1, 9);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if ((_PatternParts[2].Id == DateTimePartId.Year) || _PatternParts[2].Id == DateTimePartId.YearTwoDigit)
                    {
                        // Layout is day, separator, year, separator, month; the editable year
                        // digits start two characters into the year.
                        if (_PatternParts[2].Id == DateTimePartId.Year)
                        {
                            selectBeginningIndex = selectBeginningIndex + 2; // Four digits
                        }
                        else
                        {
                            selectBeginningIndex = selectBeginningIndex + 1; // Two digits
                        }
                        if (part == 2)
                        {
                            // Third year digit.
                            return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 9);
                        }
                        else
                        {
                            if (part == 3)
                            {
                                selectBeginningIndex = selectBeginningIndex + 1;

                                var selectedYear = 10 * BaseSelector.ParsePart(value, selectBeginningIndex - 3, 3, Culture);
                                // Last year digit; it starts at 1 when the first three digits are
                                // zero.
                                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, selectedYear > 0 ? 0 : 1, 9);
                            }
                            else
                            {
                                // From the third year digit, skips that digit, the last one and a
                                // one-character separator to reach the month.
                                selectBeginningIndex = selectBeginningIndex + 3;
                                if (part == 4)
                                {
                                    var dayNumber = (Int32)BaseSelector.ParsePart(value, 0, 2, Culture);
                                    // The full four-digit year starts five characters before the
                                    // month.
                                    var selectedYear = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex - 5, 4, Culture);
                                    String month = ParseMonth(Culture, value);

                                    {
                                        // Months are filtered by both the day and the entered year
                                        // here, so day 29 offers February only in a leap year.
                                        var availableMonthNames = GetAllowedMonthNames(Culture, dayNumber, selectedYear);
                                        return Selection.CreateMonth(selectBeginningIndex, part, Culture, availableMonthNames, month);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other third piece has no layout here.
                        throw new InvalidOperationException();
                    }
                }
            }
            /// mm/dd/yyyy or
            /// mm.dd.yyyy
            else if ((_PatternParts[0].Id == DateTimePartId.MonthAbbreviatedName) || (_PatternParts[0].Id == DateTimePartId.MonthFullName))
            {
                // The month name leads; the layouts are month, day, year or month, year, day.
                var selectBeginningIndex = 0;
                // The month actually shown in the text; its length fixes where every later part
                // starts.
                String month = ParseMonth(Culture, value);
                if (part == 0)
                {
                    // Every month name is offered for the leading month.
                    var availableMonthNames = GetAllowedMonthNames(Culture);

                    return Selection.CreateMonth(selectBeginningIndex, part, Culture, availableMonthNames, month);
                }
                else
                {
                    // Assumes a one-character separator after the month.
                    selectBeginningIndex = selectBeginningIndex + month.Length + 1; // Separator

                    if (_PatternParts[2].Id == DateTimePartId.DayNumber)
                    {
                        // The day limits use year 2000 here, so February allows 29.
                        var maximumNumberOfDaysInMonth = GetDaysInMonth(Culture, month);
                        // For a 30-day month the tens digit goes up to 3; for February (29 days)
                        // up to 2.
                        var numberOfDaysInMonthTensUnit = maximumNumberOfDaysInMonth / 10;

                        if (part == 1)
                        {
                            return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, numberOfDaysInMonthTensUnit);
                        }
                        else if (part == 2)
                        {
                            // Reads the day tens digit already entered.
                            var daysInMonthTensUnit = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex, 1, Culture);
                            var numberOfDaysInMonthUnitsUnit = maximumNumberOfDaysInMonth % 10;

                            selectBeginningIndex = selectBeginningIndex + 1;
                            // Units are capped only when the tens digit equals the month's maximum
                            // tens: 3 in April allows only 0, 3 in January allows 0 or 1, and 2 in
                            // February still allows up to 9.
                            return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, daysInMonthTensUnit == numberOfDaysInMonthTensUnit ? numberOfDaysInMonthUnitsUnit : 9);
                        }
                        else
                        {
                            // The two-digit day, needed for the February 29 rule below.
                            var dayNumber = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex, 2, Culture);

                            // Skips the day digits and the separator after them.
                            selectBeginningIndex = selectBeginningIndex + 2 + _PatternParts[3].Value.Length; // 2 + separator
                                        
                            selectBeginningIndex = selectBeginningIndex + 2; // Four digits
                            if (part == 3)
                            {
                                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 9);
                            }
                            else
                            {
                                selectBeginningIndex = selectBeginningIndex + 1;

                                if (part == 4)
                                {
                                    // Same leap-year filtering as in the day-first layout.
                                    if ((dayNumber == 29) && IsFebruary(Culture, month))
                                    {
                                        var selectedYear = 10 * (Int32)BaseSelector.ParsePart(value, selectBeginningIndex - 3, 3, Culture);
                                        var tabIndex = new List<Int32>();
                                        for (Int32 i = 0; i <= 9; i++)
                                        {
                                            if (((selectedYear + i) > 0) && DateTime.IsLeapYear(selectedYear + i))
                                            {
                                                tabIndex.Add(i);
                                            }
                                        }
                                        return Selection.CreateNumericFiltered(selectBeginningIndex, part, Culture, tabIndex);
                                    }
                                    else
                                    {
                                        var selectedYear = 10 * BaseSelector.ParsePart(value, selectBeginningIndex - 3, 3, Culture);
                                        return Selection.CreateNumeric(selectBeginningIndex, part, Culture, selectedYear > 0 ? 0 : 1, 9);
                                    }
                                }
                            }
                        }
                    }
                    /// MM/YY/DD (Multiple Islamique)
                    else if ((_PatternParts[2].Id == DateTimePartId.Year) || _PatternParts[2].Id == DateTimePartId.YearTwoDigit)
                    {
                        // Layout is month, year, day; here the day limits use the year actually
                        // entered.
                        if (_PatternParts[2].Id == DateTimePartId.Year)
                        {
                            selectBeginningIndex = selectBeginningIndex + 2; // Four digits
                        }
                        else
                        {
                            selectBeginningIndex = selectBeginningIndex + 1; // Two digits
                        }
                        
                        // Third year digit.
                        if (part == 1)
                        {
                            return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 9);
                        }
                        else
                        {
                            if (part == 2)
                            {
                                selectBeginningIndex = selectBeginningIndex + 1; // Separator

                                var selectedYear = 10 * BaseSelector.ParsePart(value, selectBeginningIndex - 3, 3, Culture);
                                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, selectedYear > 0 ? 0 : 1, 9);
                            }
                            else
                            {
                                // Skips the last two year digits and a one-character separator to
                                // reach the day.
                                selectBeginningIndex = selectBeginningIndex + 3; // 2 + Separator

                                // The year is read from its four characters just before the day
                                // and its separator.
                                var selectedYear = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex - 5, 4, Culture);
                                // Days in the chosen month of that year, for example 28 for
                                // February 2023, which caps the day tens at 2 and, after a 2, the
                                // units at 8.
                                var maximumNumberOfDaysInMonth = GetDaysInMonth(Culture, month, selectedYear);
                                var numberOfDaysInMonthTensUnit = maximumNumberOfDaysInMonth / 10;
                                var numberOfDaysInMonthUnitsUnit = maximumNumberOfDaysInMonth % 10;

                                if (part == 3)
                                {
                                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, numberOfDaysInMonthTensUnit);
                                }
                                else if (part == 4)
                                {
                                    var daysInMonthTensUnit = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex, 1, Culture);

                                    selectBeginningIndex = selectBeginningIndex + 1;
                                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, daysInMonthTensUnit == numberOfDaysInMonthTensUnit ? numberOfDaysInMonthUnitsUnit : 9);
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
            /// YYYY/DD/MM (Multiple Islamique) or
            /// YY/DD/MM (Multiple Islamique)
            else if ((_PatternParts[0].Id == DateTimePartId.Year) || _PatternParts[0].Id == DateTimePartId.YearTwoDigit)
            {
                // The year leads; its editable digits start at character 2 for a four-digit year,
                // or 1 for a two-digit one.
                var selectBeginningIndex = _PatternParts[0].Id == DateTimePartId.Year ? 2 : 1;

                if (part == 0)
                {
                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 9);
                }
                else if (part == 1)
                {
                    selectBeginningIndex = selectBeginningIndex + 1; // Separator
                    
                    // Ten times the three digits before the last one; a value of 0 makes the last
                    // digit start at 1.
                    var selectedYear = 10 * BaseSelector.ParsePart(value, selectBeginningIndex - 3, 3, Culture);
                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, selectedYear > 0 ? 0 : 1, 9);
                }
                else
                {
                    // Passes the last two year digits and a one-character separator to reach the
                    // third piece.
                    selectBeginningIndex = selectBeginningIndex + 3; // 2 + Separator

                    if (_PatternParts[2].Id == DateTimePartId.DayNumber)
                    {
                        // The month parsed from the text, used for the day limit.
                        var month = ParseMonth(Culture, value);
                        if (part == 2)
                        {
                            // Day tens digit: 0 to 3.
                            return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 3);
                        }
                        else
                        {
                            if(part == 3)
                            {
                                // Days in the month use year 2000 here, so February allows 29.
                                var maximumNumberOfDaysInMonth = GetDaysInMonth(Culture, month);
                                var numberOfDaysInMonthTensUnit = maximumNumberOfDaysInMonth / 10;
                                var numberOfDaysInMonthUnitsUnit = maximumNumberOfDaysInMonth % 10;
                                var daysInMonthTensUnit = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex, 1, Culture);

                                selectBeginningIndex = selectBeginningIndex + 1;
                                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, daysInMonthTensUnit == numberOfDaysInMonthTensUnit ? numberOfDaysInMonthUnitsUnit : 9);
                            }
                            else
                            {
                                // The year is taken from the first four characters.
                                var selectedYear = (Int32)BaseSelector.ParsePart(value, 0, 4, Culture);
                                var day = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex, 2, Culture);

                                // Passes the day digits and a one-character separator to reach the
                                // month.
                                selectBeginningIndex = selectBeginningIndex + 3; // 2 + separator

                                if (part == 4)
                                {
                                    // Months are filtered by the entered day and year.
                                    var availableMonthNames = GetAllowedMonthNames(Culture, day, selectedYear);
                                    return Selection.CreateMonth(selectBeginningIndex, part, Culture, availableMonthNames, month);
                                }
                            }
                        }

                    }
                    else if (
                        (_PatternParts[2].Id == DateTimePartId.MonthFullName)
                        ||
                        (_PatternParts[2].Id == DateTimePartId.MonthAbbreviatedName)
                    )
                    {
                        // Layout is year, month, day.
                        var month = ParseMonth(Culture, value);
                        if (part == 2)
                        {
                            var availableMonthNames = GetAllowedMonthNames(Culture);
                            return Selection.CreateMonth(selectBeginningIndex, part, Culture, availableMonthNames, month);
                        }
                        else
                        {
                            // The day starts after the month text and a one-character separator.
                            selectBeginningIndex = selectBeginningIndex + month.Length + 1; // Separator

                            var selectedYear = (Int32)BaseSelector.ParsePart(value, 0, 4, Culture);

                            {
                                // The day limits use the entered year, so February 2024 allows 29
                                // and February 2023 allows 28.
                                var maximumNumberOfDaysInMonth = GetDaysInMonth(Culture, month, selectedYear);
                                var numberOfDaysInMonthTensUnit = maximumNumberOfDaysInMonth / 10;
                                var numberOfDaysInMonthUnitsUnit = maximumNumberOfDaysInMonth % 10;

                                if (part == 3)
                                {
                                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, numberOfDaysInMonthTensUnit);
                                }
                                else if (part == 4)
                                {
                                    var daysInMonthTensUnit = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex, 1, Culture);

                                    selectBeginningIndex = selectBeginningIndex + 1;
                                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, daysInMonthTensUnit == numberOfDaysInMonthTensUnit ? numberOfDaysInMonthUnitsUnit : 9);
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
            else
            {
                // After the constructor's checks the first piece is always a day, a month name or
                // a year, so any other case is reported as InvalidOperationException.
                throw new InvalidOperationException();
            }

            // Reached when a branch has no case for part.
            return Selection.Empty;

        }

        /// <summary>
        /// Works out the selection for a time part. The layout is an optional leading designator
        /// and space, two hour digits, a separator, two minute digits, optionally a separator and
        /// two second digits, then an optional space and a trailing designator; each separator is
        /// taken as one character.
        /// </summary>
        private Selection SelectTimePart(Int32 part, String value)
        {
            var hasDesignator = _PatternParts.Any(pattern => pattern.Id == DateTimePartId.AmPmDesignator);
            // True when the designator is the first piece rather than the last.
            var designatorIsNotLast = (hasDesignator) && (_PatternParts[0].Id == DateTimePartId.AmPmDesignator);
            // The designator found in the text; First throws InvalidOperationException when none
            // is present, and GetSelectionForPart rethrows that unchanged.
            String designator = hasDesignator? ParseDesigator(Culture, value) :
                                               String.Empty;
            var selectBeginningIndex = 0;
            // Lowers part numbers by one when the designator leads, so the hour tens digit is
            // always convertedPart 0.
            var convertedPart = designatorIsNotLast ? part - 1 : part;

            if (designatorIsNotLast)
            {
                if (part == 0)
                {
                    var availableDesignators = GetAmPmDesigators(Culture);

                    return Selection.CreateDesignators(selectBeginningIndex, part, Culture, availableDesignators, designator);
                }
                else
                {
                    // Skips the designator text and the space after it.
                    selectBeginningIndex = selectBeginningIndex + designator.Length + 1;
                }
            }
            
            if (convertedPart == 0) // Hour (tens unit)
            {
                // Hour tens digit: 0 to 1 with a designator (12-hour clock), 0 to 2 without.
                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, hasDesignator ? 1 : 2);
            }

            selectBeginningIndex = selectBeginningIndex + 1;
            if (convertedPart == 1) // Hour (unit)
            {
                var tensUnit = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex - 1, 1, Culture);

                if (hasDesignator)
                {
                    // 12-hour units: after 1 only 0 to 2, after 0 only 1 to 9, so hours run from
                    // 01 to 12.
                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, tensUnit == 1 ? 0 : 1, tensUnit == 1 ? 2 : 9);
                }
                else
                {
                    // 24-hour units: after 2 only 0 to 3, so 23 is the maximum.
                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, tensUnit == 2 ? 3 : 9);
                }
            }

            // Passes the hour units digit and the separator.
            selectBeginningIndex = selectBeginningIndex + 2;
            if (convertedPart == 2) // Minute (tens unit)
            {
                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 5);
            }

            selectBeginningIndex = selectBeginningIndex + 1;
            if (convertedPart == 3) // Minute (unit)
            {
                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 9);
            }

            // Passes the minute units digit and the separator or space that follows.
            selectBeginningIndex = selectBeginningIndex + 2;

            if (_PatternParts.Any(pattern => pattern.Id == DateTimePartId.Second))
            {
                if (convertedPart == 4) // Second (tens unit)
                {
                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 5);
                }

                selectBeginningIndex = selectBeginningIndex + 1;
                if (convertedPart == 5) // Second (unit)
                {
                    return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 9);
                }

                selectBeginningIndex = selectBeginningIndex + 2;

                // Removes the two second parts from the count, so a trailing designator is
                // convertedPart 4 with or without seconds; in "hh:mm:ss tt", part 6 becomes 4.
                convertedPart = convertedPart - 2;
            }

            // Trailing designator; its text starts after the space, at character 6 in "hh:mm tt".
            if (hasDesignator && (!designatorIsNotLast) && (convertedPart == 4))
            {
                var availableDesignators = GetAmPmDesigators(Culture);

                return Selection.CreateDesignators(selectBeginningIndex, part, Culture, availableDesignators, designator);
            }


            // Part numbers past the end of the layout.
            return Selection.Empty;
        }


        /// <summary>
        /// Returns the longest month name from the format's list that occurs anywhere in date, or
        /// String.Empty when none does; the longest one wins when one name is contained in another.
        /// </summary>
        private String ParseMonth(CultureInfo culture, String date)
        {
            String format = String.Empty;
            var monthNames = _Format.GetMonthNames(culture).Where(m => date.Contains(m));
            var monthLenght = 0;
            foreach(var monthName in monthNames)
            {
                if(monthLenght < monthName.Length)
                {
                    format = monthName;
                    monthLenght = monthName.Length;
                }
            }
            return format;
        }

        /// <summary>
        /// True when month is the second name in the format's list.
        /// </summary>
        private Boolean IsFebruary(CultureInfo culture, String month)
        {
            return GetMonthNumber(culture, month) == 2;
        }

        /// <summary>
        /// Without a year, uses 2000, a leap year, so February counts 29 days.
        /// </summary>
        private Int32 GetDaysInMonth(CultureInfo culture, String month, Int32 year = -1)
        {
            var monthNumber = GetMonthNumber(culture, month);
            return DateTime.DaysInMonth(year == -1 ? 2000 : year, monthNumber);
        }

        /// <summary>
        /// 1-based position of month in the format's name list, or -543 when it isn't there;
        /// DateTime.DaysInMonth throws ArgumentOutOfRangeException for that value, and
        /// GetSelectionForPart wraps it in InvalidOperationException.
        /// </summary>
        private Int32 GetMonthNumber(CultureInfo culture, String month)
        {
            var monthNames = _Format.GetMonthNames(culture);
            for (Int32 i = 0; i < monthNames.Count; i++)
            {
                if (month == monthNames[i])
                {
                    return i + 1;
                }
            }

            return -543;
        }

        /// <summary>
        /// Month names with at least maxDayNumber days in year (2000 when year is -1). With the
        /// default -1 every month qualifies; with 30, February drops out.
        /// </summary>
        private ReadOnlyCollection<String> GetAllowedMonthNames(CultureInfo culture, Int32 maxDayNumber = -1, Int32 year = -1)
        {
            var availableMonthNames = new List<String>();
            var monthNames = _Format.GetMonthNames(culture);
            for (Int32 i = 0; i < monthNames.Count; i++)
            {
                if (DateTime.DaysInMonth(year == -1 ? 2000 : year, i + 1) >= maxDayNumber)
                {
                    availableMonthNames.Add(monthNames[i]);
                }
            }
            return availableMonthNames.AsReadOnly();
        }



        /// <summary>
        /// Wraps the format's designators in a read-only collection.
        /// </summary>
        private ReadOnlyCollection<String> GetAmPmDesigators(CultureInfo culture)
        {
            return new ReadOnlyCollection<String>(_Format.GetAmPmDesignators(culture));
        }

        /// <summary>
        /// Takes the first designator, in list order, that is found in time.
        /// </summary>
        private String ParseDesigator(CultureInfo culture, String time)
        {
            return _Format.GetAmPmDesignators(culture).First(m => (time.IndexOf(m) != -1));
        }

        /// <summary>
        /// True only when there are exactly two designators and designator equals the first one.
        /// </summary>
        private Boolean IsAM(CultureInfo culture, String designator)
        {
            var designators = this.GetAmPmDesigators(culture);
            return (designators != null) && (designators.Count() == 2) && (designators[0] == designator);
        }


        protected override Int32 PartsCount
        {
            get 
            { 
                return _PartsCount; 
            }
        }


        /// <summary>
        /// No filling character is used for this selector.
        /// </summary>
        protected override Nullable<Char> FillingCharacter
        {
            get
            {
                return null;
            }
        }


        protected override SelectionClearingMode? ClearingMode
        {
            get
            {
                return null;
            }
        }


        /// <summary>
        /// Adds to DateTimeFormatDescription the queries this selector uses.
        /// </summary>
        internal sealed class EnhancedDateTimeFormatDescription : DateTimeFormatDescription
        {
            internal EnhancedDateTimeFormatDescription(String value) : base(value)
            {
            }

            internal Boolean IsRfc1123Pattern
            {
                get
                {
                    // "R" and "r" are the .NET standard RFC1123 format strings.
                    return (Format == "R") || (Format == "r");
                }
            }

            internal IList<DateTimePart> Split(CultureInfo culture)
            {
                return SplitPattern(culture);
            }

            internal Boolean IsDateBeforeTime(CultureInfo culture)
            {
                var patternOrder = GetDateTimeOrder(culture);
                // False when the culture's date/time order is unknown.
                return (patternOrder.HasValue && (patternOrder == DateTimeOrder.DateBeforeTime));
            }

        }
    }
}
