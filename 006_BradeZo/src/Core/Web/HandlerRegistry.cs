/*
 * Keeps one handler factory per DelegatingHandler type in a concurrent dictionary, so each Resolve
 * or ResolveAll call builds fresh handler instances instead of sharing one. Every registration
 * goes through AddFactory, which rejects types that are not handlers and ignores a second
 * registration of the same type. The internal copy constructor gives HttpClientConfig a registry
 * of its own.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;

namespace BradeZo.Core.Web
{
	public class HandlerRegistry
	{
        private readonly IDictionary<Type, Func<DelegatingHandler>> _Factories;

        public HandlerRegistry()
        {
            _Factories = new ConcurrentDictionary<Type, Func<DelegatingHandler>>();
        }

        internal HandlerRegistry(HandlerRegistry registry)
        {
            // The entries are copied, so later registrations on either registry do not reach the
            // other.
            _Factories = new ConcurrentDictionary<Type, Func<DelegatingHandler>>(registry._Factories);
        }

        public void Register<T>() where T : DelegatingHandler, new()
        {
            AddFactory(typeof(T), () => new T());
        }

        public void Register<T>(Func<T> factory) where T : DelegatingHandler
        {
            // The key is the factory's declared return type, so a lambda typed as Func<MyHandler>
            // registers under MyHandler.
            AddFactory(factory.Method.ReturnType, factory);
        }

        public void Register(Type type, Func<DelegatingHandler> factory)
        {
            AddFactory(type, factory);
        }

        internal IEnumerable<Type> GetRegisteredTypes()
        {
            return _Factories.Keys;
        }

        internal DelegatingHandler Resolve(Type type)
        {
            if(_Factories.TryGetValue(type, out var factory))
            {
                return factory();
            }
            throw new InvalidOperationException("Handler not registered");
        }

        internal IEnumerable<DelegatingHandler> ResolveAll()
        {
            foreach (var factory in _Factories.Values)
            {
                yield return factory();
            }
        }

        private void AddFactory(Type type, Func<DelegatingHandler> factory)
        {
            if (type != null && typeof(DelegatingHandler).IsAssignableFrom(type))
            {
                // TryAdd keeps the first factory, so registering the same type again is silently
                // ignored.
                _Factories.TryAdd(type, factory);
                return;
            }

            throw new ArgumentOutOfRangeException("type");
        }
	}
}
