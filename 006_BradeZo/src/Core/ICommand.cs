using BradeZo.IOC.Commands;
using System;

namespace BradeZo.Core
{
    /// <summary>
    /// Basic interface for command
    /// </summary>
    public interface ICommand : IDisposable
    {
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="o">The parameter required to execute the command.</param>
        void Execute(object o);

        /// <summary>
        /// Gets the command state.
        /// </summary>
        /// <param name="o">The object requiring to get the state.</param>
        /// <returns>The <see cref="UICommandState"/> of the command.</returns>
        UICommandState GetCommandState(object o);
    }
}
