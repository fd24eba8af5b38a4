/*
 * Binds the Java context client that an external extension works through. It exposes the host
 * Activity and Context as read-only properties, sends text and binary messages, registers and
 * unregisters extensions, and starts activities. Every message method takes the
 * XWalkExternalExtension as its first argument, and all calls cross JNI through the connector
 * methods named in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core.Extension
{
	[Register("org/xwalk/core/extension/XWalkExtensionContextClient", "", "Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker")]
	public interface IXWalkExtensionContextClient : IJavaObject, IDisposable
	{
		global::Android.App.Activity Activity {
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] get;
		}
		global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] get;
		}
		/// <summary>
		/// BroadcastMessage takes the extension and a string but no int, unlike PostMessage and
		/// PostBinaryMessage.
		/// </summary>
		[Register ("broadcastMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;Ljava/lang/String;)V", "GetBroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_Handler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] 
		void BroadcastMessage (global::Org.Xwalk.Core.Extension.XWalkExternalExtension p0, string p1);

		/// <summary>
		/// I[B in the signature means a Java int followed by a Java byte array, marshalled from the
		/// C# byte[].
		/// </summary>
		[Register ("postBinaryMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V", "GetPostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayBHandler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] 
		void PostBinaryMessage (global::Org.Xwalk.Core.Extension.XWalkExternalExtension p0, int p1, byte[] p2);

		/// <summary>
		/// Same int-first shape as PostBinaryMessage, with a Java String in place of the byte
		/// array.
		/// </summary>
		[Register ("postMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V", "GetPostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_Handler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] 
		void PostMessage (global::Org.Xwalk.Core.Extension.XWalkExternalExtension p0, int p1, string p2);

		[Register ("registerExtension", "(Lorg/xwalk/core/extension/XWalkExternalExtension;)V", "GetRegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_Handler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] 
		void RegisterExtension (global::Org.Xwalk.Core.Extension.XWalkExternalExtension p0);

		/// <summary>
		/// Marked Obsolete with the message "deprecated", so C# callers get an obsolete-use warning
		/// but the call still builds; the int and Bundle follow the Intent in that order.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V", "GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] 
		void StartActivityForResult (global::Android.Content.Intent p0, int p1, global::Android.OS.Bundle p2);

		/// <summary>
		/// Unregistering takes a Java String, not the extension object that RegisterExtension
		/// takes.
		/// </summary>
		[Register ("unregisterExtension", "(Ljava/lang/String;)V", "GetUnregisterExtension_Ljava_lang_String_Handler:Org.Xwalk.Core.Extension.IXWalkExtensionContextClientInvoker, XwalkBindings")] 
		void UnregisterExtension (string p0);

	}
}
