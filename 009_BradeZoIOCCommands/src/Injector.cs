using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using BradeZo.IOC.Commands;

namespace BradeZo.IOC
{
	///<summary>
	///	Creates objects and builds them up: <see cref="ServiceDependencyAttribute"/> properties
	///	are set, then every <see cref="InjectionMethodAttribute"/> method is called with resolved
	///	arguments, then the object's commands are loaded.
	///</summary>
	public class Injector
	{
		#region Members
		private const BindingFlags _MemberFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private WorkItem _WorkItem;
		private CommandFactory _CommandFactory;
		#endregion

		#region Ctor
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "workItem">WorkItem whose services are injected</param>
		internal Injector(WorkItem workItem)
		{
			_WorkItem = workItem;
			_CommandFactory = new CommandFactory(workItem, new NinjectContainer(this));
		}
		#endregion

		#region Methods
		///<summary>
		///	Injects the services into an existing object.
		///</summary>
		///<param name = "instance">Object to build up</param>
		public void Inject(object instance)
		{
			Type type = instance.GetType();
			lock (_WorkItem.SyncRoot)
			{
				foreach (PropertyInfo property in type.GetProperties(_MemberFlags))
					if (property.IsDefined(typeof(ServiceDependencyAttribute), true))
						property.SetValue(instance, Resolve(property.PropertyType, property.IsDefined(typeof(NotRequiredAttribute), true), type));

				foreach (MethodInfo method in type.GetMethods(_MemberFlags))
					if (method.IsDefined(typeof(InjectionMethodAttribute), true))
						method.Invoke(instance, BindingFlags.DoNotWrapExceptions, null, ResolveParameters(method, type), null);

				_CommandFactory.LoadCommands(type, instance);
			}
		}

		///<summary>
		///	Creates an object with its injection constructor, else its parameterless constructor, else
		///	its only constructor, and injects it.
		///</summary>
		///<param name = "type">Type to create</param>
		internal object Create(Type type)
		{
			lock (_WorkItem.SyncRoot)
			{
				object instance = Construct(type);
				Inject(instance);
				return instance;
			}
		}

		///<summary>
		///	Calls the injection constructor of the type, else its parameterless constructor, else its
		///	only constructor.
		///</summary>
		///<param name = "type">Type to create</param>
		internal object Construct(Type type)
		{
			ConstructorInfo[] constructors = type.GetConstructors(_MemberFlags);
			ConstructorInfo constructor = constructors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), true))
				?? constructors.FirstOrDefault(c => c.GetParameters().Length == 0)
				?? (constructors.Length == 1 ? constructors[0] : null);
			if (constructor == null)
				throw new InvalidOperationException(type.FullName + " has neither an injection constructor, a parameterless constructor nor a single constructor");
			return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, ResolveParameters(constructor, type), null);
		}

		private object[] ResolveParameters(MethodBase method, Type requester)
		{
			return method.GetParameters()
				.Select(p => Resolve(p.ParameterType, p.IsDefined(typeof(NotRequiredAttribute), true), requester))
				.ToArray();
		}

		///<summary>
		///	Resolves a dependency of the requester. A service that is not required is null when it
		///	is not bound or cannot be built; a required one that is missing throws.
		///</summary>
		private object Resolve(Type serviceType, bool notRequired, Type requester)
		{
			object service;
			if (notRequired)
			{
				try
				{
					service = _WorkItem.Services.Get(serviceType);
				}
				catch (Exception ex)
				{
					Trace.TraceWarning("{0} goes without {1}: {2}", requester.FullName, serviceType.FullName, ex.Message);
					service = null;
				}
			}
			else
			{
				service = _WorkItem.Services.Get(serviceType);
				if (service == null)
					throw new InvalidOperationException(requester.FullName + " needs the service " + serviceType.FullName + ", which is not bound");
			}
			return service;
		}
		#endregion
	}
}
