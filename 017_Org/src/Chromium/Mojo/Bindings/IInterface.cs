/*
 * Combines ICloseable with IConnectionErrorHandler, so every implementer must supply both Close
 * and OnConnectionError; the redeclared Close carries this interface's own JNI binding.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojo.Bindings
{
	[Register("org/chromium/mojo/bindings/Interface", "", "Org.Chromium.Mojo.Bindings.IInterfaceInvoker")]
	public interface IInterface : global::Java.IO.ICloseable, global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler
	{
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.Chromium.Mojo.Bindings.IInterfaceInvoker, XwalkBindings")]
		new void Close ();
	}
}
