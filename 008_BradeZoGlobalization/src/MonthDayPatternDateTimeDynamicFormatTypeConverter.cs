namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the month day date and time of the value in the universal time coordinated time zone.<br />
    /// For example: <i>(May 30, 10:32)</i>.
    /// </summary>
    public sealed class MonthDayPatternDateTimeDynamicFormatTypeConverter : BaseDateTimeDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MonthDayPatternDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private MonthDayPatternDateTimeDynamicFormatTypeConverter()
            : 
            base(
                MonthDayAndYearPatternDateDynamicFormatTypeConverter.Instance as MonthDayAndYearPatternDateDynamicFormatTypeConverter, 
                TimeDynamicFormatTypeConverter.Instance as TimeDynamicFormatTypeConverter)
        {
        }

        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="MonthDayPatternDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // The month-day-year date converter is joined with the long time converter. The "as"
            // casts give null if an Instance ever changes type, and the base constructor then
            // throws.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="MonthDayPatternDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new MonthDayPatternDateTimeDynamicFormatTypeConverter();

    }
}
