/*
 * Base exception for routing errors; it forwards a message, an inner exception or an
 * ExceptionResource to the matching BradeZoException constructor.
 */
using System;

namespace BradeZo.Model.Routing
{
    public class RoutingException: BradeZoException
    {
        /// <summary>
        /// DateTimeRange uses the same text as a literal when it rejects a start after the end.
        /// </summary>
        public const string DATETIMERANGEERROR = "DateTimeRange : startDate must be before EndDate";
        public const string DATESERROR = "The endDate you choose isn't in the solver range";
        public RoutingException(string message)
            : base(message)
        {
        }
        public RoutingException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public RoutingException(ExceptionResource message, Exception inner)
            : base(message, inner)
        {
        }
    }
    
}
