using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization.Internal;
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
    /// representing the short date relative to the current day (today, yesterday, tomorrow) and the short time of the value.
    /// </summary>
    public sealed class ShortRelativeDateTimeDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        /// <summary>
        /// Singleton instance of the <see cref="ShortRelativeDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new ShortRelativeDateTimeDynamicFormatTypeConverter();
        /// <summary>
        /// Leading zeros are forced here; only the day and month numbers are taken from this
        /// format.
        /// </summary>
        private static DateTimeFormatDescription _FormatDateDescription = DateTimeFormatDescription.Parse("d;DisplayLeadingZeros=YES");
        private static DateTimeFormatDescription _FormatTimeDescription = DateTimeFormatDescription.Parse("t");

        /// <summary>
        /// Prevents a default instance of the <see cref="ShortRelativeDateTimeDynamicFormatTypeConverter"/> class from being created.
        /// </summary>
        private ShortRelativeDateTimeDynamicFormatTypeConverter()
        {
        }

        /// <summary>
        /// Gets the singleton instance of the <see cref="ShortRelativeDateTimeDynamicFormatTypeConverter"/> class.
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

            if (value != null)
            {
                culture = EnsureNonNull(culture);

                try
                {
                    if (value.GetType() == typeof(Date) && destinationType == typeof(string[]))
                    {
                        string[] stringArray = new string[2];
                        Date date = (Date)value;

                        if (date.IsEmpty)
                        {
                            stringArray[0] = NotAvailable;
                            stringArray[1] = NotAvailable;
                        }
                        else
                        {
                            // The value is converted to the user's preferred time zone, and the
                            // parts are formatted from it.
                            DateTime dateAndTime = date.ToUserPreferenceDateTime(UnitSettings);
                            List<DateTimePart> dateParts, timeParts;
                            dateParts = _FormatDateDescription.FormatParts(dateAndTime, culture).ToList();
                            timeParts = _FormatTimeDescription.FormatParts(dateAndTime, culture).ToList();

                            DateTime utcDateTime = DateTime.UtcNow;
                            // This is the local offset at the current moment, and it can be
                            // negative. For example, UTC-5 gives -18000 seconds.
                            TimeSpan timeZoneOffsetToLocal = utcDateTime.ToLocalTime() - utcDateTime; // Can be negative and has to be added to retrieve a local time date
                            Duration offset = Duration.FromDayHourMinuteSecond(0, 0, 0, (int)timeZoneOffsetToLocal.TotalSeconds);
                            Date now = Date.UtcNow + offset;

                            // The converted value already carries the time-zone offset, so its
                            // clock time is used as is for the day comparison.
                            stringArray[0] = FormatDate(dateParts, Date.FromDateTime(DateTime.SpecifyKind(dateAndTime, DateTimeKind.Utc)), now);
                            stringArray[1] = FormatTime(timeParts);
                        }

                        return stringArray;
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

        private static string FormatDate(List<DateTimePart> dateParts, Date date, Date now)
        {
            StringBuilder str = new StringBuilder();
            // Whole-day ranges are used, so month and year boundaries are handled correctly. For
            // example, 23:59 on the last day of a month counts as yesterday after midnight.
            Date startOfDay = now.DateOfDay;
            Date yesterday = startOfDay.Subtract(Duration.FromDayHourMinuteSecond(1, 0, 0, 0));
            Date tommorrow = startOfDay.Add(Duration.FromDayHourMinuteSecond(1, 0, 0, 0));
            // The upper bounds are exclusive, so each instant falls into at most one of today,
            // yesterday or tomorrow.
            Date startOfDayAfterTommorrow = tommorrow.Add(Duration.FromDayHourMinuteSecond(1, 0, 0, 0));

            if (date >= startOfDay && date < tommorrow)
            {
                str.Append(Internal.StringTable.DayName_Today);
            }
            else if (date >= yesterday && date < startOfDay)
            {
                str.Append(Internal.StringTable.DayName_Yesterday);
            }
            else if (date >= tommorrow && date < startOfDayAfterTommorrow)
            {
                str.Append(Internal.StringTable.DayName_Tomorrow);
            }
            else
            {
                // Outside those three days, only the day and month numbers are shown, with the
                // year dropped.
                for (int i = 0; i < dateParts.Count; i++)
                {
                    DateTimePart p = dateParts[i];
                    if ((p.Id == DateTimePartId.DayNumber) || (p.Id == DateTimePartId.MonthNumber))
                    {
                        if ((i >= 1) && (str.Length > 0))
                        {
                            DateTimePart previous = dateParts[i - 1];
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

        private static string FormatTime(List<DateTimePart> timeParts)
        {
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < timeParts.Count; i++)
            {
                DateTimePart p = timeParts[i];
                if (!p.IsSeparator)
                {
                    // The short time keeps the hour, the minutes and AM/PM, and drops seconds.
                    if ((p.Id == DateTimePartId.Hour) ||
                        (p.Id == DateTimePartId.Minute) ||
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
        /// Determines if this converter can convert a value to the specified destination type.
        /// </summary>
        /// <param name="destinationType">The type to check conversion capability for.</param>
        /// <returns>
        /// <c>true</c> if this object's converter can convert to the specified type; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string[]))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }
    }
}
