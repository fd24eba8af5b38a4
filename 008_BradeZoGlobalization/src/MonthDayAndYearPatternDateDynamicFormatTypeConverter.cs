namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the date only of the value in the universal time coordinated time zone.<br />
    /// For example: <i>(May 2005)</i>.
    /// </summary>
    public sealed class MonthDayAndYearPatternDateDynamicFormatTypeConverter : BaseDateDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MonthDayAndYearPatternDateDynamicFormatTypeConverter"/> class.
        /// </summary>
        private MonthDayAndYearPatternDateDynamicFormatTypeConverter()
            : 
            base(
                "M;MonthDisplay=AbbreviatedName;YearDisplay=Full")
        {
        }
        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="MonthDayAndYearPatternDateDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // This format adds options to "M": the month is shown abbreviated and the year in
            // full.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="MonthDayAndYearPatternDateDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new MonthDayAndYearPatternDateDynamicFormatTypeConverter();

    }
}
