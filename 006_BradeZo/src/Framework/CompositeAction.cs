using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Framework
{
	/// <summary>
	/// Composite action
	/// </summary>
	public class CompositeAction : IAction, IActionExecutable, IActionMemoryLimited
	{
		private List<IActionExecutable> Actions { get; set; }
		public string Name { get; private set; }
		private bool KeepOrder { get; set; }
		/// <summary>
		/// Counts only child actions that implement IActionMemoryLimited, and it is recomputed on
		/// every read.
		/// </summary>
		public int Size => Actions.OfType<IActionMemoryLimited>().Sum(undoableAction => undoableAction.Size);

		public CompositeAction(string name, params IActionExecutable[] actions)
		{
			this.Name = name;
			if (actions != null)
				this.Actions = new List<IActionExecutable>(actions);
			else
				this.Actions = new List<IActionExecutable>();
			// With KeepOrder false, Undo runs children newest-first so each undo sees the state
			// its own Execute left behind.
			this.KeepOrder = false;
		}

		public CompositeAction(string name) : this(name, null) { }

		public void Add(IActionExecutable action) => this.Actions.Add(action);

        /// <summary>
        /// Execute all actions
        /// </summary>
        public void Execute()
		{
			foreach (var action in Actions)
				action.Execute();
		}

		/// <summary>
		/// Undo all actions
		/// </summary>
		public void Undo()
		{
			// invert the action list if necessary
			if (!KeepOrder)
				Actions.Reverse();

			foreach (var action in Actions)
			{
				// Children that only implement IActionExecutable are skipped on Undo and Redo but
				// still run on Execute.
				if (action is IAction undoableAction)
					undoableAction.Undo();
			}

			// invert the action list if necessary
			if (!KeepOrder)
				Actions.Reverse();
		}

		/// <summary>
		/// Redo all actions
		/// </summary>
		public void Redo()
		{
			foreach (var action in Actions)
			{
				if (action is IAction undoableAction)
					undoableAction.Redo();
			}
		}
	}
}
