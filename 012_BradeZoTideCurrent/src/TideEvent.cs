using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// A tide event (either high water or low water) at a point in time at a given station
    /// </summary>
    public sealed class TideEvent : IEventTide, IComparable<IEventTide>
    {
        #region constructor

        /// <summary>
        /// eventTime is stored as given; ThrowIfEventTimeKindNotOk is not called here, so non-UTC
        /// kinds are not rejected.
        /// </summary>
        internal TideEvent(DateTime eventTime, double amplitude, double tidalCoefficient, TideEventType kind)
        {
            this.UtcEventTime = eventTime;
            this.Amplitude = amplitude;
            this.TidalCoefficient = tidalCoefficient;
            this.Kind = kind;
        }

        #endregion

        /// <summary>
        /// Gets the UTC event time.
        /// </summary>
        public DateTime UtcEventTime { get; private set; }

        /// <summary>
        /// Gets the amplitude.
        /// </summary>
        public double Amplitude { get; set; }

        /// <summary>
        /// Gets the tidal coefficient.
        /// </summary>
        public double TidalCoefficient { get; set; }

        /// <summary>
        /// Gets the kind.
        /// </summary>
        public TideEventType Kind { get; private set; }

        #region compare operators

        /// <summary>
        /// Verify if left <see cref="TideEvent"/> is greater than right <see cref="TideEvent"/>.
        /// </summary>
        /// <param name="left">Left <see cref="TideEvent"/>.</param>
        /// <param name="right">Right <see cref="TideEvent"/>.</param>
        /// <returns><c>true</c>, if 'object left' is greater than right; otherwise, <c>false</c>.</returns>
        public static bool operator >(TideEvent left, TideEvent right)
        {
            // A null left operand is never greater or less than anything, and two nulls are equal.
            if (ReferenceEquals(left, null))
            {
                return false;
            }
            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// Verify if left <see cref="TideEvent"/> is less than right <see cref="TideEvent"/>.
        /// </summary>
        /// <param name="left">Left <see cref="TideEvent"/>.</param>
        /// <param name="right">Right <see cref="TideEvent"/>.</param>
        /// <returns><c>true</c>, if 'object left' is less than right; otherwise, <c>false</c>.</returns>
        public static bool operator <(TideEvent left, TideEvent right)
        {
            if (ReferenceEquals(left, null))
            {
                return false;
            }
            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Verify if left <see cref="TideEvent"/> is equal of right <see cref="TideEvent"/>.
        /// </summary>
        /// <param name="left">Left <see cref="TideEvent"/>.</param>
        /// <param name="right">Right <see cref="TideEvent"/>.</param>
        /// <returns><c>true</c>, if 'object left' is equal of right; otherwise, <c>false</c>.</returns>
        public static bool operator ==(TideEvent left, TideEvent right)
        {
            if (ReferenceEquals(left, null))
            {
                return ReferenceEquals(right, null);
            }
            // Equality only compares UtcEventTime; two events at the same instant are equal even
            // if kind or amplitude differ.
            return left.CompareTo(right) == 0;
        }

        /// <summary>
        /// Verify if left <see cref="TideEvent"/> is not equal of right <see cref="TideEvent"/>.
        /// </summary>
        /// <param name="left">Left <see cref="TideEvent"/>.</param>
        /// <param name="right">Right <see cref="TideEvent"/>.</param>
        /// <returns><c>true</c>, if 'object left' is not equal of right; otherwise, <c>false</c>.</returns>
        public static bool operator !=(TideEvent left, TideEvent right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Sort Ascending HighWater and LowWater.
        /// </summary>
        /// <param name="one">The first variable of compare.</param>
        /// <param name="another">The second variable of compare.</param>
        /// <returns>
        /// A value that indicates whether the first value precedes or follows the second
        /// in the sort order, as shown in the following table.
        /// Value. Type. Description.
        /// Less than zero. Int32. The first value precedes the second value in the sort order.
        /// Zero. Int32. The first value and second value occur in the same position in the sort order.
        /// Greater than zero. Int32. The first value follows the second value in the sort order.
        /// </returns>
        public static int SortByDateAscending(TideEvent one, IEventTide another)
        {
            // Nulls sort after every event, so in an ascending sort they end up last.
            if (ReferenceEquals(one, null))
            {
                return another == null ? 0 : 1;
            }
            if (another == null)
            {
                return -1;
            }
            return one.CompareTo(another);
        }

        #endregion


        #region public method

        /// <summary>
        /// Verify if other events is equal of this.
        /// </summary>
        /// <param name="obj">The other HighWater/LowWater Event.</param>
        public override bool Equals(object obj)
        {
            TideEvent extremeMaree = obj as TideEvent;
            if (ReferenceEquals(extremeMaree, null))
            {
                return false;
            }
            return this.CompareTo(extremeMaree) == 0;
        }

        /// <summary>
        /// The hash of the event time be used for general hashing algorithms and data structures, such as a hash table.
        /// </summary>
        public override int GetHashCode()
        {
            // Uses only the event time, in line with Equals, so equal events share a hash.
            return this.UtcEventTime.GetHashCode();
        }

        #endregion

        #region IComparable<IEventTide> Membres

        /// <summary>
        /// Compare this and other.
        /// </summary>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has the following meanings:
        /// Value Meaning Less than zero This instance is less than <paramref name="other"/>.
        /// Zero This instance is equal to <paramref name="other"/>.
        /// Greater than zero This instance is greater than <paramref name="other"/>.
        /// </returns>
        /// <param name="other">An object to compare with this instance.</param>
        public int CompareTo(IEventTide other)
        {
            // A non-null instance ranks after null.
            if (other == null)
            {
                return 1;
            }
            return this.UtcEventTime.CompareTo(other.UtcEventTime);
        }

        #endregion


        #region public override method

        /// <summary>
        /// Returns the kind, the time with the format HH:mm, the amplitude and the tidal coefficient.
        /// </summary>
        /// <returns>Result formated</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            result.Append(this.Kind == TideEventType.Maximum ? "HW" : "LW");
            result.Append(" ");

            result.Append(this.UtcEventTime.ToString("HH:mm", CultureInfo.InvariantCulture));
            result.Append(" ");

            // The amplitude uses the current culture, while the time uses the invariant culture.
            result.Append(this.Amplitude.ToString("0.00"));
            result.Append("m");
            result.Append(" ");
            result.Append(" c:");
            // The coefficient is truncated toward zero, not rounded; for example 84.9 is shown as
            // 84.
            result.Append((int)this.TidalCoefficient);

            return result.ToString();
        }
        #endregion

        /// <summary>
        /// This check only runs in DEBUG builds; in other builds the calls to it are removed.
        /// </summary>
        [Conditional("DEBUG")]
        private static void ThrowIfEventTimeKindNotOk(DateTime eventTime)
        {
            if (eventTime.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentOutOfRangeException("eventTime");
            }
        }
    }
}
