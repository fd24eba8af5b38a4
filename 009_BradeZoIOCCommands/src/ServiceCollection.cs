using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.IOC
{
	///<summary>
	///	The services of a work item: lazy singletons bound by type. The first type of a
	///	<c>Bind</c> is the implementation; the others are the keys that share its one instance.
	///	Binding a key again replaces its binding.
	///</summary>
	public class ServiceCollection
	{
		#region Nested
		private class Registration
		{
			public Type ImplementationType;
			public Func<object> Factory;
			public object Instance;
		}
		#endregion

		#region Members
		private WorkItem _WorkItem;
		private Dictionary<Type, Registration> _Registrations = new Dictionary<Type, Registration>();
		#endregion

		#region Ctor
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "workItem">WorkItem the services belong to</param>
		internal ServiceCollection(WorkItem workItem)
		{
			_WorkItem = workItem;
		}
		#endregion

		#region Methods
		///<summary>
		///	Binds a service to itself.
		///</summary>
		public void Bind<TService>() where TService : class
		{
			Register(typeof(TService), null, typeof(TService));
		}

		///<summary>
		///	Binds a service to the object its factory returns.
		///</summary>
		public void Bind<TService>(Func<TService> factory) where TService : class
		{
			Register(typeof(TService), () => factory(), typeof(TService));
		}

		///<summary>
		///	Binds a service to an implementation.
		///</summary>
		public void Bind<TImpl, TService>() where TImpl : class, TService
		{
			Register(typeof(TImpl), null, typeof(TService));
		}

		///<summary>
		///	Binds a service to the implementation its factory returns.
		///</summary>
		public void Bind<TImpl, TService>(Func<TImpl> factory) where TImpl : class, TService
		{
			Register(typeof(TImpl), () => factory(), typeof(TService));
		}

		///<summary>
		///	Binds two services to one instance of an implementation.
		///</summary>
		public void Bind<TImpl, TService1, TService2>() where TImpl : class, TService1, TService2
		{
			Register(typeof(TImpl), null, typeof(TService1), typeof(TService2));
		}

		///<summary>
		///	Binds two services to one instance that the factory returns.
		///</summary>
		public void Bind<TImpl, TService1, TService2>(Func<TImpl> factory) where TImpl : class, TService1, TService2
		{
			Register(typeof(TImpl), () => factory(), typeof(TService1), typeof(TService2));
		}

		///<summary>
		///	Binds three services to one instance of an implementation.
		///</summary>
		public void Bind<TImpl, TService1, TService2, TService3>() where TImpl : class, TService1, TService2, TService3
		{
			Register(typeof(TImpl), null, typeof(TService1), typeof(TService2), typeof(TService3));
		}

		///<summary>
		///	Binds three services to one instance that the factory returns.
		///</summary>
		public void Bind<TImpl, TService1, TService2, TService3>(Func<TImpl> factory) where TImpl : class, TService1, TService2, TService3
		{
			Register(typeof(TImpl), () => factory(), typeof(TService1), typeof(TService2), typeof(TService3));
		}

		///<summary>
		///	Gets a service, creating it on first use.
		///</summary>
		///<returns>The service, or the default value when it is not bound</returns>
		public TService Get<TService>()
		{
			object service = Get(typeof(TService));
			return service == null ? default(TService) : (TService)service;
		}

		///<summary>
		///	Finds the services that are of the given type, creating those bound to a matching
		///	implementation that are not created yet. Each instance is returned once.
		///</summary>
		public IEnumerable<T> FindByType<T>()
		{
			lock (_WorkItem.SyncRoot)
			{
				var found = new List<T>();
				var seen = new HashSet<object>(ReferenceEqualityComparer.Instance);
				foreach (Registration registration in _Registrations.Values.Distinct().ToList())
				{
					if (registration.Instance is T || (registration.Instance == null && typeof(T).IsAssignableFrom(registration.ImplementationType)))
					{
						object service = GetInstance(registration);
						if (service is T && seen.Add(service))
							found.Add((T)service);
					}
				}
				return found;
			}
		}

		///<summary>
		///	Gets a service by type, creating it on first use; null when it is not bound.
		///</summary>
		internal object Get(Type serviceType)
		{
			lock (_WorkItem.SyncRoot)
			{
				Registration registration;
				return _Registrations.TryGetValue(serviceType, out registration) ? GetInstance(registration) : null;
			}
		}

		///<summary>
		///	Binds a service to an existing instance.
		///</summary>
		internal void Add(Type serviceType, object instance)
		{
			lock (_WorkItem.SyncRoot)
				_Registrations[serviceType] = new Registration { ImplementationType = instance.GetType(), Instance = instance };
		}

		private void Register(Type implementationType, Func<object> factory, params Type[] serviceTypes)
		{
			var registration = new Registration { ImplementationType = implementationType, Factory = factory };
			lock (_WorkItem.SyncRoot)
				foreach (Type serviceType in serviceTypes)
					_Registrations[serviceType] = registration;
		}

		private object GetInstance(Registration registration)
		{
			if (registration.Instance == null)
			{
				object instance = registration.Factory != null
					? registration.Factory()
					: _WorkItem.Injector.Construct(registration.ImplementationType);
				if (instance != null)
				{
					// Stored before injection, so that services whose injection methods need each
					// other get the one instance.
					registration.Instance = instance;
					try
					{
						_WorkItem.Injector.Inject(instance);
					}
					catch
					{
						registration.Instance = null;
						throw;
					}
				}
			}
			return registration.Instance;
		}
		#endregion
	}
}
