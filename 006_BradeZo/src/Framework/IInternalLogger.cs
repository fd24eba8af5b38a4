using System;

namespace BradeZo.Framework
{
    /// <summary>
    /// Central logger interface covering debug, error, information, suspect and performance entries
    /// plus environment details.
    /// </summary>
    public interface IInternalLogger
    {
        /// <summary>
        /// Event notified on console output, i.e. a log has been added, with a specifed string.
        /// </summary>
        event EventHandler<LoggerItem> ItemAdded;

        /// <summary>
        /// Initialize the logger.
        /// </summary>
        /// <param name="outputDirectory">The output logging directory.</param>
        void Initialize(string outputDirectory, bool verboseMode);

        /// <summary>
        /// Getter/Setter for EnableLogging.
        /// </summary>
        bool EnableLogging
        {
            get;
            set;
        }

        /// <summary>
        /// Logs a debug information.
        /// </summary>
        /// <param name="debugDescription">The debug string.</param>
        void Debug(string debugDescription);

        /// <summary>
        /// Logs a debug information.
        /// </summary>
        /// <param name="debugDescription">The debug string.</param>
        /// <param name="loggerFilter">The logger filter of this string.</param>
        void Debug(string debugDescription, LoggerFilter loggerFilter);

        /// <summary>
        /// Logs an error information.
        /// </summary>
        /// <param name="errorDescription">The error string.</param>
        /// <param name="ex">An exception.</param>
        void Error(string errorDescription, Exception ex);

        /// <summary>
        /// Logs an error information.
        /// </summary>
        /// <param name="errorDescription">The error string.</param>
        void Error(string errorDescription);

        /// <summary>
        /// Logs an error information.
        /// </summary>
        /// <param name="exception">An exception.</param>
        void Error(Exception exception);

        /// <summary>
        /// Logs an information.
        /// </summary>
        /// <param name="description">The information string.</param>
        void Information(string description);

        /// <summary>
        /// Converts the specified LoggerItem to string.
        /// </summary>
        /// <param name="loggerItem">The LoggerItem to convert to.</param>
        /// <returns>The string corresponding to the LoggerItem.</returns>
        string LoggerItemToString(LoggerItem loggerItem);

        /// <summary>
        /// Starts a perf event.
        /// </summary>
        /// <param name="id">The event identifier.</param>
        /// <param name="description">The description of the event.</param>
        void Perf(string id, string description);

        /// <summary>
        /// Starts a perf measurement tagged with a filter category; the Perf(string) overload with
        /// only an id stops a measurement.
        /// </summary>
        void StartPerf(string id, LoggerFilter loggerFilter);

        /// <summary>
        /// Stops a perf event.
        /// </summary>
        /// <param name="id">The event identifier.</param>
        void Perf(string id);

        /// <summary>
        /// Logs a message as a suspect one, who is not really an error but that it is better to notice.
        /// </summary>
        /// <param name="loggerItem">The LoggerItem</param>
        void Suspect(LoggerItem loggerItem);

        /// <summary>
        /// Plays a sound cue of the given kind.
        /// </summary>
        void Beep(Logger.LoggerSoundType loggerSoundType);

        /// <summary>
        /// Records license details for inclusion in the logging output.
        /// </summary>
        void SetLicenseInformation(string info);

        /// <summary>
        /// Records operating system details for inclusion in the logging output.
        /// </summary>
        void SetOSInformation(string info);
    }
}
