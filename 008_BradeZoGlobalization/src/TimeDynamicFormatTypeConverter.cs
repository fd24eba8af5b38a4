namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the time only of the value in the universal time coordinated time zone.<br />
    /// For example: <i>(10:40:20)</i>.
    /// </summary>
    public sealed class TimeDynamicFormatTypeConverter : BaseTimeDynamicFormatTypeConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private TimeDynamicFormatTypeConverter()
            : base("T")
        {
        }

        /// <summary>
        /// Gets the singleton instance of the <see cref="TimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // The long time form "T" is shared by the date-time converters that use this instance.
            get
            {
                // The same instance is returned on every call.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="TimeDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new TimeDynamicFormatTypeConverter();

    }
}
