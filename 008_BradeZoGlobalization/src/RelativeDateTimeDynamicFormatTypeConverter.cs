/*
 * Builds two strings for a Date: a date text relative to the current local day, and a time text
 * cut down to the hour and the AM/PM designator. ConvertTo formats the value into ordered parts
 * with a shared parsed "U" description. SeparateDateAndTimeParts splits those parts into a date
 * list and a time list. FormatDate and FormatTime each keep a subset of their list, copying the
 * separator in front of each kept part. Only a Date converted to string[] is handled here; other
 * requests go to the base converter.
 */
using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Date = BradeZo.AtomicTypes.Data.Date;

namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into an array of <see cref="string">strings</see> 
    /// representing the date relative to the current day (today, yesterday, tomorrow) and the hour of the value.
    /// </summary>
    public sealed class RelativeDateTimeDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        /// <summary>
        /// Singleton instance of the <see cref="RelativeDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new RelativeDateTimeDynamicFormatTypeConverter();
        /// <summary>
        /// Parsed once when the type is initialised and shared by every call; the ordered parts
        /// that FormatParts returns from it are what SeparateDateAndTimeParts depends on.
        /// </summary>
        private static DateTimeFormatDescription _FormatDescription = DateTimeFormatDescription.Parse("U");

        /// <summary>
        /// Prevents a default instance of the <see cref="RelativeDateTimeDynamicFormatTypeConverter"/> class from being created.
        /// </summary>
        private RelativeDateTimeDynamicFormatTypeConverter()
        {
        }

        /// <summary>
        /// Gets the singleton instance of the <see cref="RelativeDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            get
            {
                return _Instance;
            }
        }

        /// <summary>
        /// Converts the specified value object to an array of <see cref="string"/> objects.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="value">The object to convert.</param>
        /// <param name="destinationType">The type to convert the object to.</param>
        /// <returns>An object that represents the converted value.</returns>
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            // A null value skips all handling here and is passed to base.ConvertTo unchanged.
            if (value != null)
            {
                culture = EnsureNonNull(culture);

                try
                {
                    // The type match is exact, so a subclass of Date, or any destination other
                    // than string[], falls through to the base converter. This matches
                    // CanConvertTo, which adds only string[].
                    if (value.GetType() == typeof(Date) && destinationType == typeof(string[]))
                    {
                        // Index 0 holds the date text and index 1 holds the time text.
                        string[] stringArray = new string[2];
                        Date date = (Date)value;

                        // An empty Date yields NotAvailable in both slots, without formatting or
                        // reading the clock.
                        if (date.IsEmpty)
                        {
                            stringArray[0] = NotAvailable;
                            stringArray[1] = NotAvailable;
                        }
                        else
                        {
                            // The parts come from the value converted with the user's unit
                            // settings. FormatDate, though, compares the day, month and year of
                            // the unconverted date with now.
                            DateTime dateAndTime = date.ToUserPreferenceDateTime(UnitSettings);
                            List<DateTimePart> dateParts, timeParts;
                            SeparateDateAndTimeParts(_FormatDescription.FormatParts(dateAndTime, culture), out dateParts, out timeParts);

                            DateTime utcDateTime = DateTime.UtcNow;
                            // This is the local offset at this moment. For example, at UTC+2 it is
                            // two hours, which becomes 7200 seconds below.
                            TimeSpan timeZoneOffsetToLocal = utcDateTime.ToLocalTime() - utcDateTime; // Can be negative and has to be added to retrieve a local time date
                            // TotalSeconds is cast to int, so any fraction of a second is dropped.
                            Duration offset = Duration.FromDayHourMinuteSecond(0, 0, 0, (int)timeZoneOffsetToLocal.TotalSeconds);
                            Date now = Date.UtcNow + offset;

                            stringArray[0] = FormatDate(dateParts, date, now);
                            stringArray[1] = FormatTime(timeParts);
                        }

                        return stringArray;
                    }
                }
                catch (NotSupportedException)
                {
                    // A NotSupportedException passes through unchanged; any other failure is
                    // replaced by the exception from GetConvertToException.
                    throw;
                }
                catch (Exception)
                {
                    throw GetConvertToException(value, destinationType);
                }
            }

            return base.ConvertTo(culture, value, destinationType);
        }

        /// <summary>
        /// Walks the date parts in order and keeps day, month and year parts depending on how the
        /// date relates to now. When the date is adjacent to today, its day is relabelled as Today,
        /// Tomorrow or Yesterday.
        /// </summary>
        private static string FormatDate(List<DateTimePart> dateParts, Date date, Date now)
        {
            StringBuilder str = new StringBuilder();
            // True only when date and now share both month and year and their day numbers differ
            // by at most one. For example, now on the 1st and the date on the last day of the
            // previous month gives false, because the months differ.
            bool isDateAfterBeforeToday = ((date.Month == now.Month) && (date.Year == now.Year) && ((date.Day == now.Day) || (date.Day == (now.Day - 1)) || (date.Day == (now.Day + 1))));

            for (int i = 0; i < dateParts.Count; i++)
            {
                DateTimePart p = dateParts[i];
                bool addPart = false;

                // The result is the same for every i, since it depends only on the list: it is
                // true when the pattern contains no day-name part.
                bool isDayNumberDateWithoutMonthAndYear = IsAnOnlyDayNumberDate(dateParts);

                if (!p.IsSeparator)
                {
                    // Only the month and days parts
                    if (!isDayNumberDateWithoutMonthAndYear)
                    {
                        // When a day name is present, day names and the day number are kept; when
                        // none is present, only the day number is kept.
                        addPart = (p.Id == DateTimePartId.DayFullName) || (p.Id == DateTimePartId.DayAbbreviatedName) || (p.Id == DateTimePartId.DayNumber);
                    }
                    else
                    {
                        addPart = ((p.Id == DateTimePartId.DayNumber) && isDayNumberDateWithoutMonthAndYear);
                    }

                    // Month parts are added when the month or year differs, or when only a day
                    // number is shown and the date is not adjacent. A bare day number is therefore
                    // never shown alone for a distant day in the same month.
                    if ((now.Month != date.Month) || (date.Year != now.Year) || (isDayNumberDateWithoutMonthAndYear && !isDateAfterBeforeToday))
                    {
                        addPart = addPart || ((p.Id == DateTimePartId.MonthFullName) || (p.Id == DateTimePartId.MonthAbbreviatedName) || (p.Id == DateTimePartId.MonthNumber));
                    }

                    // All years
                    if (date.Year != now.Year)
                    {
                        // The year is shown only when it differs from the current year.
                        addPart = addPart || (p.Id == DateTimePartId.Year);
                    }

                    if (addPart)
                    {
                        // The separator just before a kept part is copied only once some text
                        // exists, so the result never starts with a separator.
                        if ((i >= 1) && (str.Length > 0))
                        {
                            DateTimePart previous = dateParts[i - 1];
                            if (previous.IsSeparator)
                            {
                                str.Append(previous.Value);
                            }
                        }

                        string dateNameValue = p.Value;

                        // The part to relabel is a day name when the pattern has one, and
                        // otherwise the day number.
                        if (((p.Id == DateTimePartId.DayFullName) ||
                            (p.Id == DateTimePartId.DayAbbreviatedName)) && !isDayNumberDateWithoutMonthAndYear ||
                            (isDayNumberDateWithoutMonthAndYear && (p.Id == DateTimePartId.DayNumber)))
                        {
                            string value = dateNameValue;
                            if (isDateAfterBeforeToday)
                            {
                                if (date.Day == now.Day)
                                {
                                    value = Internal.StringTable.DayName_Today;
                                }
                                else if (date.Day == (now.Day + 1))
                                {
                                    value = Internal.StringTable.DayName_Tomorrow;
                                }
                                else if (date.Day == (now.Day - 1))
                                {
                                    value = Internal.StringTable.DayName_Yesterday;
                                }
                            }

                            // Without day names, the label is put in front of the number. For
                            // example, with now on the 16th and the date on the 15th, this gives
                            // the Yesterday string, a space, then 15. With day names, the name is
                            // replaced by the label, or kept when the day is not adjacent.
                            dateNameValue = (isDayNumberDateWithoutMonthAndYear && isDateAfterBeforeToday) ?
                                String.Format("{0} {1}", value, dateNameValue) :
                                value;
                        }

                        str.Append(dateNameValue);
                    }
                }
                else
                {
                    // A trailing separator is kept unless it is a single space.
                    // SeparateDateAndTimeParts places the separator between the last date part and
                    // the first time part at the end of the date list, so a ", " there is kept and
                    // a " " is dropped.
                    if (i == (dateParts.Count - 1))
                    {
                        DateTimePart previous = dateParts[i];
                        if (previous.IsSeparator && previous.Value != " ")
                        {
                            str.Append(previous.Value);
                        }
                    }
                }
            }

            return str.ToString();
        }

        private static bool IsAnOnlyDayNumberDate(List<DateTimePart> dateParts)
        {
            // True when no DayFullName or DayAbbreviatedName part exists; an empty list also gives
            // true.
            return dateParts.Where(p => (p.Id == DateTimePartId.DayFullName) || (p.Id == DateTimePartId.DayAbbreviatedName)).Count() == 0;
        }

        /// <summary>
        /// Keeps only hour and AM/PM parts, so minutes and seconds are dropped. If the parts for
        /// 10:32:00 AM are 10, ":", 32, ":", 00, " ", AM, the result is "10 AM", because each kept
        /// part copies only the separator directly before it.
        /// </summary>
        private static string FormatTime(List<DateTimePart> timeParts)
        {
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < timeParts.Count; i++)
            {
                DateTimePart p = timeParts[i];
                if (!p.IsSeparator)
                {
                    if ((p.Id == DateTimePartId.Hour) ||
                        (p.Id == DateTimePartId.AmPmDesignator))
                    {
                        if ((i >= 1) && (str.Length > 0))
                        {
                            DateTimePart previous = timeParts[i - 1];
                            if (previous.IsSeparator)
                            {
                                str.Append(previous.Value);
                            }
                        }

                        str.Append(p.Value);
                    }
                }
            }

            return str.ToString();
        }

        /// <summary>
        /// Each separator is assigned when the part after it is reached. It joins that part's list
        /// if the part is of the kind found last, and otherwise the list of the last found part.
        /// Separators before the first date or time part, and a separator that ends the list, are
        /// never added.
        /// </summary>
        private static void SeparateDateAndTimeParts(IList<DateTimePart> parts, out List<DateTimePart> dateParts, out List<DateTimePart> timeParts)
        {
            dateParts = new List<DateTimePart>();
            timeParts = new List<DateTimePart>();

            bool dateFound = false;
            bool timeFound = false;

            // This algorithm only works if parts in the list are in the right order

            for (int i = 0; i < parts.Count; i++)
            {
                DateTimePart p = parts[i];

                // Add separators
                if (i >= 1)
                {
                    DateTimePart previous = parts[i - 1];
                    if (previous.IsSeparator)
                    {
                        if (dateFound && p.IsDatePart)
                        {
                            dateParts.Add(previous);
                        }
                        else if (timeFound && p.IsTimePart)
                        {
                            timeParts.Add(previous);
                        }
                        else if (dateFound)
                        {
                            dateParts.Add(previous);
                        }
                        else if (timeFound)
                        {
                            timeParts.Add(previous);
                        }
                    }
                }

                // Add parts
                if (p.IsDatePart)
                {
                    // The two flags record the kind of the last non-separator part; a part that is
                    // neither a date part nor a time part leaves them unchanged.
                    dateParts.Add(p);
                    dateFound = true;
                    timeFound = false;
                }
                else if (p.IsTimePart)
                {
                    timeParts.Add(p);
                    dateFound = false;
                    timeFound = true;
                }
            }
        }

        /// <summary>
        /// Determines if this converter can convert a value to the specified destination type.
        /// </summary>
        /// <param name="destinationType">The type to check conversion capability for.</param>
        /// <returns>
        /// <c>true</c> if this object's converter can convert to the specified type; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanConvertTo(Type destinationType)
        {
            // Only string[] is added here; a string[] request for a value that is not a Date still
            // ends in base.ConvertTo.
            if (destinationType == typeof(string[]))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }
    }
}
