/*
 * Models one predicted current event: its UTC time, signed amplitude in knots, direction in
 * degrees and kind, all fixed when it is built. Ordering, equality and hashing use UtcEventTime
 * alone, so two events at the same instant compare equal whatever their kind or amplitude. The
 * comparison operators, Equals and the two static sort delegates all go through CompareTo. The
 * sort delegates are shaped for List.Sort, which CurrentExtreme uses to order the events it
 * builds.
 */
namespace BradeZo.TideCurrent
{
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Represents an event (<see cref="CurrentEventType"/>) of a Secondary Current station:
    /// <list type="bullet">
    /// <item><description>Four tide and current events :<see cref="CurrentEventType.MinFlood"/>, <see cref="CurrentEventType.MinEbb"/>, <see cref="CurrentEventType.MaxFlood"/>, <see cref="CurrentEventType.MaxEbb"/>. Two cycles of flood ebb per day.</description></item>
    /// <item><description>Two tide and current events: <see cref="CurrentEventType.MaxFlood"/> or <see cref="CurrentEventType.MaxEbb"/>.</description></item>
    /// </list>
    /// </summary>
    public sealed class CurrentEvent : IComparable<CurrentEvent>
    {
        /// <summary>
        /// No argument is checked and values are stored as given, so the amplitude keeps the sign
        /// of the predicted value CurrentExtreme passes in.
        /// </summary>
        internal CurrentEvent(DateTime eventTime, double amplitude, double directionAngleDegree, CurrentEventType kind)
        {
            this.UtcEventTime = eventTime;
            this.Amplitude = amplitude;
            this.DirectionAngleDegree = directionAngleDegree;
            this.Kind = kind;
        }

        /// <summary>
        /// Universal date and time of the event.
        /// </summary>
        public DateTime UtcEventTime { get; private set; }

        /// <summary>
        /// The amplitude of the tide or current (knots).
        /// </summary>
        public double Amplitude { get; private set; }

        /// <summary>
        /// The nature of the event.
        /// </summary>
        public CurrentEventType Kind { get; private set; }

        /// <summary>
        /// The tide or current direction.
        /// </summary>
        public double DirectionAngleDegree { get; private set; }

        /// <summary>
        /// A null left operand is never greater. A non-null left is greater than a null right,
        /// because CompareTo returns 1 for null.
        /// </summary>
        public static bool operator >(CurrentEvent left, CurrentEvent right)
        {
            if (ReferenceEquals(left, null))
            {
                return false;
            }

            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// A null left gives false rather than counting null as smallest, so null &lt; event is
        /// false while event &gt; null is true.
        /// </summary>
        public static bool operator <(CurrentEvent left, CurrentEvent right)
        {
            if (ReferenceEquals(left, null))
            {
                return false;
            }

            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Two nulls are equal. Otherwise equality means equal UtcEventTime, so events that differ
        /// only in kind or amplitude are ==.
        /// </summary>
        public static bool operator ==(CurrentEvent left, CurrentEvent right)
        {
            if (ReferenceEquals(left, null))
            {
                return ReferenceEquals(right, null);
            }

            return left.CompareTo(right) == 0;
        }

        public static bool operator !=(CurrentEvent left, CurrentEvent right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Comparison delegate for List.Sort that puts the earliest first and places null entries
        /// at the end.
        /// </summary>
        public static int SortAscending(CurrentEvent first, CurrentEvent second)
        {
            if (ReferenceEquals(first, null))
            {
                return ReferenceEquals(second, null) ? 0 : 1;    //  null is higher
            }

            if (ReferenceEquals(second, null))
            {
                return -1;    //  null is higher
            }

            return first.CompareTo(second);
        }

        /// <summary>
        /// Negates CompareTo so the latest comes first. The null branches are not negated, so nulls
        /// still go to the end rather than the start.
        /// </summary>
        public static int SortDescending(CurrentEvent first, CurrentEvent second)
        {
            if (ReferenceEquals(first, null))
            {
                return ReferenceEquals(second, null) ? 0 : 1;    //  null is higher
            }

            if (ReferenceEquals(second, null))
            {
                return -1;    //  null is higher
            }

            return -first.CompareTo(second);
        }

        #region IComparable<CurrentEvent> Members

        /// <summary>
        /// Overload for any IEventTide that compares only UtcEventTime; a null other sorts below
        /// this instance.
        /// </summary>
        public int CompareTo(IEventTide other)
        {
            if (null == other)
            {
                return 1;    //  considered greater than empty values
            }

            return this.UtcEventTime.CompareTo(other.UtcEventTime);
        }

        public int CompareTo(CurrentEvent other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;    //  considered greater than empty values
            }

            return this.UtcEventTime.CompareTo(other.UtcEventTime);
        }

        #endregion

        /// <summary>
        /// Null and objects that are not CurrentEvent are unequal; anything else defers to
        /// CompareTo, matching ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            CurrentEvent dataPoint = obj as CurrentEvent;
            if (ReferenceEquals(dataPoint, null))
            {
                return false;
            }

            return this.CompareTo(dataPoint) == 0;
        }

        public override int GetHashCode()
        {
            // Hashes the same field that Equals compares, so events equal by time share a hash
            // code.
            return this.UtcEventTime.GetHashCode();
        }

        /// <summary>
        /// Builds a short label. For example, a MaxFlood at 14:05 UTC with amplitude 1.234 and
        /// direction 45 gives "Flood 14:05  1.23 kn 45.0°". A kind outside the six handled cases
        /// adds no prefix, and the invariant culture keeps a period as the decimal mark.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            switch (Kind)
            {
                case CurrentEventType.MaxFlood:
                    output.Append("Flood");
                    break;
                case CurrentEventType.MaxEbb:
                    output.Append("Ebb");
                    break;
                case CurrentEventType.MinEbb:
                    output.Append("mEbb");
                    break;
                case CurrentEventType.MinFlood:
                    output.Append("mFlood");
                    break;
                case CurrentEventType.SlackBeforeEbb:
                    output.Append("SbE");
                    break;
                case CurrentEventType.SlackBeforeFlood:
                    output.Append("SbF");
                    break;
            }
            output.Append(UtcEventTime.ToString(" HH:mm", CultureInfo.InvariantCulture));
            output.Append(string.Format(CultureInfo.InvariantCulture, "  {0:0.00} kn", this.Amplitude));
            output.Append(string.Format(CultureInfo.InvariantCulture, " {0:0.0}°", this.DirectionAngleDegree));

            return output.ToString();
        }
    }
}
