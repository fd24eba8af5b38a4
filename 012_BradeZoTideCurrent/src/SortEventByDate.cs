namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Abstract class to sort lists of events.
    /// </summary>
    internal abstract class SortEventByDate
    {
        #region Public and protected methods

        /// <summary>
        /// Method of delegate to pass to the sort method.
        /// </summary>
        /// <param name="first">Event to sort.</param>
        /// <param name="second">Event to sort.</param>
        /// <returns>0 if the events have the same date, 1 if the first event is
        /// older than the second one and -1 if the first events is younger
        /// than the second one.</returns>
        protected static int SortAscending(IEventTide first, IEventTide second)
        {
            // Nulls always sort to the end.
            if (first == null)
            {
                return second == null ? 0 : 1;
            }
            if (second == null)
            {
                return -1;
            }

            // Ordering depends on the first event's CompareTo, which for AdmiraltyEventTide uses
            // the time alone.
            return first.CompareTo(second);
        }

        /// <summary>
        /// Method of delegate to pass to the sort method.
        /// </summary>
        /// <param name="first">Event to sort.</param>
        /// <param name="second">Event to sort.</param>
        /// <returns>0 if the events have the same date, 1 if the first event is
        /// older than the second one and -1 if the first events is younger
        /// than the second one.</returns>
        protected static int SortDescending(IEventTide first, IEventTide second)
        {
            // Nulls stay at the end in descending order too, so this is not simply the ascending
            // order reversed.
            if (first == null)
            {
                return second == null ? 0 : 1;
            }
            if (second == null)
            {
                return -1;
            }

            // Negating the comparison gives latest first for non-null events.
            return -first.CompareTo(second);
        }

        #endregion
    }
}
