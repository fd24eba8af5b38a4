namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the date and short time of the value in the universal time coordinated time zone.<br />
    /// For example: <i>Monday, August 15, 2005 10:32</i>.<br />
    /// The date and time is displayed with the form type defined in the language.
    /// </summary>
    public sealed class DateShortTimeDynamicFormatTypeConverter : BaseDateTimeDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DateShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private DateShortTimeDynamicFormatTypeConverter()
            :
            base(
                DateDynamicFormatTypeConverter.Instance as DateDynamicFormatTypeConverter,
                ShortTimeDynamicFormatTypeConverter.Instance as ShortTimeDynamicFormatTypeConverter)
        {
        }

        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="DateShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // This pairs the long date converter with the short time converter.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="DateShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new DateShortTimeDynamicFormatTypeConverter();

    }
}
