/*
 * Binds a closeable Java message sink whose Accept takes one Message and returns a Java boolean.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojo.Bindings
{
	[Register("org/chromium/mojo/bindings/MessageReceiver", "", "Org.Chromium.Mojo.Bindings.IMessageReceiverInvoker")]
	public interface IMessageReceiver : global::Java.IO.ICloseable
	{
		/// <summary>
		/// The Z at the end of the JNI signature maps the Java boolean onto the C# bool result.
		/// </summary>
		[global::Android.Runtime.Register ("accept", "(Lorg/chromium/mojo/bindings/Message;)Z", "GetAccept_Lorg_chromium_mojo_bindings_Message_Handler:Org.Chromium.Mojo.Bindings.IMessageReceiverInvoker, XwalkBindings")]
		bool Accept (global::Org.Chromium.Mojo.Bindings.Message p0);

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.Chromium.Mojo.Bindings.IMessageReceiverInvoker, XwalkBindings")]
		new void Close ();
	}
}
