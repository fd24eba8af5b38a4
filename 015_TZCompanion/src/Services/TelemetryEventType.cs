using System;
namespace TZCompanion.Services
{
    /// <summary>
    /// Type of event we push to Telemetry
    /// </summary>
    public enum TelemetryEventType
    {
        /// <summary>
        /// User Experience events
        /// </summary>
        UX,
        /// <summary>
        /// Stats related events
        /// </summary>
        STATS
    }
}
