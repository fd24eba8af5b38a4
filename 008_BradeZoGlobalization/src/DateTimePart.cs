/*
 * Holds one piece of a split date/time text: the piece's text plus an optional part id, where a
 * missing id marks a separator. Instances come only from internal constructors, which reject null
 * or empty text and any id outside the twelve allowed values.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    public sealed class DateTimePart
    {
        #region Construction/Destruction
        /// <summary>
        /// The nullable form is private, so callers must choose between the separator constructor
        /// and the constructor that takes an id.
        /// </summary>
        private DateTimePart(string value, DateTimePartId? id)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            if (value.Length == 0)
            {
                throw new ArgumentOutOfRangeException("value");
            }
            // A non-null id must be one of the twelve listed day, month, year, hour, minute,
            // second or designator ids.
            if (id != null &&
                id.Value != DateTimePartId.DayAbbreviatedName && 
                id.Value != DateTimePartId.DayFullName && 
                id.Value != DateTimePartId.DayNumber && 
                id.Value != DateTimePartId.MonthAbbreviatedName && 
                id.Value != DateTimePartId.MonthFullName && 
                id.Value != DateTimePartId.MonthNumber && 
                id.Value != DateTimePartId.Year && 
                id.Value != DateTimePartId.YearTwoDigit && 
                id.Value != DateTimePartId.Hour && 
                id.Value != DateTimePartId.Minute && 
                id.Value != DateTimePartId.Second &&
                id.Value != DateTimePartId.AmPmDesignator)
            {
                throw new ArgumentOutOfRangeException("id");
            }
            IdData = id;
            Value = value;
        }
        internal DateTimePart(string value, DateTimePartId id)
            : this(value, (DateTimePartId?)id)
        {
        }
        internal DateTimePart(string value)
            : this(value, (DateTimePartId?)null)
        {
        }
        #endregion
        #region Operations
        #region Object
        public override string ToString()
        {
            var builder = new StringBuilder();
            // Gives text such as "Separator: /" or "Hour: 09".
            builder.Append(IsSeparator ? "Separator" : Id.ToString());
            builder.Append(": ");
            builder.Append(Value);
            return builder.ToString();
        }
        #endregion
        #endregion
        #region Properties
        public bool IsSeparator { get { return IdData == null; } }
        public bool IsDatePart { get { return Id.IsDatePart(); } }
        public bool IsTimePart { get { return Id.IsTimePart(); } }
        /// <summary>
        /// Separators report -1 cast to DateTimePartId, and IsDatePart and IsTimePart pass that
        /// value on to the extension methods, so check IsSeparator first.
        /// </summary>
        public DateTimePartId Id { get { return IdData != null ? IdData.Value : (DateTimePartId)(-1); } }
        public string Value { get; private set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTimePartId? IdData { get; set; }
        #endregion
    }
}
