using System;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Identifies the type of a tide event.
    /// </summary>
    public enum TideEventType
    {
        /// <summary>
        /// The tide event is a local maximum level (high tide)
        /// </summary>
        Maximum,
        /// <summary>
        /// The tide event is a local minimum level (low tide)
        /// </summary>
        Minimum
    }

    /// <summary>
    /// Represents a tide event.
    /// </summary>
    public interface IEventTide : IComparable<IEventTide>
    {
        /// <summary>
        /// Gets the date of the event in UTC.
        /// </summary>
        DateTime UtcEventTime { get; }

        /// <summary>
        /// Gets the tide level of this event.
        /// </summary>
        double Amplitude { get; }

        /// <summary>
        /// Gets the type of this tide event.
        /// </summary>
        TideEventType Kind { get; }

        /// <summary>
        /// Gets the tidal coefficient of this event.
        /// </summary>
        double TidalCoefficient { get; }
    }
}
