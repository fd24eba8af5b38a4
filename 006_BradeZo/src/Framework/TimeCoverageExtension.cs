using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    /// <summary>
    /// Provides extensions to convert a <see cref="TimeCoverage"/>  into  a  list of  dates depending on  a discrete step 
    /// </summary>
    public static class TimeCoverageExtension
    {
        /// <summary>
        /// Converts a <see cref="TimeCoverage"/> into a list of dates
        /// </summary>
        /// <param name="timeCoverage">The time coverage to convert.</param>
        /// <param name="discreteStep">The duration.</param>
        /// <returns>The list of dates</returns>
        public static IEnumerable<Date> ConvertToDiscreteDates(this TimeCoverage timeCoverage, Duration discreteStep)
        {
            // An empty coverage gives an empty list, not null.
            List<Date> convertedDates = new List<Date>();
            if (!timeCoverage.IsEmpty)
            {
                // Explicit dates come first and range steps follow them. The list is neither
                // sorted nor deduplicated.
                convertedDates = new List<Date>(timeCoverage.Dates);
                foreach (DateRange dateRange in timeCoverage.CoveredRanges)
                {
                    // Stepping is done in local time.
                    var currentDate = dateRange.First.ToDateTime().ToLocalTime();
                    var endPeriod = dateRange.Second.ToDateTime().ToLocalTime();
                    // The last date added can pass the range end if it falls on the same local
                    // calendar day. discreteStep must be positive, or the loop never ends.
                    while (currentDate < endPeriod || (currentDate.AddSeconds(-discreteStep.TotalSeconds) < endPeriod && currentDate.DayOfYear == endPeriod.DayOfYear && currentDate.Year == endPeriod.Year))
                    {
                        convertedDates.Add(Date.FromDateTime(currentDate));
                        currentDate = currentDate.AddSeconds(discreteStep.TotalSeconds);
                    }
                }
            }
            return convertedDates;
        }
    }
}
