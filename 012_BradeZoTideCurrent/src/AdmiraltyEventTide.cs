namespace BradeZo.TideCurrent
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Tide event as defined by the Admiralty method.
    /// </summary>
    internal sealed class AdmiraltyEventTide : IEventTide, IComparable<IEventTide>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdmiraltyEventTide"/> class.
        /// </summary>
        /// <param name="eventTime">
        /// Time of the event.
        /// </param>
        /// <param name="amplitude">
        /// Amplitude height, either slack or extremum.
        /// </param>
        /// <param name="tidalCoefficient">
        /// Tidal coefficient.
        /// </param>
        /// <param name="kind">
        /// Type of tide event.
        /// </param>
        /// <param name="offset">
        /// Offset of the tide event.
        /// </param>
        public AdmiraltyEventTide(
            DateTime eventTime, double amplitude, double tidalCoefficient, TideEventType kind, double offset)
        {
            // The time is stored as given, so callers must pass a DateTimeKind.Utc value for the
            // debug checks in CompareTo to hold.
            UtcEventTime = eventTime;
            Amplitude = amplitude;
            TidalCoefficient = tidalCoefficient;
            Kind = kind;
            InterpolationValue = offset;
        }

        /// <summary>
        /// Gets the time of the event.
        /// </summary>
        public DateTime UtcEventTime
        {
            get; private set;
        }

        /// <summary>
        /// Gets the amplitude height, either slack or extremum.
        /// </summary>
        public double Amplitude { get; set; }

        /// <summary>
        /// Gets the tidal coefficient.
        /// </summary>
        public double TidalCoefficient
        {
            get; private set;
        }

        /// <summary>
        /// Gets the type of tide event.
        /// </summary>
        public TideEventType Kind
        {
            get; private set;
        }

        /// <summary>
        /// Gets the offset.
        /// </summary>
        public double InterpolationValue
        {
            get; private set;
        }

        /// <inheritdoc />
        public static bool operator <(AdmiraltyEventTide left, AdmiraltyEventTide right)
        {
            // A null left side is never less than anything; a null right side compares as smaller,
            // so any event is greater than null.
            return (object)left == null ? false : left.CompareTo(right) < 0;
        }

        /// <inheritdoc />
        public static bool operator ==(AdmiraltyEventTide left, AdmiraltyEventTide right)
        {
            // Equality looks only at event time, so two events of different kinds or amplitudes at
            // the same instant are equal.
            return (object)left == null ? (object)right == null : left.CompareTo(right) == 0;
        }

        /// <inheritdoc />
        public static bool operator !=(AdmiraltyEventTide left, AdmiraltyEventTide right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public static bool operator >(AdmiraltyEventTide left, AdmiraltyEventTide right)
        {
            return (object)left == null ? false : left.CompareTo(right) > 0;
        }

        /// <inheritdoc />
        public int CompareTo(IEventTide other)
        {
            // Null sorts before every event, which matches SortAscending placing nulls last only
            // because that method checks nulls itself.
            if (other == null)
            {
                return 1;
            }

            Debug.Assert(
                this.UtcEventTime.Kind == DateTimeKind.Utc,
                "UtcEventTime should be created with DateTimeKind.Utc");
            Debug.Assert(
                other.UtcEventTime.Kind == DateTimeKind.Utc,
                "UtcEventTime should be created with DateTimeKind.Utc");
            // Ordering uses the time alone; amplitude, kind and coefficient never take part.
            return this.UtcEventTime.CompareTo(other.UtcEventTime);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // An IEventTide of another class is never equal here, even when CompareTo would return
            // 0 for it.
            var eventTide = obj as AdmiraltyEventTide;
            if ((object)eventTide == null)
            {
                return false;
            }

            return this.CompareTo(eventTide) == 0;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashing the time alone keeps equal events, which share a time, in the same hash
            // bucket.
            return this.UtcEventTime.GetHashCode();
        }

        /// <summary>
        /// Method to verify time mode before.
        /// </summary>
        /// <param name="eventTime">
        /// The event Time.
        /// </param>
        [Conditional("DEBUG")]
        private static void ThrowIfEventTimeKindNotOk(DateTime eventTime)
        {
            // Only compiled into DEBUG builds, so release builds accept non-UTC times without
            // complaint.
            if (eventTime.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentOutOfRangeException("eventTime");
            }
        }
    }
}
