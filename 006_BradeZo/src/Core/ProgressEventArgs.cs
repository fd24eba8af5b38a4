using System;

namespace BradeZo.Core
{
    /// <summary>
    /// Event arguments of a progress notification.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
    }
}
