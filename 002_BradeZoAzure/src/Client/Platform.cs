/*
 * Service locator for the three platform interfaces, filled once from the BradeZo.Azure.Client.Ext
 * assembly when Platform is first used. Load creates an instance of each type there that
 * implements any of these interfaces, using its parameterless constructor, and maps every matching
 * interface to that instance. A resolver for CefSharp assemblies is hooked up first, so
 * bitness-specific dependencies can load from the x64 or x86 subfolders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace BradeZo.Azure.Client
{
    internal static class Platform 
    {
        /// <summary>
        /// Built by a static initializer, so a throw from Load reaches callers as a
        /// TypeInitializationException on their first use of Platform.
        /// </summary>
        private static readonly Dictionary<Type,object> _Container = Load();
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException if the Ext assembly supplied no
        /// implementation of the interface.
        /// </summary>
        public static IAccountStorage AccountStorage => (IAccountStorage)_Container [ typeof(IAccountStorage) ];
        public static IApplicationStorage ApplicationStorage => (IApplicationStorage)_Container [ typeof(IApplicationStorage) ];
        public static IPlatformInformation PlatformInformation => (IPlatformInformation)_Container [ typeof(IPlatformInformation) ];


        private static Dictionary<Type, object> Load()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveCefSharpAssemblies;

            var container =  new Dictionary<Type, object>();
            try 
            {
                var defaultInterfaces = new List<Type>{ typeof(IAccountStorage), typeof(IApplicationStorage), typeof(IPlatformInformation) };

                var name = new AssemblyName( "BradeZo.Azure.Client.Ext" );
                var assembly = Assembly.Load( name );
                foreach( var type in assembly.DefinedTypes )
                {
                    object implementation = null;
                    if ( type.ImplementedInterfaces.Any( defaultInterfaces.Contains ) )
                    {
                        var ctor = type.DeclaredConstructors.FirstOrDefault( c => c.GetParameters().Length == 0 );
                        implementation = ctor.Invoke( null );
                        // One instance may serve several interfaces. A later type that implements
                        // the same interface replaces the earlier one.
                        foreach( var iface in defaultInterfaces )
                        {
                            if ( iface.GetTypeInfo().IsAssignableFrom(implementation.GetType().GetTypeInfo()))
                            {
                                container[iface] = implementation;
                            }
                        }
                    }
                }

                if ( container.Any( kvp => kvp.Value == null ) )
                {
                    throw new InvalidOperationException( Resources.Platform_AssemblyNotFound );
                }
            }
            catch ( InvalidOperationException )
            {
                throw;
            }
            catch (Exception ex) 
            {
                // Any other failure is rewrapped, so only InvalidOperationException leaves Load.
                throw new InvalidOperationException(ex.Message, ex );
            }
            return container;
        }

        private static Assembly ResolveCefSharpAssemblies(object sender, ResolveEventArgs args)
        {
            try
            {
                if ( args.Name.StartsWith( "CefSharp" ) )
                {
                    // Keeps only the simple name, so "CefSharp.Core, Version=..., Culture=neutral"
                    // becomes CefSharp.Core.dll. It then looks in BaseDirectory under x64 or x86
                    // according to process bitness. Returning null lets the normal resolution
                    // failure proceed.
                    var dllName = args.Name.Split(new char[] {','}, 2)[0] + ".dll";
                    var dllPath = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, Environment.Is64BitProcess ? "x64" : "x86", dllName );
                    return File.Exists(dllPath) ? Assembly.LoadFile(dllPath) : null;
                }
            }
            catch(Exception ex) 
            {
                Framework.Logger.Error( "CefSharp resolve assembly error", ex );
            }
            return null;
        }
    }
}
