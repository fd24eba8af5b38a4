/*
 * Wraps a Java extension-manager object for managed code through JNI and lets Java calls reach
 * managed overrides. Each Java method has three parts. A static field caches its JNI method ID. A
 * public managed member packs arguments and invokes the Java method. A static n_ callback, reached
 * through a lazily built delegate named in the Register attribute, turns Java arguments back into
 * managed objects and calls the managed member. All parts share the class reference resolved
 * through class_ref. Strings and byte arrays become local JNI references for the length of one
 * call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']"
	[global::Android.Runtime.Register ("org/xwalk/core/extension/XWalkExternalExtensionManagerImpl", DoNotGenerateAcw=true)]
	public class XWalkExternalExtensionManagerImpl : global::Org.Xwalk.Core.XWalkExternalExtensionManager, global::Org.Xwalk.Core.Extension.IXWalkExtensionContextClient {

		/// <summary>
		/// Cache for the Java class reference; it starts as zero and is filled by the first read of
		/// class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets JNIEnv.FindClass store the looked-up class, so later reads
		/// reuse it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/XWalkExternalExtensionManagerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Base class used for nonvirtual calls when the runtime type is a managed subclass; the
		/// members below compare GetType() with ThresholdType to decide this.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an instance whose exact type is this class takes the plain virtual JNI call path in
		/// the members below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkExternalExtensionManagerImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides whether this wrapper takes
		/// over the incoming JNI reference.
		/// </summary>
		protected XWalkExternalExtensionManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up only on the first direct construction of this exact
		/// type.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_XWalkView_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/constructor[@name='XWalkExternalExtensionManagerImpl' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.XWalkView']]"
		[Register (".ctor", "(Lorg/xwalk/core/XWalkView;)V", "")]
		public unsafe XWalkExternalExtensionManagerImpl (global::Org.Xwalk.Core.XWalkView view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot on the stack, holding the view for the Java constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// For a managed subclass the Java object is built from the subclass's own type, so its
			// Java peer can route overridden methods back to managed code.
			if (GetType () != typeof (XWalkExternalExtensionManagerImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/XWalkView;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into start and finish calls around SetHandle, so the wrapper
				// already holds the new object before FinishCreateInstance runs the Java
				// constructor.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/XWalkView;)V", __args);
				return;
			}

			// Lazy lookup; every later construction of this exact type reuses the cached ID.
			if (id_ctor_Lorg_xwalk_core_XWalkView_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_XWalkView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/XWalkView;)V");
			// TransferLocalRef hands the new local reference to this wrapper, which then holds the
			// object through its own handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_XWalkView_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_XWalkView_, __args);
		}

		/// <summary>
		/// Delegate built once and reused for every Java call to getActivity that targets a managed
		/// override.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of Activity; it creates the delegate on first
		/// request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Entry point for Java: it finds the managed wrapper of native__this and returns its
		/// Activity as a new local reference.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller.
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A local reference is returned because the Java caller receives the object as the
			// method's result.
			return JNIEnv.ToLocalJniHandle ( __this.Activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getActivity, looked up on the first read of Activity.
		/// </summary>
		static IntPtr id_getActivity;
		/// <summary>
		/// Virtual so that a managed subclass can override it; Java calls then reach that override
		/// through n_GetActivity.
		/// </summary>
		public virtual unsafe global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
		
				// Example: for a subclass of this class, GetType() differs from ThresholdType, so
				// the nonvirtual call runs the Java base method and does not dispatch back into
				// the managed override, which would recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as for getActivity, here for getContext.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java-side entry point: it resolves the wrapper and returns its Context as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Context);
		}
#pragma warning restore 0169

		static IntPtr id_getContext;
		/// <summary>
		/// Reads the Java context through JNI; it is virtual so subclasses can replace it, with the
		/// same dispatch rule as Activity.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
		
				// A method ID is looked up on ThresholdClass each time a subclass uses the
				// nonvirtual path; only the exact-type path uses the cached ID.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to broadcastMessage on a managed override.
		/// </summary>
		static Delegate cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_Handler ()
		{
			if (cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ == null)
				cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_);
			return cb_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java extension and message into managed values, then calls the managed
		/// BroadcastMessage.
		/// </summary>
		static void n_BroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension @extension = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_extension, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves the Java reference owned by
			// the caller.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastMessage (@extension, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for broadcastMessage, filled on the first managed call.
		/// </summary>
		static IntPtr id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='broadcastMessage' and count(parameter)=2 and parameter[1][@type='org.xwalk.core.extension.XWalkExternalExtension'] and parameter[2][@type='java.lang.String']]"
		[Register ("broadcastMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;Ljava/lang/String;)V", "GetBroadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_Handler")]
		public virtual unsafe void BroadcastMessage (global::Org.Xwalk.Core.Extension.XWalkExternalExtension extension, string message)
		{
			// The cached ID is used only on the exact-type path; subclasses look up the ID on
			// ThresholdClass instead.
			if (id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "broadcastMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;Ljava/lang/String;)V");
			// The managed message becomes a Java string that this method owns and must release.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (extension);
				__args [1] = new JValue (native_message);
			// The two argument slots keep Java's order: extension first, then the string
			// reference.
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_broadcastMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "broadcastMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;Ljava/lang/String;)V"), __args);
			} finally {
				// The finally block releases the local string reference even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to onNewIntent.
		/// </summary>
		static Delegate cb_onNewIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onNewIntent_Landroid_content_Intent_ == null)
				cb_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewIntent_Landroid_content_Intent_);
			return cb_onNewIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Turns the Java intent into its managed wrapper and calls OnNewIntent, so an override in
		/// a managed subclass handles it.
		/// </summary>
		static void n_OnNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnNewIntent (intent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onNewIntent, looked up once and shared by every instance.
		/// </summary>
		static IntPtr id_onNewIntent_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='onNewIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler")]
		public override unsafe void OnNewIntent (global::Android.Content.Intent intent)
		{
			if (id_onNewIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onNewIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onNewIntent", "(Landroid/content/Intent;)V");
		
			// The intent goes straight into the argument slot; no temporary reference is created,
			// so nothing needs releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNewIntent_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewIntent", "(Landroid/content/Intent;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to postBinaryMessage.
		/// </summary>
		static Delegate cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB;
#pragma warning disable 0169
		static Delegate GetPostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayBHandler ()
		{
			if (cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB == null)
				cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB);
			return cb_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB;
		}

		/// <summary>
		/// Wraps the Java extension, copies the Java byte array into a managed array, and calls the
		/// managed PostBinaryMessage.
		/// </summary>
		static void n_PostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_extension, int instanceID, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension @extension = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_extension, JniHandleOwnership.DoNotTransfer);
			// The cast is needed because GetArray returns a general Array; the element type passed
			// in is byte.
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PostBinaryMessage (@extension, instanceID, message);
			// After the managed handler runs, changes it made to the array are copied back into
			// the Java array the caller passed.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for postBinaryMessage, looked up on first use.
		/// </summary>
		static IntPtr id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='postBinaryMessage' and count(parameter)=3 and parameter[1][@type='org.xwalk.core.extension.XWalkExternalExtension'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("postBinaryMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V", "GetPostBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayBHandler")]
		public virtual unsafe void PostBinaryMessage (global::Org.Xwalk.Core.Extension.XWalkExternalExtension extension, int instanceID, byte[] message)
		{
			if (id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB == IntPtr.Zero)
				id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB = JNIEnv.GetMethodID (class_ref, "postBinaryMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V");
			// The managed bytes are copied into a new Java byte array for this call.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (extension);
				// The int instanceID goes into the middle slot, matching the "I" in the JNI
				// signature.
				__args [1] = new JValue (instanceID);
				__args [2] = new JValue (native_message);
			// The choice between virtual and nonvirtual call follows the same subclass rule as the
			// other members.
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_postBinaryMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postBinaryMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V"), __args);
			} finally {
				// Copying back keeps the managed array in step with any changes the Java method
				// made to its copy. Example: if Java sets byte 0 to 7, message[0] reads 7
				// afterwards. The local reference is released in the same branch.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to postMessage.
		/// </summary>
		static Delegate cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_Handler ()
		{
			if (cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ == null)
				cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_);
			return cb_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java extension and text into managed values and passes instanceID on
		/// unchanged to the managed PostMessage.
		/// </summary>
		static void n_PostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension, int instanceID, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension @extension = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_extension, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the Java
			// reference.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.PostMessage (@extension, instanceID, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for postMessage, filled on the first managed call.
		/// </summary>
		static IntPtr id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='postMessage' and count(parameter)=3 and parameter[1][@type='org.xwalk.core.extension.XWalkExternalExtension'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("postMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V", "GetPostMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_Handler")]
		public virtual unsafe void PostMessage (global::Org.Xwalk.Core.Extension.XWalkExternalExtension extension, int instanceID, string message)
		{
			if (id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ == IntPtr.Zero)
				id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V");
			// Temporary Java string for the message; the finally block below releases it.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Three argument slots in Java order: extension, instanceID, string reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (extension);
				__args [1] = new JValue (instanceID);
				__args [2] = new JValue (native_message);
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_postMessage_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postMessage", "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V"), __args);
			} finally {
				// Frees the local string reference on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to registerExtension.
		/// </summary>
		static Delegate cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_;
#pragma warning disable 0169
		static Delegate GetRegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_Handler ()
		{
			if (cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ == null)
				cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_);
			return cb_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_;
		}

		/// <summary>
		/// Java-side entry point that wraps the extension and hands it to the managed
		/// RegisterExtension.
		/// </summary>
		static void n_RegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension @extension = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (native_extension, JniHandleOwnership.DoNotTransfer);
			__this.RegisterExtension (@extension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerExtension, looked up once.
		/// </summary>
		static IntPtr id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='registerExtension' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.XWalkExternalExtension']]"
		[Register ("registerExtension", "(Lorg/xwalk/core/extension/XWalkExternalExtension;)V", "GetRegisterExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_Handler")]
		public virtual unsafe void RegisterExtension (global::Org.Xwalk.Core.Extension.XWalkExternalExtension extension)
		{
			if (id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ == IntPtr.Zero)
				id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_ = JNIEnv.GetMethodID (class_ref, "registerExtension", "(Lorg/xwalk/core/extension/XWalkExternalExtension;)V");
		
			// One slot holds the extension object; no temporary JNI reference needs freeing
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (extension);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerExtension_Lorg_xwalk_core_extension_XWalkExternalExtension_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerExtension", "(Lorg/xwalk/core/extension/XWalkExternalExtension;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setAllowExternalExtensions.
		/// </summary>
		static Delegate cb_setAllowExternalExtensions_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowExternalExtensions_ZHandler ()
		{
			if (cb_setAllowExternalExtensions_Z == null)
				cb_setAllowExternalExtensions_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowExternalExtensions_Z);
			return cb_setAllowExternalExtensions_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and is forwarded as is to the managed
		/// override.
		/// </summary>
		static void n_SetAllowExternalExtensions_Z (IntPtr jnienv, IntPtr native__this, bool load)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowExternalExtensions (load);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setAllowExternalExtensions, matching the "(Z)V" signature.
		/// </summary>
		static IntPtr id_setAllowExternalExtensions_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='setAllowExternalExtensions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllowExternalExtensions", "(Z)V", "GetSetAllowExternalExtensions_ZHandler")]
		public virtual unsafe void SetAllowExternalExtensions (bool load)
		{
			if (id_setAllowExternalExtensions_Z == IntPtr.Zero)
				id_setAllowExternalExtensions_Z = JNIEnv.GetMethodID (class_ref, "setAllowExternalExtensions", "(Z)V");
		
			JValue* __args = stackalloc JValue [1];
			// The bool is packed as a JNI boolean value, matching the single "Z" parameter.
			__args [0] = new JValue (load);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAllowExternalExtensions_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowExternalExtensions", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to startActivityForResult.
		/// </summary>
		static Delegate cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == null)
				cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_);
			return cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the intent and options bundle, keeps requestCode as an int, and calls the managed
		/// StartActivityForResult.
		/// </summary>
		static void n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, int requestCode, IntPtr native_options)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// The options bundle is wrapped the same way as the intent, with ownership left to the
			// Java caller.
			global::Android.OS.Bundle options = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (intent, requestCode, options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startActivityForResult, looked up on the first call.
		/// </summary>
		static IntPtr id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='startActivityForResult' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V", "GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void StartActivityForResult (global::Android.Content.Intent intent, int requestCode, global::Android.OS.Bundle options)
		{
			if (id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V");
		
			// Slot order follows the signature: intent, then requestCode, then the options bundle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intent);
			__args [1] = new JValue (requestCode);
			__args [2] = new JValue (options);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to unregisterExtension.
		/// </summary>
		static Delegate cb_unregisterExtension_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnregisterExtension_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterExtension_Ljava_lang_String_ == null)
				cb_unregisterExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterExtension_Ljava_lang_String_);
			return cb_unregisterExtension_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java name into a managed string and passes it to the managed
		/// UnregisterExtension.
		/// </summary>
		static void n_UnregisterExtension_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtensionManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterExtension (name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unregisterExtension, looked up once per process.
		/// </summary>
		static IntPtr id_unregisterExtension_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtensionManagerImpl']/method[@name='unregisterExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterExtension", "(Ljava/lang/String;)V", "GetUnregisterExtension_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterExtension (string name)
		{
			if (id_unregisterExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterExtension_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterExtension", "(Ljava/lang/String;)V");
			// The extension name is sent as a temporary Java string owned by this method.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregisterExtension_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterExtension", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The finally block releases the name reference whether or not the Java call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
