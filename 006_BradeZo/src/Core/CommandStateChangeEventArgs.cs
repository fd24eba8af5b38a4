using System;

namespace BradeZo.Core
{
    /// <summary>
    /// Event arguments of <see cref="INotifiableCommand.CommandStateChanged"/>.
    /// </summary>
    public class CommandStateChangeEventArgs : EventArgs
    {
    }
}
