namespace BradeZo.Globalization {
    #region Usings

    using BradeZo.Globalization.Internal;

    #endregion

    /// <summary>
    /// LiteralDaysHelper that provides the localized labels for today, yesterday, tomorrow and week.
    /// </summary>
    public static class LiteralDaysHelper {
        /// <summary>
        /// Gets "today" string representation.
        /// </summary>
        /// <returns>The "today" label.</returns>
        public static string GetToday() {
            // Each label comes from the resource class and so follows its culture lookup rather
            // than any culture passed in here.
            return DateTimeResources.Today;
        }

        /// <summary>
        /// Gets "yesterday" string representation.
        /// </summary>
        /// <returns></returns>
        public static string GetYesterday() {
            return DateTimeResources.Yesterday;
        }

        /// <summary>
        /// Gets abreviated "yesterday" string representation.
        /// </summary>
        /// <returns></returns>
        public static string GetYesterdayAbreviated() {
            // The abbreviated forms are separate resource entries, not truncations of the full
            // labels.
            return DateTimeResources.Yesterday_abr;
        }

        /// <summary>
        /// Gets "tomorrow" string representation.
        /// </summary>
        /// <returns></returns>
        public static string GetTomorrow() {
            return DateTimeResources.Tomorrow;
        }

        /// <summary>
        /// Gets abreviated "tomorrow" string representation.
        /// </summary>
        /// <returns></returns>
        public static string GetTomorrowAbreviated() {
            return DateTimeResources.Tomorrow_abr;
        }

        /// <summary>
        /// Gets "week" string representation.
        /// </summary>
        public static string GetWeek() {
            // Week has both a full form and an abbreviated form, like yesterday and tomorrow.
            return DateTimeResources.Week;
        }

        /// <summary>
        /// Gets abreviated "week" string representation.
        /// </summary>
        public static string GetWeekAbreviated() {
            return DateTimeResources.Week_abr;
        }
    }
}
