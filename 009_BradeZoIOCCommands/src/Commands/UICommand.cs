using System;
using System.Linq;
using System.Reflection;

namespace BradeZo.IOC.Commands
{
	///<summary>
	///	A named command of a work item: the methods that execute it and those that give its
	///	state are subscribed to its events.
	///</summary>
	public class UICommand
	{
		#region Events
		///<summary>
		///	Raised to execute the command.
		///</summary>
		public event EventHandler ExecuteAction;

		///<summary>
		///	Raised to get the state of the command.
		///</summary>
		public event EventHandler<UICommandStateEventArgs> ExecuteCheckState;
		#endregion

		#region Properties
		///<summary>
		///	Gets the name of the command.
		///</summary>
		public string Name { get; private set; }
		#endregion

		#region Methods
		///<summary>
		///	Sets the name of the command.
		///</summary>
		public void SetName(string name)
		{
			Name = name;
		}

		///<summary>
		///	Tells whether the method of the target already executes this command.
		///</summary>
		public bool IsHandlerRegistered(object target, MethodInfo methodInfo)
		{
			return IsRegistered(ExecuteAction, target, methodInfo);
		}

		///<summary>
		///	Tells whether the method of the target already gives the state of this command.
		///</summary>
		public bool IsStateRegistered(object target, MethodInfo methodInfo)
		{
			return IsRegistered(ExecuteCheckState, target, methodInfo);
		}

		private static bool IsRegistered(Delegate handlers, object target, MethodInfo methodInfo)
		{
			return handlers != null && handlers.GetInvocationList().Any(d => d.Target == target && d.Method == methodInfo);
		}
		#endregion
	}
}
