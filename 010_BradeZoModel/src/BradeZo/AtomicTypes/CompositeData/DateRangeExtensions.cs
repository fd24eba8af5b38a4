/*
 * Adds date-membership tests to DateRange. Contains checks a single date and treats an empty range
 * or an empty date as outside. GetIntersectedDates filters a list down to the dates the range
 * covers. Both delegate the actual bounds test to IsInRange.
 */
using BradeZo.AtomicTypes.Data;
using System.Collections.Generic;

namespace BradeZo.AtomicTypes.CompositeData
{
	public static class DateRangeExtensions
	{
		public static bool Contains(this DateRange range, Date date)
		{
			if (range.IsEmpty || date.IsEmpty)
			{
				return false;
			}

			return range.IsInRange(date);
		}
        public static List<Date> GetIntersectedDates(this DateRange range, List<Date> dates)
        {
            if (range.IsEmpty)
            {
                // An empty range yields null rather than an empty list, so callers must handle
                // both outcomes.
                return null;
            }
            var result = new List<Date>();
            foreach (Date d in dates)
            {
                if (range.IsInRange(d))
                {
                    result.Add(d);
                }
            }
            return result;
        }
    }
}
