using System;

namespace BradeZo.IOC.Commands
{
	///<summary>
	///	Marks an <see cref="EventHandler{UICommandStateEventArgs}"/> method that gives the state
	///	of the named command.
	///</summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public sealed class UICommandStateAttribute : Attribute
	{
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "commandName">Name of command</param>
		public UICommandStateAttribute(string commandName)
		{
			CommandName = commandName;
		}

		///<summary>
		///	Gets the name of the command.
		///</summary>
		public string CommandName { get; private set; }
	}
}
