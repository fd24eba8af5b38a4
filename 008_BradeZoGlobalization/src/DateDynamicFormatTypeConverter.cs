using System;

namespace BradeZo.Globalization
{
    /// <summary>
    /// An <see cref="ITypeConverter"/> that converts a <see cref="DateTime"/> object into a <see cref="string">string</see> 
    /// representing the date only of the value in the universal time coordinated time zone.<br />
    /// For example: <i>(Monday, August 15, 2005)</i>.
    /// </summary>
    public sealed class DateDynamicFormatTypeConverter : BaseDateDynamicFormatTypeConverter
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DateDynamicFormatTypeConverter"/> class.
        /// </summary>
        private DateDynamicFormatTypeConverter() : base("D")
        {
        }

        #endregion

        /// <summary>
        /// Gets the singleton instance of the <see cref="DateDynamicFormatTypeConverter"/> class.
        /// </summary>
        public static ITypeConverter Instance
        {
            // There is one shared instance for the long date form "D".
            get
            {
                // Callers can compare against this instance, because the constructor is private
                // and no other instance can exist.
                return _Instance;
            }
        }

        /// <summary>
        /// Singleton instance of the <see cref="DateDynamicFormatTypeConverter"/> class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new DateDynamicFormatTypeConverter();

    }
}
