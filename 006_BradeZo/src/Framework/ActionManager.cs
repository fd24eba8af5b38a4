using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using BradeZo.Core;

namespace BradeZo.Framework
{
    /// <summary>
    /// Manager to trace actions done, and have ability to Undo or Redo last actions
    /// </summary>
    public class ActionManager
    {
        #region internal fields

        /// <summary>
        /// Top of each stack is the most recent action; Undo moves items from here to the redo
        /// stack and Redo moves them back.
        /// </summary>
        private readonly Stack<IAction> _Undos;
        private readonly Stack<IAction> _Redos;
        /// <summary>
        /// Links an undoable action to the callback raised through ActionUndoed when that action is
        /// undone.
        /// </summary>
        private readonly Dictionary<IAction, object> _CallbackMap;
        /// <summary>
        /// Holds a callback from RegisterCallback until the next undoable action executes, or until
        /// Undo consumes it.
        /// </summary>
        private object _CallbackNeedRegistrated;

        #endregion internal fields

        #region Public and dynamic fields

        /// <summary>
        /// Event sent when the list of actions change, that means an action is executed, undo ou redo
        /// </summary>
        public event EventHandler ActionListChanged;

		public ISynchroApi SynchroApi { get; set; }
        public Security.IConfigurationPolicy ConfigurationPolicy { get; set; }

        /// <summary>
        /// Maximum size in bytes for the undo and redo stack.
        /// If set to -1, the limit is disabled.
        /// Else, any action transmitted to the undo/redo manager must be an IUndoableAction
        /// If there is a memory overflow, the oldest actions are cleared.
        /// </summary>
        public int MaximumSizeForUndoRedo { get; set; }

        /// <summary>
        /// Occurs when an UI widget update is required.
        /// </summary>
        public event CallbackEventHandler ActionUndoed;

        #endregion Public and dynamic fields

        #region Constructor

        public ActionManager()
        {
            // -1 disables the memory limit; any other value is compared against the summed Size of
            // the IActionMemoryLimited actions.
            MaximumSizeForUndoRedo = -1;

            // create persistent storage info
            _CallbackMap = new Dictionary<IAction, object>();

            // create undo and redo stack
            this._Undos = new Stack<IAction>();
            this._Redos = new Stack<IAction>();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Get if anything to undo
        /// </summary>
        public bool CanUndo
        {
            get
            {
                return _Undos.Count > 0;
            }
        }

        /// <summary>
        /// Get if anything to redo
        /// </summary>
        public bool CanRedo
        {
            get
            {
                return _Redos.Count > 0;
            }
        }

        /// <summary>
        /// Get last undo action name
        /// </summary>
        public string UndoActionName
        {
            get
            {
                if (_Undos.Count > 0)
                {
                    return _Undos.Peek().Name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Get last redo action name
        /// </summary>
        public string RedoActionName
        {
            get
            {
                if (_Redos.Count > 0)
                {
                    return _Redos.Peek().Name;
                }
                return string.Empty;
            }
        }

        #endregion Properties

        #region private methods

        /// <summary>
        /// Get the size of undo and redo stack in bytes.
        /// Only the actions implementing IActionMemoryLimited will be taken in account.
        /// </summary>
        /// <returns></returns>
        private int GetMemorySize()
        {
            // Compute the memory taken by the Undos
            int undosCount = _Undos.OfType<IActionMemoryLimited>().Sum(undoableAction => undoableAction.Size);
            // Compute the memory taken by the Redos
            int redosCount = _Redos.OfType<IActionMemoryLimited>().Sum(undoableAction => undoableAction.Size);

            // Actions that do not implement IActionMemoryLimited count as zero, so they never
            // trigger trimming.
            return undosCount + redosCount;
        }

        #endregion private methods

        #region Public methods [handle action]

        /// <summary>
        /// Execute action, add its undo action to undo list
        /// </summary>
        /// <param name="action">Action to execute</param>
        /// <param name="sendToNetwork">indicate if this action must be sent via network or not</param>
		public void ExecuteAction(IActionExecutable action, bool sendToNetwork = true)
		{
			try
			{
                // Execute runs before any stack change, so if it throws, the undo and redo stacks
                // stay as they were and the exception is logged below.
                action.Execute();

                // Add undo to undo stack only if action is undoable
                if (action is IAction actionImplementingIAction) {
                    Stopwatch watch = Stopwatch.StartNew();

                    // clear redo stack
                    if (_Redos.Count > 0)
                        _Redos.Clear();

                    // Manage memory size for the undo and redo stack.
                    if ((MaximumSizeForUndoRedo != -1) && (GetMemorySize() > MaximumSizeForUndoRedo))
                        DeleteOlderUndoStackElement();

                    // Register callback between action and its callback
                    if (_CallbackNeedRegistrated != null)
                    {
                        // The pending callback attaches only to an action that implements IAction;
                        // non-undoable actions leave it pending.
                        _CallbackMap[actionImplementingIAction] = _CallbackNeedRegistrated;
                        // Ready to get the new callback association
                        _CallbackNeedRegistrated = null;
                    }

                    // add action to undo stack
                    _Undos.Push(actionImplementingIAction);

                    OnActionListChanged();
				}
			}
            catch (UserObjectLimitExceededException)
            {
                // Well, this one isn't an error, just limitation of the software version used across all BradeZo releases.
            }
			catch (Exception ex)
			{
                Logger.Error("Unable to proceed the action execution!", ex);
			}
		}

        /// <summary>
        /// Undo last undoable action
        /// </summary>
        public void Undo()
        {
            if (CanUndo)
            {
                // A pending callback takes priority: this Undo only raises ActionUndoed with it
                // and returns, without popping any action.
                if (!(_CallbackNeedRegistrated is null)) // un élément a été supprimé, il est forcément en attente de persistance, il n'y a pas de modification à annuler.
                {
                    ActionUndoed?.Invoke(_CallbackNeedRegistrated);
                    _CallbackNeedRegistrated = null;
                    return;
                }

                // récupération de l'action
                var currentAction = _Undos.Peek();

                // signalement groupé des actions à l'origine de cette sauvegarde.
                if (_CallbackMap.TryGetValue(currentAction, out var callback))
                {
                    ActionUndoed?.Invoke(callback);
                    _CallbackMap.Remove(currentAction);
                }

                // remove lattest undo action
                var latestAction = _Undos.Pop();

                // undo it
                latestAction.Undo();

                // add it to redo stack
                _Redos.Push(latestAction);

                // notify the change
                OnActionListChanged();
            }
        }

        /// <summary>
        /// Redo lastest undo
        /// </summary>
        public void Redo()
        {
            if (CanRedo)
            {
                // remove lattest redo action
                var action = _Redos.Pop();
                // A null entry is dropped from the redo stack without being pushed to the undo
                // stack, but listeners are still notified.
                if (action != null)
                {
                    // redo it
                    action.Redo();

                    // put it in undo stack
                    _Undos.Push(action);
                }

                // notify the change
                OnActionListChanged();
            }
        }

        /// <summary>
        /// Clear undo and redo
        /// </summary>
        public void ClearAll()
        {
            // Clears only the stacks: _CallbackMap and any pending callback are kept, and
            // ActionListChanged is not raised.
            _Undos.Clear();
            _Redos.Clear();
        }

        #endregion Public methods [handle action]

        /// <summary>
        /// Used when a new action is registered.
        /// If the maximum size for responsive actions is reached, the older action are cleared in order to 
        /// the "memory" to be in cap.
        /// </summary>
        private void DeleteOlderUndoStackElement()
        {
            // Redo sizes are counted in every threshold below, so a large redo stack leaves less
            // room for undo entries.
            int redosSize = _Redos.OfType<IActionMemoryLimited>().Sum(undoableAction => undoableAction.Size);
            // Get the elements needed to clear the Undo stack
            Stack<IAction> elementToClear = new Stack<IAction>();
            // Pops the newest undo entries while the running total stays below the limit, so the
            // newest are kept and the oldest are dropped by the Clear below. Example: a limit of
            // 100 and sizes 40, 40, 40 from the newest keeps all three, then the Pop below drops
            // one.
            while (_Undos.Count != 0 && elementToClear.OfType<IActionMemoryLimited>().Sum(undoableAction => undoableAction.Size) + redosSize < MaximumSizeForUndoRedo)
                elementToClear.Push(_Undos.Pop()); // remove lattest undo action
            // The last element can be removed, as we must leave space for the new to come.
            if (elementToClear.Count > 0)
                elementToClear.Pop();

            // Clear the Undo stack
            _Undos.Clear();
            // Place back the previously removed actions in the Undo stack
            while (elementToClear.Count != 0)
                _Undos.Push(elementToClear.Pop());

            // Get the elements needed to clear the Redo stack
            while (_Redos.Count != 0 && elementToClear.OfType<IActionMemoryLimited>().Sum(undoableAction => undoableAction.Size) + redosSize < MaximumSizeForUndoRedo)
                elementToClear.Push(_Redos.Pop()); // remove lattest undo action
            // The last element can be removed, as we must leave space for the new to come.
            if (elementToClear.Count > 0)
                elementToClear.Pop();
            // Clear the redo stack.
            while (elementToClear.Count > 0)
                _Redos.Push(elementToClear.Pop());
        }

        /// <summary>
        /// Notify a list change
        /// </summary>
        private void OnActionListChanged()
        {
            ActionListChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Register a callback used to notify user of the action requested.
        /// </summary>
        /// <param name="callback">A reference (delegate, action...)</param>
        public void RegisterCallback(object callback) => _CallbackNeedRegistrated = callback;

        public delegate void CallbackEventHandler(object callback);
    }
}
