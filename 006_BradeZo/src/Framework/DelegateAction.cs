/*
 * Wraps two delegates as an undoable action: Execute runs the forward function and keeps its
 * result, Undo passes that result to the undo delegate, and Redo just executes again.
 */
using System;

namespace BradeZo.Framework
{
    /// <summary>
    /// BradeZo Delegate action
    /// </summary>
    public class DelegateAction<T> : IAction, IActionExecutable
    {
        /// <summary>
        /// Replaced on each Execute or Redo, so Undo gets the latest result; before any Execute it
        /// is default(T).
        /// </summary>
        private T _PreviousObject;
        private Func<T> _ToExecute;
        private Action<T> _Undo;
        public string Name { get; private set; }

        public DelegateAction(string name, Func<T> toExecute, Action<T> undo)
        {
            this.Name = name;
            this._Undo = undo;
            this._ToExecute = toExecute;
        }

        /// <summary>
        /// Execute action
        /// </summary>
        public void Execute()
        {
            this._PreviousObject = this._ToExecute();
        }

        /// <summary>
        /// Redo action
        /// </summary>
        public void Redo()
        {
            Execute();
        }

        /// <summary>
        /// Undo action
        /// </summary>
        public void Undo()
        {
            this._Undo(this._PreviousObject);
        }
    }
}
