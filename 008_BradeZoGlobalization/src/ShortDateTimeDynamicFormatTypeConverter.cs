namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the date and time of the value in the universal time coordinated time zone.<br />
    /// For example: <i>(11/11/2004, 10:32)</i>.<br />
    /// The date and time is displayed with the form type defined in the language.
    /// </summary>
    public sealed class ShortDateTimeDynamicFormatTypeConverter : BaseDateTimeDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private ShortDateTimeDynamicFormatTypeConverter()
            :
            base(
                ShortDateDynamicFormatTypeConverter.Instance as ShortDateDynamicFormatTypeConverter,
                TimeDynamicFormatTypeConverter.Instance as TimeDynamicFormatTypeConverter)
        {
        }

        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="ShortDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // This pairs the short date converter with the long time converter; the order is taken
            // from UnitSettings at conversion time.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="ShortDateTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new ShortDateTimeDynamicFormatTypeConverter();

    }
}
