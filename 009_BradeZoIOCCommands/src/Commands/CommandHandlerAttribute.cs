using System;

namespace BradeZo.IOC.Commands
{
	///<summary>
	///	Marks an <see cref="EventHandler"/> method that executes the named command.
	///</summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public sealed class CommandHandlerAttribute : Attribute
	{
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "commandName">Name of command</param>
		public CommandHandlerAttribute(string commandName)
		{
			CommandName = commandName;
		}

		///<summary>
		///	Gets the name of the command.
		///</summary>
		public string CommandName { get; private set; }
	}
}
