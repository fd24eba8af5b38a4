/*
 * Wraps a Java object that implements XWalkExtensionContextClient so C# code can call it, and also
 * supplies static entry points so Java can call into a C# implementation of the same interface.
 * For C# calls into Java, each member looks up its Java method ID on first use, using the wrapped
 * instance's own class. It then packs the arguments into a stack-allocated JValue array, makes the
 * JNI call and deletes any temporary local references it created. For Java calls into C#, each
 * Get...Handler builds and caches a delegate around an n_ method. That method finds the C# object
 * for the native handle without taking ownership, converts the arguments and forwards the call.
 * The constructor checks the handle's type and keeps a global reference to its class until
 * Dispose.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/interface[@name='XWalkExtensionContextClient']"
	[Register ("org/xwalk/core/extension/XWalkExtensionContextClient", DoNotGenerateAcw=true)]
	internal class IXWalkExtensionContextClientInvoker : Java.Lang.Object, IXWalkExtensionContextClient {

		/// <summary>
		/// Resolved once, when the type is first used, and read only by Validate for the
		/// instance-of check; it refers to the interface, not to the concrete class of any wrapped
		/// object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/xwalk/core/extension/XWalkExtensionContextClient");

		/// <summary>
		/// Global reference to the concrete runtime class of this particular wrapped object, so
		/// method IDs are looked up on the real class; it must stay valid from construction until
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the C# peer for a Java handle; transfer tells the runtime whether the caller's
		/// reference is handed over or left with the caller.
		/// </summary>
		public static IXWalkExtensionContextClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IXWalkExtensionContextClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// before any peer is created; the message names the handle's actual class next to the
		/// expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.xwalk.core.extension.XWalkExtensionContextClient"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing the field makes a repeated
		/// Dispose skip the delete, and it runs before the base object gives up its own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for the object's lifetime and the local one is
		/// freed at once.
		/// </summary>
		public IXWalkExtensionContextClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's own class and this invoker type to the base class, instead
		/// of the interface's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IXWalkExtensionContextClientInvoker); }
		}

		/// <summary>
		/// Static and shared by all instances; built on first request and then reused, so the
		/// delegate is never collected while Java may still call through it.
		/// </summary>
		static Delegate cb_getActivity;
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Called when Java invokes getActivity on a C#-backed object; DoNotTransfer because the
		/// JNI frame, not this method, owns native__this, and the result goes back to Java as a
		/// local handle.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning disable 0169
		public Android.App.Activity Activity {
			get {
				// The method ID is cached per instance rather than statically because it is
				// resolved against this instance's class_ref, which may differ between wrapped
				// objects.
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
				// TransferLocalRef hands the local reference returned by the call to the new
				// wrapper, so no separate DeleteLocalRef is needed here.
				return Java.Lang.Object.GetObject<Android.App.Activity> (JNIEnv.CallObjectMethod (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169
		IntPtr id_getActivity;
		static Delegate cb_getContext;
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Same pattern as n_GetActivity: resolve the C# peer without ownership, read Context,
		/// return it to Java as a local handle.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning disable 0169
		public Android.Content.Context Context {
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				return Java.Lang.Object.GetObject<Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169
		IntPtr id_getContext;
		static Delegate cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_Handler ()
		{
			if (cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ == null)
				cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_);
			return cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_;
		}

		/// <summary>
		/// Java keeps ownership of both incoming references, so the extension and string are read
		/// with DoNotTransfer; the string is copied into a C# string before forwarding.
		/// </summary>
		static void n_BroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Xwalk.Core.Extension.XWalkExternalExtension p0 = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastMessage (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_;
		public unsafe void BroadcastMessage (Org.Xwalk.Core.Extension.XWalkExternalExtension p0, string p1)
		{
			if (id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "broadcastMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;Ljava/lang/String;)V");
			// The Java string is a new local reference made only for this call; it is freed right
			// after the call, so repeated broadcasts on a long-lived thread do not pile up local
			// references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// The extension goes in as an object JValue, while the string goes in as the raw
			// handle created above.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB;
#pragma warning disable 0169
		static Delegate GetPostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayBHandler ()
		{
			if (cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB == null)
				cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB);
			return cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB;
		}

		/// <summary>
		/// Java passes the byte array by reference, so after the C# implementation runs its bytes
		/// are copied back into the Java array; for example, if the handler sets p2[0] to 7, the
		/// Java caller then sees 7 at index 0.
		/// </summary>
		static void n_PostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Xwalk.Core.Extension.XWalkExternalExtension p0 = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a fresh C# array, so writes made by the handler
			// do not reach Java until the copy-back below.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PostBinaryMessage (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		IntPtr id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB;
		public unsafe void PostBinaryMessage (Org.Xwalk.Core.Extension.XWalkExternalExtension p0, int p1, byte[] p2)
		{
			if (id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB == IntPtr.Zero)
				id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB = JNIEnv.GetMethodID (class_ref, "postBinaryMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V");
			// Copies the C# bytes into a new Java array that is only valid for this call.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB, __args);
			// After the call, any bytes the Java side changed are copied back into the caller's
			// array, and then the temporary Java array is freed; a null p2 has nothing to copy or
			// free.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_Handler ()
		{
			if (cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ == null)
				cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_);
			return cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_;
		}

		/// <summary>
		/// The int argument arrives as a plain value and needs no conversion; only the extension
		/// and the string are unwrapped.
		/// </summary>
		static void n_PostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Xwalk.Core.Extension.XWalkExternalExtension p0 = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostMessage (p0, p1, p2);
		}
#pragma warning restore 0169
		IntPtr id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_;
		public unsafe void PostMessage (Org.Xwalk.Core.Extension.XWalkExternalExtension p0, int p1, string p2)
		{
			if (id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ == IntPtr.Zero)
				id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V");
			// As in BroadcastMessage, the temporary Java string is created just for the call and
			// deleted right after it.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_;
#pragma warning disable 0169
		static Delegate GetRegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_Handler ()
		{
			if (cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ == null)
				cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_);
			return cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_;
		}

		/// <summary>
		/// Only one object argument is unwrapped, so there is no copy-back or cleanup step.
		/// </summary>
		static void n_RegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Xwalk.Core.Extension.XWalkExternalExtension p0 = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterExtension (p0);
		}
#pragma warning restore 0169
		IntPtr id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_;
		public unsafe void RegisterExtension (Org.Xwalk.Core.Extension.XWalkExternalExtension p0)
		{
			if (id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ == IntPtr.Zero)
				id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ = JNIEnv.GetMethodID (class_ref, "registerExtension", "(Lorg/xwalk/core/extension/XWalkExternalExtension;)V");
			// The only argument is an existing Java object, so no temporary reference is created
			// and nothing needs freeing after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_, __args);
		}

		static Delegate cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == null)
				cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_);
			return cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		}

		static void n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Intent and Bundle are wrapped without taking ownership; a null Java reference
			// becomes a null argument for the C# implementation.
			Android.Content.Intent p0 = Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle p2 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (p0, p1, p2);
		}
#pragma warning restore 0169
		IntPtr id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		public unsafe void StartActivityForResult (Android.Content.Intent p0, int p1, Android.OS.Bundle p2)
		{
			if (id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The bundle is passed as its raw handle, and a null bundle becomes IntPtr.Zero, which
			// Java receives as null.
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_, __args);
		}

		static Delegate cb_unregisterExtension_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnregisterExtension_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterExtension_Ljava_lang_String_ == null)
				cb_unregisterExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterExtension_Ljava_lang_String_);
			return cb_unregisterExtension_Ljava_lang_String_;
		}

		static void n_UnregisterExtension_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Xwalk.Core.Extension.IXWalkExtensionContextClient __this = Java.Lang.Object.GetObject<Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The extension is identified here only by a string, which is copied into C# before
			// the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterExtension (p0);
		}
#pragma warning restore 0169
		IntPtr id_unregisterExtension_Ljava_lang_String_;
		public unsafe void UnregisterExtension (string p0)
		{
			if (id_unregisterExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterExtension_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterExtension", "(Ljava/lang/String;)V");
			// The temporary Java string exists only for this call and is deleted once the Java
			// method returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterExtension_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
