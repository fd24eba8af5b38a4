/*
 * Routing exception for an invalid date pair that keeps both dates for the handler to report;
 * DateTimeRange passes the start first and the end second.
 */
using System;

namespace BradeZo.Model.Routing
{
    public class DateTimeRangeException : RoutingException
    {
        public DateTimeRangeException(DateTime dateTime1, DateTime dateTime2, string message)
            : base(message)
        {
            DateTime1 = dateTime1;
            DateTime2 = dateTime2;
        }

        public DateTime DateTime1 { get; private set; }

        public DateTime DateTime2 { get; private set; }
    }
}
