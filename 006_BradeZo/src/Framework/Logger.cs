/*
 * A static logging and telemetry front end that forwards every call to one IInternalLogger held in
 * a static field. That field starts as a console-writing OutputLogger and is replaced by
 * Initialize. Telemetry goes to an optional sender set by InitializeTelemetry, and until then its
 * calls do nothing. Some forwarding methods skip the call when no logger is set, while others use
 * the field directly. LoggerItem carries the data of one entry, and OutputLogger writes most
 * entries to the console and ignores the rest.
 */
using System;
using BradeZo.Core.Telemetry;

namespace BradeZo.Framework
{
    public static class Logger
    {
        #region Properties

        /// <summary>
        /// Reads and writes the flag on the current logger; a logger swapped in by Initialize has
        /// its own value.
        /// </summary>
        public static bool EnableLogging
        {
            get
            {
                return _InternalLogger.EnableLogging;
            }

            set
            {
                _InternalLogger.EnableLogging = value;
            }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Subscriptions attach to whichever logger is current at that moment, so handlers added
        /// before Initialize stay on the replaced logger; subscribe after Initialize.
        /// </summary>
        public static event EventHandler<LoggerItem> ItemAdded
        {
            add
            {
                _InternalLogger.ItemAdded += value;
            }

            remove
            {
                _InternalLogger.ItemAdded -= value;
            }
        }

        #endregion // Events

        #region Methods public

        /// <summary>
        /// The logger is stored before its Initialize is called. A null argument is therefore
        /// stored and then throws NullReferenceException, after which the null-checked methods do
        /// nothing and the others throw.
        /// </summary>
        public static void Initialize(IInternalLogger internalLogger, string outputDirectory, bool verboseMode)
        {
            _InternalLogger = internalLogger;
            _InternalLogger.Initialize(outputDirectory, verboseMode);
        }

        public static void InitializeTelemetry(TelemertrySenderBase telemetrySender)
        {
            // A null argument throws ArgumentNullException before the field changes, so an earlier
            // sender stays in place.
            _TelemetrySender = telemetrySender ?? throw new ArgumentNullException(nameof(telemetrySender));
            _TelemetrySender.Initialize();
        }

        public static void InitializeTelemetryUserId(string userId)
        {
            // Does nothing until InitializeTelemetry has run.
            _TelemetrySender?.InitializeUserId(userId);
        }

        public static void SendTelemetry(TelemetryEvent @event)
        {
            _TelemetrySender?.TrackEvent(@event);
        }

        public static void Error(string errorDescription, Exception exception)
        {
            if (_InternalLogger != null)
            {
                _InternalLogger.Error(errorDescription, exception);
            }
        }

        /// <summary>
        /// Called with no argument, this logs an empty description.
        /// </summary>
        public static void Error(string errorDescription = "")
        {
            if (_InternalLogger != null)
            {
                _InternalLogger.Error(errorDescription);
            }
        }

        public static void Error(Exception exception)
        {
            if (_InternalLogger != null)
            {
                _InternalLogger.Error(exception);
            }
        }

        /// <summary>
        /// A call with only a string binds to this overload, because C# prefers the candidate that
        /// needs no default argument; the filtered overload below is used only when a filter is
        /// passed.
        /// </summary>
        public static void Debug(string debugDescription)
        {
            if (_InternalLogger != null)
            {
                _InternalLogger.Debug(debugDescription);
            }
        }

        public static void Debug(string debugDescription, LoggerFilter loggerFilter = LoggerFilter.None)
        {
            if (_InternalLogger != null)
            {
                _InternalLogger.Debug(debugDescription, loggerFilter);
            }
        }

        /// <summary>
        /// No null check here, unlike Error and Debug.
        /// </summary>
        public static void Information(string description)
        {
            _InternalLogger.Information(description);
        }

        public static string LoggerItemToString(LoggerItem loggerItem)
        {
            if (_InternalLogger != null)
            {
                return _InternalLogger.LoggerItemToString(loggerItem);
            }

            return string.Empty;
        }

        public static void Perf(string id, string description)
        {
            _InternalLogger.Perf(id, description);
        }

        public static void StartPerf(string id, LoggerFilter loggerFilter = LoggerFilter.None)
        {
            if (_InternalLogger != null)
            {
                _InternalLogger.StartPerf(id, loggerFilter);
            }
        }

        public static void Perf(string id)
        {
            if (_InternalLogger != null)
            {
                _InternalLogger.Perf(id);
            }
        }

        public static void Beep(LoggerSoundType loggerSoundType)
        {
            _InternalLogger.Beep(loggerSoundType);
        }

        public static void SetLicenseInformation(string info)
        {
            _InternalLogger.SetLicenseInformation(info);
        }

        public static void SetOSInformation(string info)
        {
            _InternalLogger.SetOSInformation(info);
        }

        /// <summary>
        /// Builds the item with local time from DateTime.Now, then hands it to the logger without a
        /// null check.
        /// </summary>
        public static void Suspect(string suspectDescription, Exception e = null, string additionalInfo = null)
        {
            var lLoggerItem = new LoggerItem()
            {
                Text = suspectDescription,
                Exception = e,
                AdditionalInfo = additionalInfo,
                ItemType = LoggerItemType.Suspect,
                Date = DateTime.Now
            };

            _InternalLogger.Suspect(lLoggerItem);
        }

        #endregion Methods public


        #region Methods private

        /// <summary>
        /// Passed to Beep; OutputLogger ignores it.
        /// </summary>
        public enum LoggerSoundType
        {
            Low,
            High,
            Error,
        }

        #endregion Methods private

        #region Attributes

        /// <summary>
        /// Set by default so logging calls reach the console even if Initialize is never called.
        /// </summary>
        private static IInternalLogger _InternalLogger = new OutputLogger();

        /// <summary>
        /// Null until InitializeTelemetry; the telemetry calls use ?. on it.
        /// </summary>
        private static TelemertrySenderBase _TelemetrySender = null;

        #endregion // Attributes

    }

    /// <summary>
    /// Default logger: writes debug, error, information and suspect text with Console.WriteLine,
    /// and its other members do nothing. EnableLogging is stored, but its write methods don't read
    /// it.
    /// </summary>
    internal class OutputLogger : IInternalLogger
    {
        #region IInternalLogger

        public bool EnableLogging { get; set; }

        #endregion

        #region Events

        public event EventHandler<LoggerItem> ItemAdded;

        #endregion // Events

        public void Beep(Logger.LoggerSoundType loggerSoundType)
        {
        }

        public void Debug(string debugDescription)
        {
            System.Console.WriteLine(debugDescription);
        }

        public void Debug(string debugDescription, LoggerFilter loggerFilter)
        {
            System.Console.WriteLine(debugDescription);
        }

        public void Error(string errorDescription, Exception ex)
        {
            // The exception's text is appended right after the description, with no separator.
            System.Console.WriteLine(errorDescription + ex);
        }

        public void Error(string errorDescription)
        {
            System.Console.WriteLine(errorDescription);
        }

        public void Error(Exception exception)
        {
            System.Console.WriteLine(exception);
        }

        public void Information(string description)
        {
            System.Console.WriteLine(description);
        }

        public void Initialize(string outputDirectory, bool verboseMode)
        {
        }

        public void InitializeGoogleAnalytics(Action<string, string, string> googleAnalyticsLogEventDelegate, Action<string> googleAnalyticsLogScreenDelegate)
        {
        }

        public void LogAnalyticsEvent(string category, string action, string label)
        {
        }

        public void LogAnalyticsScreen(string screenName)
        {
        }

        /// <summary>
        /// Returns only the item's text; the exception and extra info are left out.
        /// </summary>
        public string LoggerItemToString(LoggerItem loggerItem)
        {
            return loggerItem.Text;
        }

        public void Perf(string id, string description)
        {
        }

        public void Perf(string id)
        {
        }

        /// <summary>
        /// Raises ItemAdded with this logger as sender; nothing happens without subscribers.
        /// </summary>
        public void OnItemAdded(LoggerItem loggerItem)
        {
            if (ItemAdded != null)
            {
                ItemAdded(this, loggerItem);
            }
        }

        public void SetLicenseInformation(string info)
        {
        }

        public void SetOSInformation(string info)
        {
        }

        public void StartPerf(string id, LoggerFilter loggerFilter)
        {
        }

        public void Suspect(LoggerItem loggerItem)
        {
            // A null exception gives an empty message through ?., so the line still prints.
            System.Console.WriteLine("Suspect event " + loggerItem.Text + ": "  +loggerItem.Exception?.Message + " | " + loggerItem.AdditionalInfo);
        }
    }

    /// <summary>
    /// Plain mutable record of one log entry; Suspect fills Text, Exception, AdditionalInfo,
    /// ItemType and Date.
    /// </summary>
    public class LoggerItem
    {
        public string Text;

        public LoggerFilter LoggerFilter;

        public Exception Exception;

        public LoggerItemType ItemType;

        public DateTime Date;

        public string Assembly;

        public string AdditionalInfo;
    }
}
