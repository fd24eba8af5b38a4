namespace BradeZo.Core.Telemetry
{
    /// <summary>
    /// Describe telemetry event behavior
    /// </summary>
    public enum TelemetryEventBehavior
    {
        /// <summary>
        /// No specific behavior
        /// </summary>
        Normal,

        /// <summary>
        /// The event must be track once per runtime
        /// </summary>
        OneTimePerRuntime
    }
}
