using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    /// <summary>
    /// Registers named performance items and controls a logging session, including frame counts and
    /// automatic stop.
    /// </summary>
    public interface IInternalPerformanceLogger
    {
        PerformanceLoggerItem Register(String methodName);

        /// <summary>
        /// Takes the method name as two parts, a prefix and a suffix.
        /// </summary>
        PerformanceLoggerItem Register(String methodName_prefix, String methodName_suffix);

        /// <summary>
        /// Notify the performance logger that a frame has been drawn.
        /// </summary>
        void Frame();

        /// <summary>
        /// Starts logging.
        /// </summary>
        void Launch();

        /// <summary>
        /// Starts logging.
        /// </summary>
        /// <param name="fileName">The file name for output.</param>
        void Launch(String fileName);

        /// <summary>
        /// Starts logging and auto stops after a specific duration.
        /// </summary>
        /// <param name="logDuration">Logging duration.</param>
        void LaunchAndAutoStop(Duration logDuration);

        /// <summary>
        /// Stops logging.
        /// </summary>
        void Quit();
    }
}
