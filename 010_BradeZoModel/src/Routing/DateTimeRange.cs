/*
 * Immutable span between two DateTime values that stores its duration in hours at construction and
 * rejects a start later than the end.
 */
using System;

namespace BradeZo.Model.Routing
{
    public struct DateTimeRange
    {
        private readonly DateTime begin;
        private readonly DateTime term;
        private readonly double durationHours;

        public DateTimeRange(DateTime startDate, DateTime endDate)
        {
            begin = startDate;
            term = endDate;
            // Computed before validation; for Default, the span from MinValue to MaxValue is
            // roughly 87.6 million hours.
            durationHours = (endDate - startDate).TotalHours;

            // A start equal to DateTime.MaxValue is exempt from the order check, so only other
            // starts later than the end throw.
            if (startDate < DateTime.MaxValue && startDate > endDate)
            {
                throw new DateTimeRangeException(startDate, endDate, "DateTimeRange : startDate must be before EndDate");
            }
        }

        public DateTime Begin
        {
            get { return begin; }
        }

        public DateTime Term
        {
            get { return term; }
        }

        public double DurationHours
        {
            get { return durationHours; }
        }

        public static DateTimeRange Default = new DateTimeRange(DateTime.MinValue, DateTime.MaxValue);
    }
}
