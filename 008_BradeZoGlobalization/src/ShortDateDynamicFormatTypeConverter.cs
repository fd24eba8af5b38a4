namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the date only of the value in the universal time coordinated time zone.<br />
    /// For example: <i>(08/15/2005)</i>.
    /// The date is displayed with the short form type defined in the language.
    /// </summary>
    public sealed class ShortDateDynamicFormatTypeConverter : BaseDateDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortDateDynamicFormatTypeConverter"/> class.
        /// </summary>
        private ShortDateDynamicFormatTypeConverter()
            : base("d")
        {
        }
        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="ShortDateDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // The short date form "d" is used on its own and also as the date half of the short
            // date-time converter.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="ShortDateDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new ShortDateDynamicFormatTypeConverter();
    }
}
