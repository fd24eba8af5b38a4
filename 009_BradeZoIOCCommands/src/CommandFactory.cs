using System;
using System.Reflection;

namespace BradeZo.IOC.Commands 
{
	///<summary>
	///	Factory that creates command 
	///</summary>
	public class CommandFactory
	{
		#region Members		
		private WorkItem _RootWorkItem;
		private NinjectContainer _NinjectContainer;
		#endregion

		#region Ctor
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "workItem">WorkItem command belongs to</param>
		///<param name = "ninjectContainer">Use to resolve other instances</param>
		internal CommandFactory(WorkItem workItem, NinjectContainer ninjectContainer)
		{
			_RootWorkItem = workItem;
			_NinjectContainer = ninjectContainer;
		}
		#endregion

		#region Methods
		///<summary>
		///Functionality to load commands. Builds command objects from the
		///methods of the instance that carry a command attribute.
		///</summary>
		///<param name = "type">Type of instantiated object</param>
		///<param name = "instance">Instantiated object</param>
		internal void LoadCommands(System.Type type, object instance)
		{
			// A controller gets its WorkItem before any of its commands are registered.
			var asController = instance as Controller;
			if (asController != null)
				asController.WorkItem = _RootWorkItem;
			//get all methods that have the command attribute on it
			foreach (var methodInfo in type.GetRuntimeMethods())
				foreach (var attribute in methodInfo.GetCustomAttributes(true))
				{
					//Gets a command handler attribute
					var handlerAttribute = attribute as CommandHandlerAttribute;
					// get UICommandState handler.
					var commandStateAttribute = attribute as UICommandStateAttribute;

					// Register execute command method.
					if (handlerAttribute != null)
						AddCommand(handlerAttribute.CommandName, 
									instance, 
									methodInfo, 
									RegisterExecute);
					// Register state checker command method.
					else if (commandStateAttribute != null)
						AddCommand(commandStateAttribute.CommandName,
									instance,
									methodInfo,
									RegisterState);
				}
		}

		///<summary>
		///	Adds a new command to the current work item
		///</summary>
		///<param name = "name">Name of command</param>
		///<param name = "existing">Object that will hold the command method</param>
		///<param name = "methodInfo">Method to build delegate from for command</param>
		///<param name = "register">
		/// <para type="description">
		///	Function delegate to perform
		/// </para>
		/// <paramRef name="WorkItem" />
		/// <paramRef name="Object" />
		/// <paramRef name="System.String" />
		/// <paramRef name="System.Reflection.MethodInfo" />
		/// </param>
		private void AddCommand(string name, 
								object existing, 
								System.Reflection.MethodInfo methodInfo,
								Action<WorkItem, object, string, System.Reflection.MethodInfo> register)
		{
			UICommand newCommand = null;

			//see if command exits within work item
			if (_RootWorkItem.Commands.ContainsKey(name))
				//get command from work item
				newCommand = _RootWorkItem.Commands[name];
			else
			{
				//create a new command
				newCommand = new UICommand();
				//set name
				newCommand.SetName(name);
				//inject in command so it also can resolve instances
				_NinjectContainer.Kernel.Inject(newCommand);
				//add command to work item, so it can be found by other instances
				_RootWorkItem.Commands[name] = newCommand;
			}

			// The register delegate looks up commands by the attributes' names, not by name.
			register(_RootWorkItem, existing, name, methodInfo);
		}

		///<summary>
		///	Function that registers an delegate
		/// <para type="description">
		///	the command state when the IsActiveChanged event
		///	of the UICommand class is executed. 
		///	</para>
		///<param name = "workItem">Work item to register delegate to</param>
		///<param name = "target">Instance where the method is located at </param>
		///<param name = "targetId">The name command is assigned to </param>
		///<param name = "methodInfo">The method to invoke </param>
		/// </summary>
		private void RegisterState(WorkItem workItem, object target, string targetID, System.Reflection.MethodInfo methodInfo)
		{
			// Like RegisterExecute, this runs once per state attribute on the method, and the
			// IsStateRegistered check keeps each method subscribed only once per command.
			foreach (UICommandStateAttribute attribute in methodInfo.GetCustomAttributes(typeof(UICommandStateAttribute), true))
			{
				if (attribute.CommandName != targetID)
					continue;

				var uiCommand = workItem.Commands[attribute.CommandName];

				if (uiCommand != null && !uiCommand.IsStateRegistered(target, methodInfo))
				{
					System.Delegate actionDelegate = null;

					// Only instance methods are bound to target. CreateDelegate throws if the
					// method's signature does not match the handler type.
					if (!methodInfo.IsStatic)
						actionDelegate = methodInfo.CreateDelegate(typeof(EventHandler<UICommandStateEventArgs>), target);

					uiCommand.ExecuteCheckState += (EventHandler<UICommandStateEventArgs>)actionDelegate;
				}
			}
		}
		///<summary>
		///	Function that registers an delegate
		/// <para type="description">
		///	the execute action when the UICommand's CommandName
		///	event is called. 
		///	</para>
		///<param name = "workItem">Work item to register delegate to</param>
		///<param name = "target">Instance where the method is located at </param>
		///<param name = "targetId">The name command is assigned to </param>
		///<param name = "methodInfo">The method to invoke </param>
		/// </summary>
		private void RegisterExecute(WorkItem workItem, object target, string targetID, System.Reflection.MethodInfo methodInfo)
		{
			// A method can carry several command attributes, so this loop runs once for each of
			// them. The IsHandlerRegistered check below stops the same method being subscribed
			// twice to one command.
			foreach (CommandHandlerAttribute attribute in methodInfo.GetCustomAttributes(typeof(CommandHandlerAttribute), true))
			{
				if (attribute.CommandName != targetID)
					continue;

				var command = workItem.Commands[attribute.CommandName];

				if (!command.IsHandlerRegistered(target, methodInfo))
				{					
					System.Delegate actionDelegate = null;

					if (!methodInfo.IsStatic)
						actionDelegate = methodInfo.CreateDelegate(typeof(EventHandler), target);

					command.ExecuteAction += (EventHandler)actionDelegate;
				}
			}
		}
		#endregion
	}
}
