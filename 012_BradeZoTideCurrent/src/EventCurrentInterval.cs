/*
 * Holds two CurrentEvent bounds and tests whether a time lies between them.
 */
namespace BradeZo.TideCurrent {
    using System;

    /// <summary>
    /// Describe an interval consisting of two events
    /// </summary>
    internal sealed class EventCurrentInterval {
        public CurrentEvent MaxLimit;
        public CurrentEvent MinLimit;

        /// <summary>
        /// Inclusive at both ends on UtcEventTime; both limits must be assigned before calling.
        /// </summary>
        public Boolean IsInclusive(DateTime date) {
            if (this.MinLimit.UtcEventTime.CompareTo(date) > 0)
                return false;
            if (date.CompareTo(this.MaxLimit.UtcEventTime) > 0)
                return false;
            return true;
        }
    }
}
