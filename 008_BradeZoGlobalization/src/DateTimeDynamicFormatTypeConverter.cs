namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the date and time of the value in the universal time coordinated time zone.<br />
    /// For example: <i>2008/05/29 (Tuesday, May 29, 10:37:40)</i>.<br />
    /// The date and time is displayed with the form type defined in the language.
    /// </summary>
    public sealed class DateTimeDynamicFormatTypeConverter : BaseDateTimeDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private DateTimeDynamicFormatTypeConverter()
            :
            base(
                DateDynamicFormatTypeConverter.Instance as DateDynamicFormatTypeConverter,
                TimeDynamicFormatTypeConverter.Instance as TimeDynamicFormatTypeConverter)
        {
        }
        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="DateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // This pairs the long date and long time converters, and the order is chosen at
            // conversion time.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="DateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new DateTimeDynamicFormatTypeConverter();

    }
}
