using System;
using System.Collections.Generic;
using System.Reflection;

namespace BradeZo.IOC
{
	///<summary>
	///	Base of an application built on a root <see cref="WorkItem"/>. <see cref="Run"/> checks
	///	the licence, binds the application's services, then creates the modules found in
	///	<see cref="EnumerateAssemblyFiles"/>, binds and loads them, and starts the application.
	///</summary>
	public abstract class BradeZoApplication
	{
		#region Ctor
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "option">Start option given by the application; the framework does not read it</param>
		protected BradeZoApplication(bool option)
		{
		}
		#endregion

		#region Properties
		///<summary>
		///	Gets the root work item, created by <see cref="Run"/>.
		///</summary>
		public WorkItem RootWorkItem { get; private set; }
		#endregion

		#region Methods
		///<summary>
		///	Creates the root work item and boots the application. Nothing is bound or loaded when
		///	the licence check fails.
		///</summary>
		public void Run()
		{
			RootWorkItem = new WorkItem();
			if (!CheckLicense())
				return;

			BindServices();

			var modules = new List<IModule>();
			foreach (Assembly assembly in EnumerateAssemblyFiles())
				foreach (Type type in assembly.GetTypes())
					if (typeof(IModule).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract)
						modules.Add((IModule)RootWorkItem.Injector.Create(type));

			foreach (IModule module in modules)
				module.BindServices();
			foreach (IModule module in modules)
				module.Load();

			Start();
		}

		///<summary>
		///	Gets the assemblies searched for <see cref="IModule"/> classes. None by default.
		///</summary>
		protected virtual Assembly[] EnumerateAssemblyFiles()
		{
			return new Assembly[0];
		}

		///<summary>
		///	Checks the licence before anything is bound. The base unlocks nothing: what the
		///	application may do is set by the policy its override binds.
		///</summary>
		///<returns>False to stop the run</returns>
		protected virtual bool CheckLicense()
		{
			return true;
		}

		///<summary>
		///	Binds the application's services, before the modules are created.
		///</summary>
		protected virtual void BindServices()
		{
		}

		///<summary>
		///	Starts the application once every module is loaded.
		///</summary>
		protected virtual void Start()
		{
		}
		#endregion
	}
}
