using System;

namespace BradeZo.Core
{
    /// <summary>
    /// Interface describing the functionnalities to manage a notifiable command
    /// </summary>
    public interface INotifiableCommand : ICommand
    {
        /// <summary>
        /// Event raised when the state of the command changed.
        /// </summary>
        event EventHandler<CommandStateChangeEventArgs> CommandStateChanged;
    }
}
