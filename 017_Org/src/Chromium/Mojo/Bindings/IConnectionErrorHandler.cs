/*
 * Declares the managed face of a Java callback type with one method, so .NET code can implement or
 * call a handler that receives a MojoException when a connection fails.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojo.Bindings
{
	[Register("org/chromium/mojo/bindings/ConnectionErrorHandler", "", "Org.Chromium.Mojo.Bindings.IConnectionErrorHandlerInvoker")]
	public interface IConnectionErrorHandler : IJavaObject, IDisposable
	{
		[Register("onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V", "GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler:Org.Chromium.Mojo.Bindings.IConnectionErrorHandlerInvoker, XwalkBindings")] 
		void OnConnectionError (global::Org.Chromium.Mojo.System.MojoException p0);
	}
}
