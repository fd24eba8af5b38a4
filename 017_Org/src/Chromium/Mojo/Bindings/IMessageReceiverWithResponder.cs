/*
 * Extends the message receiver with a second entry point that takes another IMessageReceiver
 * alongside the Message, so one receiver can be handed to another with a message.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojo.Bindings
{
	[Register("org/chromium/mojo/bindings/MessageReceiverWithResponder", "", "Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponderInvoker")]
	public interface IMessageReceiverWithResponder : global::Java.IO.ICloseable, global::Org.Chromium.Mojo.Bindings.IMessageReceiver
	{
		/// <summary>
		/// JNI signature: two object parameters, Message then MessageReceiver, and a boolean (Z)
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("acceptWithResponder", "(Lorg/chromium/mojo/bindings/Message;Lorg/chromium/mojo/bindings/MessageReceiver;)Z", "GetAcceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_Handler:Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponderInvoker, XwalkBindings")]
		bool AcceptWithResponder (global::Org.Chromium.Mojo.Bindings.Message p0, global::Org.Chromium.Mojo.Bindings.IMessageReceiver p1);
	}
}
