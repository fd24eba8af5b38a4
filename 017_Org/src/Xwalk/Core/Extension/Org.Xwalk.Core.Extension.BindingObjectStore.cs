/*
 * Exposes a Java class that stores binding objects by string ID, so that managed code can
 * construct it, call its methods through JNI, and subclass it with overrides. Every Java method
 * follows the same pattern: a lazily cached JNI method ID, a call that is virtual or non-virtual
 * depending on the runtime type, and conversion of arguments and results between managed wrappers
 * and JNI references. For each method, a static delegate cache and an `n_` callback let Java calls
 * on a managed subclass reach that subclass's override. The class handle behind `class_ref` is
 * shared by every constructor and method and is resolved on first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension {
	/// <summary>
	/// <para>
	///  The host could implement the BindingObjectStore for a binding object's
	///  store which could hold the objects shared between JavaScript extension
	///  and Java host.
	/// </para>
	/// </summary>
	/// <java-name>
	/// org/xwalk/core/extension/BindingObjectStore
	/// </java-name>
	[global::Android.Runtime.Register ("org/xwalk/core/extension/BindingObjectStore", DoNotGenerateAcw=true)]
	public class BindingObjectStore : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class reference. `FindClass` receives it by `ref`, so the lookup happens
		/// once and later reads of `class_ref` reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the base-type constructor call go through this, so each of
		/// them works on first use without a separate initialisation step.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/BindingObjectStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the class argument of the non-virtual calls below. It names the Java class whose
		/// own implementation runs when a managed subclass calls into the base method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares `GetType()` with this to choose between a virtual and a non-virtual
		/// call. Only an instance whose exact type is `BindingObjectStore` takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BindingObjectStore); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The `transfer` value decides whether this
		/// wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected BindingObjectStore (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the constructor's JNI method ID for the exact-type path. It stays zero until the
		/// first such construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_extension_MessageHandler_Lorg_xwalk_core_extension_ExtensionInstanceHelper_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/constructor[@name='BindingObjectStore' and count(parameter)=2 and parameter[1][@type='org.xwalk.core.extension.MessageHandler'] and parameter[2][@type='org.xwalk.core.extension.ExtensionInstanceHelper']]"
		[Register (".ctor", "(Lorg/xwalk/core/extension/MessageHandler;Lorg/xwalk/core/extension/ExtensionInstanceHelper;)V", "")]
		public unsafe BindingObjectStore (global::Org.Xwalk.Core.Extension.MessageHandler handler, global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper instance)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating a second Java
			// object here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// Both constructor arguments are packed into stack memory in JNI signature order,
			// handler first and then instance. The buffer lives only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (handler);
			__args [1] = new JValue (instance);
			// A managed subclass needs its Java peer created from the Java type that matches
			// `GetType()`, not from the base class. That is why this path passes the runtime type
			// and the signature string instead of the cached class and method ID.
			if (GetType () != typeof (BindingObjectStore)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/extension/MessageHandler;Lorg/xwalk/core/extension/ExtensionInstanceHelper;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into a start and a finish. `SetHandle` attaches the new local
				// reference to this wrapper before the Java constructor runs, so callbacks made
				// during construction can find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/extension/MessageHandler;Lorg/xwalk/core/extension/ExtensionInstanceHelper;)V", __args);
				return;
			}

			// Lazy lookup keyed on zero. Concurrent first calls can each look the ID up, and the
			// results are interchangeable.
			if (id_ctor_Lorg_xwalk_core_extension_MessageHandler_Lorg_xwalk_core_extension_ExtensionInstanceHelper_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_extension_MessageHandler_Lorg_xwalk_core_extension_ExtensionInstanceHelper_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/extension/MessageHandler;Lorg/xwalk/core/extension/ExtensionInstanceHelper;)V");
			// Same two-step creation as the subclass branch, but against the base class with the
			// cached ID. `TransferLocalRef` makes the wrapper own the returned local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_extension_MessageHandler_Lorg_xwalk_core_extension_ExtensionInstanceHelper_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_extension_MessageHandler_Lorg_xwalk_core_extension_ExtensionInstanceHelper_, __args);
		}

		/// <summary>
		/// Per-method state for both directions. `cb_` holds the delegate that Java calls into, and
		/// `id_` holds the method ID that managed code calls out with. Both start empty and are
		/// filled on first use.
		/// </summary>
		static Delegate cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_;
		static IntPtr id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the `Register` attribute on `AddBindingObject`. It builds
		/// the marshalling delegate around the `n_` method once and returns the same instance on
		/// later calls.
		/// </summary>
		static Delegate GetAddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_Handler ()
		{
			if (cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ == null)
				cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_);
			return cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_;
		}

		/// <summary>
		/// Entry point when Java invokes `addBindingObject` on an object with a managed peer.
		/// `DoNotTransfer` is used because the references belong to the Java caller's frame. The
		/// call is then dispatched to the virtual managed method, so an override in a subclass
		/// runs.
		/// </summary>
		static bool n_AddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId, IntPtr native_obj)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.BindingObject obj = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddBindingObject (objectId, obj);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='addBindingObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.xwalk.core.extension.BindingObject']]"
		[Register ("addBindingObject", "(Ljava/lang/String;Lorg/xwalk/core/extension/BindingObject;)Z", "GetAddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_Handler")]
		public virtual unsafe bool AddBindingObject (string objectId, global::Org.Xwalk.Core.Extension.BindingObject obj)
		{
			// Only the exact-type path below uses this cached ID. The subclass path looks its ID
			// up again on every call.
			if (id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ == IntPtr.Zero)
				id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ = JNIEnv.GetMethodID (class_ref, "addBindingObject", "(Ljava/lang/String;Lorg/xwalk/core/extension/BindingObject;)Z");
			// Creates a Java string from the managed ID. It is a local reference that this method
			// must release itself.
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_objectId);
				__args [1] = new JValue (obj);
				bool __ret;
				// Chooses between virtual and non-virtual dispatch. In a subclass that overrides
				// `AddBindingObject` and calls the base method, `GetType()` differs from
				// `BindingObjectStore`, so the non-virtual call runs the Java base implementation.
				// A virtual call there would reach the subclass's Java override, which forwards
				// back to the managed override and would recurse.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBindingObject", "(Ljava/lang/String;Lorg/xwalk/core/extension/BindingObject;)Z"), __args);
				// The returned bool is a JNI primitive, so no reference has to be released for it.
				return __ret;
			} finally {
				// Runs on both normal return and exceptions, so each call frees the string
				// reference created above and no local references pile up.
				JNIEnv.DeleteLocalRef (native_objectId);
			}
		}

		static Delegate cb_getBindingObject_Ljava_lang_String_;
		static IntPtr id_getBindingObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBindingObject_Ljava_lang_String_Handler ()
		{
			if (cb_getBindingObject_Ljava_lang_String_ == null)
				cb_getBindingObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBindingObject_Ljava_lang_String_);
			return cb_getBindingObject_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result is turned into a new local JNI reference, which Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_GetBindingObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBindingObject (objectId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='getBindingObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;", "GetGetBindingObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Xwalk.Core.Extension.BindingObject GetBindingObject (string objectId)
		{
			// Same lazy ID caching as `AddBindingObject`, but with a signature that returns a
			// binding object instead of a boolean.
			if (id_getBindingObject_Ljava_lang_String_ == IntPtr.Zero)
				id_getBindingObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;");
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_objectId);
				global::Org.Xwalk.Core.Extension.BindingObject __ret;
				// `TransferLocalRef` hands the local reference returned by the call to the wrapper
				// that `GetObject` produces, so it is not released separately here.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallObjectMethod  (Handle, id_getBindingObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument string whether or not the call or the result conversion
				// throws.
				JNIEnv.DeleteLocalRef (native_objectId);
			}
		}

		/// <summary>
		/// Callback and method-ID caches for the parameterless `onDestroy`.
		/// </summary>
		static Delegate cb_onDestroy;
		static IntPtr id_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java-to-managed bridge with no arguments to convert. It only resolves the managed
		/// instance and calls the virtual method.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual void OnDestroy ()
		{
			// There are no arguments, so no `JValue` buffer is allocated and nothing needs
			// releasing afterwards.
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Same dispatch rule as the other methods. A subclass calling `base.OnDestroy()`
			// reaches the Java base implementation through the non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

		static Delegate cb_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_;
		static IntPtr id_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_;
#pragma warning disable 0169
		static Delegate GetOnJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_Handler ()
		{
			if (cb_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_ == null)
				cb_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_);
			return cb_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_;
		}

		/// <summary>
		/// Converts the Java message-info reference into its managed wrapper without taking
		/// ownership, then forwards it to the overridable method.
		/// </summary>
		static void n_OnJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.MessageInfo info = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnJSObjectCollected (info);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onJSObjectCollected' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.MessageInfo']]"
		[Register ("onJSObjectCollected", "(Lorg/xwalk/core/extension/MessageInfo;)V", "GetOnJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_Handler")]
		public virtual unsafe void OnJSObjectCollected (global::Org.Xwalk.Core.Extension.MessageInfo info)
		{
			// The same cached method ID is reused for every instance, because method IDs belong to
			// the class and not to a particular object.
			if (id_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_ == IntPtr.Zero)
				id_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onJSObjectCollected", "(Lorg/xwalk/core/extension/MessageInfo;)V");
			// `info` is passed as an existing wrapper, so no new local reference is created and
			// there is nothing to free in a `finally` block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onJSObjectCollected_Lorg_xwalk_core_extension_MessageInfo_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onJSObjectCollected", "(Lorg/xwalk/core/extension/MessageInfo;)V"), __args);
		}

		static Delegate cb_onPause;
		static IntPtr id_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Lifecycle callback from Java. It has the same shape as the destroy, resume, start and
		/// stop bridges and differs only in the method it calls.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual void OnPause ()
		{
			// Looked up against `class_ref` rather than `ThresholdClass`. Both name the same class
			// here, but only the exact-type path uses the cached value.
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		static Delegate cb_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_;
		static IntPtr id_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_;
#pragma warning disable 0169
		static Delegate GetOnPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_Handler ()
		{
			if (cb_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_ == null)
				cb_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_);
			return cb_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_;
		}

		/// <summary>
		/// The `Func` return type is `IntPtr` because the managed result, which can be any Java
		/// object, must go back to Java as a JNI reference.
		/// </summary>
		static IntPtr n_OnPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.MessageInfo info = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnPostMessageToClass (info));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onPostMessageToClass' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.MessageInfo']]"
		[Register ("onPostMessageToClass", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;", "GetOnPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_Handler")]
		public virtual unsafe global::Java.Lang.Object OnPostMessageToClass (global::Org.Xwalk.Core.Extension.MessageInfo info)
		{
			// Cached ID for a method that returns a general Java object in response to a message
			// posted to the class.
			if (id_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_ == IntPtr.Zero)
				id_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onPostMessageToClass", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info);
			global::Java.Lang.Object __ret;
			// The result comes back typed only as `Java.Lang.Object`. Callers that expect a more
			// specific type must convert it themselves.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_onPostMessageToClass_Lorg_xwalk_core_extension_MessageInfo_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostMessageToClass", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_;
		static IntPtr id_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_;
#pragma warning disable 0169
		static Delegate GetOnPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_Handler ()
		{
			if (cb_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_ == null)
				cb_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_);
			return cb_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_;
		}

		/// <summary>
		/// Mirrors the class-message bridge above, but forwards to the per-object handler.
		/// </summary>
		static IntPtr n_OnPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.MessageInfo info = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnPostMessageToObject (info));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onPostMessageToObject' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.MessageInfo']]"
		[Register ("onPostMessageToObject", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;", "GetOnPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_Handler")]
		public virtual unsafe global::Java.Lang.Object OnPostMessageToObject (global::Org.Xwalk.Core.Extension.MessageInfo info)
		{
			// Lazy lookup of the per-object message method. Its signature matches
			// `onPostMessageToClass` apart from the method name.
			if (id_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_ == IntPtr.Zero)
				id_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onPostMessageToObject", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info);
			global::Java.Lang.Object __ret;
			// Same ownership rule as the class-message variant: the returned local reference moves
			// into the wrapper that `GetObject` creates.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_onPostMessageToObject_Lorg_xwalk_core_extension_MessageInfo_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostMessageToObject", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_onResume;
		static IntPtr id_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Resolves the managed peer from the Java `this` reference without owning that reference,
		/// then calls the overridable resume method.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual void OnResume ()
		{
			// Lazily caches the ID on the first call. A zero value signals that no lookup has
			// happened yet.
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

		static Delegate cb_onStart;
		static IntPtr id_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Bridge used when Java calls `onStart` on an instance whose Java class forwards to
		/// managed code.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual void OnStart ()
		{
			// Same lazy, class-scoped ID caching as the other parameterless lifecycle methods.
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			// Virtual for the exact type and non-virtual for subclasses, so an override that calls
			// the base method does not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStart", "()V"));
		}

		static Delegate cb_onStop;
		static IntPtr id_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Bridge for `onStop`. Like the other lifecycle bridges, it converts no arguments and
		/// returns nothing.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			// The non-virtual branch looks up its method ID against `ThresholdClass` on every call
			// rather than using the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
		}

		static Delegate cb_removeBindingObject_Ljava_lang_String_;
		static IntPtr id_removeBindingObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveBindingObject_Ljava_lang_String_Handler ()
		{
			if (cb_removeBindingObject_Ljava_lang_String_ == null)
				cb_removeBindingObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveBindingObject_Ljava_lang_String_);
			return cb_removeBindingObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java ID string to a managed string and calls the overridable removal
		/// method. The removed object, if any, is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_RemoveBindingObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectStore __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveBindingObject (objectId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectStore']/method[@name='removeBindingObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;", "GetRemoveBindingObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Xwalk.Core.Extension.BindingObject RemoveBindingObject (string objectId)
		{
			// Cached ID for a method that takes an ID string and returns the binding object.
			if (id_removeBindingObject_Ljava_lang_String_ == IntPtr.Zero)
				id_removeBindingObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;");
			// Local string reference for the ID. The `finally` block below always deletes it.
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_objectId);
				global::Org.Xwalk.Core.Extension.BindingObject __ret;
				// Same dispatch choice as the other methods. The returned local reference is owned
				// by the resulting wrapper because of `TransferLocalRef`.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallObjectMethod  (Handle, id_removeBindingObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the ID string after the call, including when the Java call or `GetObject`
				// throws.
				JNIEnv.DeleteLocalRef (native_objectId);
			}
		}
	}
}
