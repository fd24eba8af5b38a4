using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    /// <summary>
    /// Disposable timing item; HasTime tells whether a valid interval exists to report through
    /// Flush.
    /// </summary>
    public interface IPerformanceItem : IDisposable
    {
        /// <summary>
        /// Indicates whether this performance item retains a valid interval.
        /// </summary>
        bool HasTime { get; }

        /// <summary>
        /// Outputs this performance item.
        /// </summary>
        /// <returns>The timestamp line.</returns>
        string Flush();
    }
}
