namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the time only of the value in the universal time coordinated time zone.<br />
    /// For example: <i>(10:40)</i>.<br />
    /// The date and time is displayed with the short form type defined in the language.
    /// </summary>
    public sealed class ShortTimeDynamicFormatTypeConverter : BaseTimeDynamicFormatTypeConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private ShortTimeDynamicFormatTypeConverter()
            : base("t")
        {
        }

        /// <summary>
        /// Gets the singleton instance of the <see cref="ShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // The short time form "t" is used on its own and also as the time half of the date
            // with short time converter.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="ShortTimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new ShortTimeDynamicFormatTypeConverter();

    }
}
