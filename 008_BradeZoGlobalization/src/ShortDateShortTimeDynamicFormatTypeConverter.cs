namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the short date and the short time of the value.<br />
    /// The date and time is displayed with the general short form defined in the language.
    /// </summary>
    public sealed class ShortDateShortTimeDynamicFormatTypeConverter : BaseDateDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortDateShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private ShortDateShortTimeDynamicFormatTypeConverter()
            : base("g")
        {
        }
        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="ShortDateShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // The general short form "g" builds date and time in one pattern, so the
            // date-before-time preference is not applied here.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="ShortDateShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new ShortDateShortTimeDynamicFormatTypeConverter();
    }
}
