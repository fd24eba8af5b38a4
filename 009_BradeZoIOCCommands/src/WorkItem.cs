using System.Collections.Generic;
using BradeZo.IOC.Commands;

namespace BradeZo.IOC
{
	///<summary>
	///	Holds the services, items and commands of an application. It binds itself and its
	///	<see cref="IOC.Injector"/> as services.
	///</summary>
	public class WorkItem
	{
		#region Members
		///<summary>
		///	Serializes creation and injection, so that services are created once whatever thread
		///	asks for them.
		///</summary>
		internal readonly object SyncRoot = new object();
		#endregion

		#region Ctor
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		public WorkItem()
		{
			Commands = new Dictionary<string, UICommand>();
			Injector = new Injector(this);
			Services = new ServiceCollection(this);
			Items = new ItemCollection(this);
			Services.Add(typeof(WorkItem), this);
			Services.Add(typeof(Injector), Injector);
		}
		#endregion

		#region Properties
		///<summary>
		///	Gets the services: lazy singletons bound by type.
		///</summary>
		public ServiceCollection Services { get; private set; }

		///<summary>
		///	Gets the items: objects created or added with injection, found by type or id.
		///</summary>
		public ItemCollection Items { get; private set; }

		///<summary>
		///	Gets the commands by name.
		///</summary>
		public IDictionary<string, UICommand> Commands { get; private set; }

		///<summary>
		///	Gets the injector that builds up the objects of this work item.
		///</summary>
		internal Injector Injector { get; private set; }
		#endregion
	}
}
