/*
 * Exposes a Java event-target class to C# over JNI and lets C# subclasses override its Java
 * methods. Each Java method is bound by three cooperating members: a cached method ID for outgoing
 * calls, a public virtual wrapper that turns arguments into JNI values and invokes Java, and a
 * static callback, reached through a lazily built delegate, that Java uses to call a managed
 * override. That callback turns JNI handles back into managed objects and calls the virtual
 * wrapper. The state the calls share is static caches of the class reference, method IDs and
 * delegates, each filled on first use and reused afterwards.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']"
	[global::Android.Runtime.Register ("org/xwalk/core/extension/EventTarget", DoNotGenerateAcw=true)]
	public class EventTarget : global::Org.Xwalk.Core.Extension.BindingObject {
		/// <summary>
		/// Holds the JNI class reference for EventTarget; class_ref passes it by ref to FindClass
		/// so the lookup result is kept for later accesses.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Declared with new to hide the base class's class_ref, so code in this class resolves
		/// EventTarget's Java class rather than BindingObject's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/EventTarget", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper below compares the runtime type with ThresholdType and, when they differ,
		/// calls Java nonvirtually against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventTarget); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes ownership of the handle's reference.
		/// </summary>
		protected EventTarget (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up only on the first direct construction of a plain
		/// EventTarget.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/constructor[@name='EventTarget' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public EventTarget () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the base constructor attached an existing Java object,
			// so creating a second Java instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the Java type registered
			// for GetType(), so Java calls to overridden methods come back to the managed
			// subclass.
			if (GetType () != typeof (EventTarget)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// A plain EventTarget uses the cached no-argument constructor ID on EventTarget's own
			// Java class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// SetHandle runs before FinishCreateInstance, so the managed peer is already attached
			// when the constructor call is made.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate cached by the connector below, so each call returns the same instance.
		/// </summary>
		static Delegate cb_dispatchEvent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on DispatchEvent(string); builds the
		/// native-callable delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetDispatchEvent_Ljava_lang_String_Handler ()
		{
			if (cb_dispatchEvent_Ljava_lang_String_ == null)
				cb_dispatchEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DispatchEvent_Ljava_lang_String_);
			return cb_dispatchEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking ownership,
		/// converts the Java string, and calls the virtual DispatchEvent so a subclass override
		/// runs.
		/// </summary>
		static void n_DispatchEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Org.Xwalk.Core.Extension.EventTarget __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.EventTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.DispatchEvent (type);
		}
#pragma warning restore 0169

		static IntPtr id_dispatchEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/method[@name='dispatchEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("dispatchEvent", "(Ljava/lang/String;)V", "GetDispatchEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void DispatchEvent (string type)
		{
			// The method ID is resolved against class_ref once and stays valid for later calls.
			if (id_dispatchEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_dispatchEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dispatchEvent", "(Ljava/lang/String;)V");
			// NewString creates a Java local reference; the finally block deletes it, so repeated
			// calls do not pile up local references even if the Java call throws.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				// One JValue on the stack, matching the single String parameter in the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_type);
				// Example: a C# subclass overrides DispatchEvent and calls base.DispatchEvent; a
				// virtual JNI call would reach the subclass's Java method, which calls back into
				// the managed override and loops, so the nonvirtual call targets EventTarget's
				// Java implementation instead. The ID for that path is looked up on each call and
				// not cached.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dispatchEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument dispatchEvent connector.
		/// </summary>
		static Delegate cb_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetDispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Converts both arguments: the string by copying its characters, the JSONObject by finding
		/// or creating its managed wrapper, and neither handle is owned here.
		/// </summary>
		static void n_DispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_data)
		{
			global::Org.Xwalk.Core.Extension.EventTarget __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.EventTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject data = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.DispatchEvent (type, data);
		}
#pragma warning restore 0169

		static IntPtr id_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/method[@name='dispatchEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("dispatchEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetDispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void DispatchEvent (string type, global::Org.Json.JSONObject data)
		{
			// This ID is cached separately from the one-argument overload because the JNI
			// signature differs.
			if (id_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "dispatchEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_type);
				// data goes in as its existing Java handle; it belongs to the managed JSONObject,
				// so only native_type is released in finally.
				__args [1] = new JValue (data);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dispatchEvent_Ljava_lang_String_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		static Delegate cb_isEventActive_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for isEventActive; its Func delegate type carries the bool return back to
		/// Java.
		/// </summary>
		static Delegate GetIsEventActive_Ljava_lang_String_Handler ()
		{
			if (cb_isEventActive_Ljava_lang_String_ == null)
				cb_isEventActive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEventActive_Ljava_lang_String_);
			return cb_isEventActive_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed override's result straight to the Java caller.
		/// </summary>
		static bool n_IsEventActive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Org.Xwalk.Core.Extension.EventTarget __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.EventTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsEventActive (type);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isEventActive_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/method[@name='isEventActive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isEventActive", "(Ljava/lang/String;)Z", "GetIsEventActive_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsEventActive (string type)
		{
			// Boolean-returning wrapper; its signature ends in Z, the JNI code for boolean.
			if (id_isEventActive_Ljava_lang_String_ == IntPtr.Zero)
				id_isEventActive_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isEventActive", "(Ljava/lang/String;)Z");
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_type);
				// The result comes from either the virtual or the nonvirtual call, chosen the same
				// way as in the void wrappers.
				bool __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isEventActive_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEventActive", "(Ljava/lang/String;)Z"), __args);
				// Returning inside try still runs finally, so the string's local reference is
				// deleted before the value reaches the caller.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Delegate cache for the onAddEventListener connector.
		/// </summary>
		static Delegate cb_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_;
#pragma warning disable 0169
		static Delegate GetOnAddEventListener_Lorg_xwalk_core_extension_MessageInfo_Handler ()
		{
			if (cb_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_ == null)
				cb_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAddEventListener_Lorg_xwalk_core_extension_MessageInfo_);
			return cb_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_;
		}

		/// <summary>
		/// Wraps the incoming MessageInfo handle as a managed object and passes it to the virtual
		/// OnAddEventListener.
		/// </summary>
		static void n_OnAddEventListener_Lorg_xwalk_core_extension_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Org.Xwalk.Core.Extension.EventTarget __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.EventTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.MessageInfo info = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnAddEventListener (info);
		}
#pragma warning restore 0169

		static IntPtr id_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/method[@name='onAddEventListener' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.MessageInfo']]"
		[global::Android.Runtime.Register ("onAddEventListener", "(Lorg/xwalk/core/extension/MessageInfo;)V", "GetOnAddEventListener_Lorg_xwalk_core_extension_MessageInfo_Handler")]
		public virtual unsafe void OnAddEventListener (global::Org.Xwalk.Core.Extension.MessageInfo info)
		{
			// Cached ID for onAddEventListener, keyed by its MessageInfo signature.
			if (id_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_ == IntPtr.Zero)
				id_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onAddEventListener", "(Lorg/xwalk/core/extension/MessageInfo;)V");
			// No local reference is created here, since info is passed by its existing handle, so
			// this wrapper needs no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info);
			// Same exact-type test as the other wrappers: the nonvirtual branch keeps a base call
			// from a managed override from recursing.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAddEventListener_Lorg_xwalk_core_extension_MessageInfo_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAddEventListener", "(Lorg/xwalk/core/extension/MessageInfo;)V"), __args);
		}

		static Delegate cb_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_;
#pragma warning disable 0169
		static Delegate GetOnRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_Handler ()
		{
			if (cb_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_ == null)
				cb_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_);
			return cb_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_;
		}

		/// <summary>
		/// Mirrors the add-listener callback, but calls OnRemoveEventListener.
		/// </summary>
		static void n_OnRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Org.Xwalk.Core.Extension.EventTarget __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.EventTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.MessageInfo info = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoveEventListener (info);
		}
#pragma warning restore 0169

		static IntPtr id_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/method[@name='onRemoveEventListener' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.MessageInfo']]"
		[global::Android.Runtime.Register ("onRemoveEventListener", "(Lorg/xwalk/core/extension/MessageInfo;)V", "GetOnRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_Handler")]
		public virtual unsafe void OnRemoveEventListener (global::Org.Xwalk.Core.Extension.MessageInfo info)
		{
			// Cached ID for onRemoveEventListener.
			if (id_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_ == IntPtr.Zero)
				id_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onRemoveEventListener", "(Lorg/xwalk/core/extension/MessageInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info);
			// Virtual call for a plain EventTarget, nonvirtual call on ThresholdClass for
			// subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRemoveEventListener_Lorg_xwalk_core_extension_MessageInfo_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRemoveEventListener", "(Lorg/xwalk/core/extension/MessageInfo;)V"), __args);
		}

		static Delegate cb_startEvent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for startEvent; the delegate is created once and reused.
		/// </summary>
		static Delegate GetStartEvent_Ljava_lang_String_Handler ()
		{
			if (cb_startEvent_Ljava_lang_String_ == null)
				cb_startEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartEvent_Ljava_lang_String_);
			return cb_startEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for startEvent; converts the type string before calling the
		/// virtual method.
		/// </summary>
		static void n_StartEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Org.Xwalk.Core.Extension.EventTarget __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.EventTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.StartEvent (type);
		}
#pragma warning restore 0169

		static IntPtr id_startEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/method[@name='startEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startEvent", "(Ljava/lang/String;)V", "GetStartEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void StartEvent (string type)
		{
			if (id_startEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_startEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startEvent", "(Ljava/lang/String;)V");
			// Local string reference released in finally, as in the other string-taking wrappers.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_type);
				// Dispatch choice here matches the other wrappers.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		static Delegate cb_stopEvent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for stopEvent; the delegate is created once and reused.
		/// </summary>
		static Delegate GetStopEvent_Ljava_lang_String_Handler ()
		{
			if (cb_stopEvent_Ljava_lang_String_ == null)
				cb_stopEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopEvent_Ljava_lang_String_);
			return cb_stopEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for stopEvent, built the same way as the startEvent bridge.
		/// </summary>
		static void n_StopEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Org.Xwalk.Core.Extension.EventTarget __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.EventTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.StopEvent (type);
		}
#pragma warning restore 0169

		static IntPtr id_stopEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='EventTarget']/method[@name='stopEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stopEvent", "(Ljava/lang/String;)V", "GetStopEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void StopEvent (string type)
		{
			// Cached ID for stopEvent.
			if (id_stopEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_stopEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopEvent", "(Ljava/lang/String;)V");
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_type);
				// Subclasses take the nonvirtual path so a base.StopEvent call reaches the Java
				// implementation directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stopEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleted even when the Java call throws, keeping the local reference count
				// balanced.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

	}
}
