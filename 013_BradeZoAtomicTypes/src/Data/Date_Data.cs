using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Date
    {
        #region Constructors And Destructors
        /// <summary>
        /// Initializes a new instance of <see cref="Date"/>
        /// </summary>
        /// <param name="value">The value to assign to this new <see cref="Date"/></param>
        /// <param name="isEmpty">
        /// Indicates if this instance is empty or not
        /// </param>
        private Date(DateTime value, bool isEmpty)
        {
            _IsEmpty = isEmpty;
            // ToUniversalTime leaves Utc values unchanged and treats Local values as local time.
            _Value   = value.ToUniversalTime(); 
        }

        /// <summary>
        /// Builds a UCT <see cref="DateTime"/> from the instanciation of it, with any exception stand out as a <see cref="BradeZoException"/> 
        /// </summary>
        /// <param name="year">UTC year</param>
        /// <param name="month">UTC month (between 1 and 12)</param>
        /// <param name="day">UTC day (>= 1)</param>
        /// <param name="hour">UTC hours (between 0 and 23)</param>
        /// <param name="minute">UTC minutes (between 0 and 59)</param>
        /// <param name="second">UTC seconds (between 0 and 59)</param>
        /// <param name="millisecond">UTC milliseconds (between 0 and 999)</param>
        /// <returns>The corresponding UTC <see cref="DateTime"/></returns>
        private static DateTime BuildUtcDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            try
            {
                return new DateTime(year, month, day, hour, minute, second, millisecond, DateTimeKind.Utc);
            }
            catch (Exception clrEx)
            {
                // The CLR message is kept as the BradeZoException message so the out-of-range
                // reason is not lost.
                throw new BradeZoException(clrEx.Message, clrEx);
            }
        }
        #endregion

        static Date()
        {
            // Empty holds a non-default DateTime with the empty flag; only the flag matters, since
            // comparisons and equality check it before the value.
            Date.Empty = new Date(DateTime.MaxValue.Subtract(new TimeSpan(1,5,9)).ToUniversalTime(), true);
        }
    }
}
