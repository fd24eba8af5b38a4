using System;
using System.Diagnostics;
using System.Globalization;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Represents a time interval using minimum and maximum timespans. Currently only implemented
    /// for daytime (Hour and Minute), not for actual dates.
    /// </summary>
    internal sealed class IntervalTimesTuple
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly double minTimeHours;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly double maxTimeHours;

        /// <summary>
        /// Initializes a new instance of the <see cref="IntervalTimesTuple"/> class.
        /// </summary>
        /// <param name="minTimeHours">Min time in hours.</param>
        /// <param name="maxTimeHours">Max time in hours.</param>
        public IntervalTimesTuple(double minTimeHours, double maxTimeHours)
        {
            this.minTimeHours = minTimeHours;
            this.maxTimeHours = maxTimeHours;
        }

        /// <summary>
        /// Gets min time in hours.
        /// </summary>
        public double MinTimeHours
        {
            get { return this.minTimeHours; }
        }

        /// <summary>
        /// Gets max time in hours.
        /// </summary>
        public double MaxTimeHours
        {
            get { return this.maxTimeHours; }
        }

        /// <summary>
        /// Determines whether certain date falls within the time interval, whilst taking into account its hours and minutes.
        /// </summary>
        /// <param name="date">Date</param>
        /// <returns>True, if the time falls within the interval; False otherwise.</returns>
        public bool Contains(DateTime date)
        {
            // Only the time of day counts and the date part is ignored, e.g. 13:30 gives 13.5.
            // Both bounds are inclusive, so an interval with min above max, such as one wrapping
            // midnight, never contains any time.
            double timeHours = date.TimeOfDay.TotalHours;
            return
                timeHours >= this.minTimeHours &&
                timeHours <= this.maxTimeHours;
        }

        /// <summary>
        /// Gets the fraction indicating where the time falls relative to the interval.
        /// </summary>
        /// <param name="date">Date</param>
        /// <returns>Fraction, within [0,1] for times inside the interval; zero, if inverted interval.</returns>
        public double GetPercent(DateTime date)
        {
            // With min 6 and max 18, 09:00 gives (9-6)/12 = 0.25. The result is not clamped, so
            // times outside the interval give values below 0 or above 1. Equal or inverted bounds
            // return 0, which also avoids dividing by zero.
            if (this.maxTimeHours > this.minTimeHours)
                return (date.TimeOfDay.TotalHours - this.minTimeHours) / (this.maxTimeHours-this.minTimeHours);
            else
                return 0;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Invariant culture keeps the decimal point fixed whatever the locale, e.g. "6.5 /
            // 18".
            return string.Format(CultureInfo.InvariantCulture, "{0} / {1}", this.minTimeHours, this.maxTimeHours);
        }
    }
}
