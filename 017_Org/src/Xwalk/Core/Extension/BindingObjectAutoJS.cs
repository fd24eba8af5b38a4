/*
 * Exposes the Java class org/xwalk/core/extension/BindingObjectAutoJS to managed code through JNI,
 * and lets Java call back into managed overrides. Each instance wrapper resolves its Java method
 * ID once into a static field and turns strings and arrays into JNI local references. It then
 * calls Java and releases or copies back those references in a finally block. Calls from Java
 * arrive through a registered handler getter and its n_ method, which finds the managed peer and
 * invokes the virtual member. The static overloads taking a JsContextInfo go straight to static
 * Java methods on the class reference.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']"
	[global::Android.Runtime.Register ("org/xwalk/core/extension/BindingObjectAutoJS", DoNotGenerateAcw=true)]
	public class BindingObjectAutoJS : global::Org.Xwalk.Core.Extension.BindingObject {

		/// <summary>
		/// Holds the global class reference filled in by FindClass; it starts as IntPtr.Zero and is
		/// shared by every instance and static call.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so the class is looked up on the first access
				// and the stored handle is reused afterwards.
				return JNIEnv.FindClass ("org/xwalk/core/extension/BindingObjectAutoJS", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this class's Java type so the base machinery and the non-virtual branches below
		/// can target this class's Java implementation of a method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every instance wrapper: a match means the object is
		/// exactly this class, while a mismatch means a managed subclass is involved.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BindingObjectAutoJS); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected BindingObjectAutoJS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java no-argument constructor ID, looked up only on the first construction of
		/// an exact BindingObjectAutoJS.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/constructor[@name='BindingObjectAutoJS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BindingObjectAutoJS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object and is only
			// attaching this wrapper, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is built from the subclass's own Java
				// type so that its overrides are wired up, instead of a plain BindingObjectAutoJS.
				// For example, new MyBinding() takes this branch and new BindingObjectAutoJS()
				// does not.
				if (GetType () != typeof (BindingObjectAutoJS)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The handle must be set first so that FinishCreateInstance can run the Java
					// constructor on the object just allocated.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Cached on first use; later constructions skip the GetMethodID lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The wrapper owns the local reference handed over by StartCreateInstance
				// (TransferLocalRef), so nothing here deletes it by hand.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Caches the delegate handed to the runtime for the Java getJsContextInfo native callback,
		/// so it is built once and stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getJsContextInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on JsContextInfo; the runtime calls it to obtain the
		/// delegate that binds Java's getJsContextInfo to n_GetJsContextInfo.
		/// </summary>
		static Delegate GetGetJsContextInfoHandler ()
		{
			if (cb_getJsContextInfo == null)
				cb_getJsContextInfo = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, IntPtr>) n_GetJsContextInfo);
			return cb_getJsContextInfo;
		}

		/// <summary>
		/// Entry point when Java calls getJsContextInfo on an object whose managed class overrides
		/// JsContextInfo.
		/// </summary>
		static IntPtr n_GetJsContextInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; the wrapper
			// only looks up the existing managed peer.
			global::Org.Xwalk.Core.Extension.BindingObjectAutoJS __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectAutoJS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, since Java expects to receive a JNI reference it can
			// own, not a managed object.
			return JNIEnv.ToLocalJniHandle (__this.JsContextInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the virtual Java getter, filled on first read of JsContextInfo.
		/// </summary>
		static IntPtr id_getJsContextInfo;
		public virtual unsafe global::Org.Xwalk.Core.Extension.JsContextInfo JsContextInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='getJsContextInfo' and count(parameter)=0]"
			[Register ("getJsContextInfo", "()Lorg/xwalk/core/extension/JsContextInfo;", "GetGetJsContextInfoHandler")]
			get {
				// The ID is resolved against class_ref once; the non-virtual branch below resolves
				// its own ID on every call and does not use this cache.
				if (id_getJsContextInfo == IntPtr.Zero)
					id_getJsContextInfo = JNIEnv.GetMethodID (class_ref, "getJsContextInfo", "()Lorg/xwalk/core/extension/JsContextInfo;");

				// When the object is exactly this class, a normal virtual call is made. Otherwise
				// a managed subclass may override this property and be reached from Java through
				// n_GetJsContextInfo, so the call is made non-virtually on ThresholdClass. That
				// reaches this class's Java body instead of looping back into the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (JNIEnv.CallObjectMethod  (Handle, id_getJsContextInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJsContextInfo", "()Lorg/xwalk/core/extension/JsContextInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java's two-argument dispatchEvent into
		/// n_DispatchEvent_Ljava_lang_String_Ljava_lang_Object_.
		/// </summary>
		static Delegate cb_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDispatchEvent_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DispatchEvent_Ljava_lang_String_Ljava_lang_Object_);
			return cb_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the Java string and object to managed values without taking ownership of the
		/// caller's references, then calls the virtual DispatchEvent so a managed override runs.
		/// </summary>
		static void n_DispatchEvent_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_e)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectAutoJS __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectAutoJS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// A null Java reference becomes a null managed object here and is passed on unchanged.
			global::Java.Lang.Object e = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.DispatchEvent (type, e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance dispatchEvent(String, Object), filled on the first call.
		/// </summary>
		static IntPtr id_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='dispatchEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("dispatchEvent", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetDispatchEvent_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void DispatchEvent (string type, global::Java.Lang.Object e)
		{
			if (id_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "dispatchEvent", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// Creates a Java string local reference that must be freed in the finally block, even
			// if the Java call throws.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_type);
				// The Java object is passed by its existing handle; only the string needed a new
				// reference.
				__args [1] = new JValue (e);
				// The same exact-type check as in JsContextInfo decides between a virtual call and
				// a non-virtual call to this class's Java method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispatchEvent_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchEvent", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				// Frees the string reference whether the call succeeded or threw, so repeated
				// calls do not pile up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Cached ID of the static three-argument dispatchEvent, looked up with GetStaticMethodID
		/// because it belongs to the class, not to an instance.
		/// </summary>
		static IntPtr id_dispatchEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='dispatchEvent' and count(parameter)=3 and parameter[1][@type='org.xwalk.core.extension.JsContextInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("dispatchEvent", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe static void DispatchEvent (global::Org.Xwalk.Core.Extension.JsContextInfo mInfo, string type, global::Java.Lang.Object e)
		{
			if (id_dispatchEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_dispatchEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "dispatchEvent", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (mInfo);
				__args [1] = new JValue (native_type);
				__args [2] = new JValue (e);
				// A static Java method cannot be overridden per object, so there is no
				// ThresholdType check and no handler getter in its Register attribute.
				JNIEnv.CallStaticVoidMethod (class_ref, id_dispatchEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's invokeJsCallback(byte[]) callback into
		/// n_InvokeJsCallback_arrayB.
		/// </summary>
		static Delegate cb_invokeJsCallback_arrayB;
#pragma warning disable 0169
		static Delegate GetInvokeJsCallback_arrayBHandler ()
		{
			if (cb_invokeJsCallback_arrayB == null)
				cb_invokeJsCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InvokeJsCallback_arrayB);
			return cb_invokeJsCallback_arrayB;
		}

		/// <summary>
		/// Java calls this when a managed override of InvokeJsCallback(byte[]) exists.
		/// </summary>
		static void n_InvokeJsCallback_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectAutoJS __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectAutoJS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte[] copy of the Java array; changes to it are not seen by Java
			// until they are copied back below.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.InvokeJsCallback (buffer);
			// Copies the bytes back so edits made by the managed override reach the Java caller's
			// array. For example, if the override sets buffer[0] = 1 in a 4-byte array, Java sees
			// 1 at index 0 afterwards. A null array skips the copy.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance invokeJsCallback([B).
		/// </summary>
		static IntPtr id_invokeJsCallback_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='invokeJsCallback' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("invokeJsCallback", "([B)V", "GetInvokeJsCallback_arrayBHandler")]
		public virtual unsafe void InvokeJsCallback (byte[] buffer)
		{
			if (id_invokeJsCallback_arrayB == IntPtr.Zero)
				id_invokeJsCallback_arrayB = JNIEnv.GetMethodID (class_ref, "invokeJsCallback", "([B)V");
			// Makes a Java byte array holding a copy of buffer's contents for the call.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_buffer);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invokeJsCallback_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeJsCallback", "([B)V"), __args);
			} finally {
				// After the call, the Java array's contents are copied into the caller's buffer,
				// so bytes written by Java show up in managed code. Both the copy-back and the
				// release of the Java array happen only when buffer is non-null.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java's invokeJsCallback(String, Object[]) into its n_
		/// method.
		/// </summary>
		static Delegate cb_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Converts the callback ID and the argument array, then calls the virtual managed overload
		/// so a subclass override runs.
		/// </summary>
		static void n_InvokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackId, IntPtr native_args)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectAutoJS __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectAutoJS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string callbackId = JNIEnv.GetString (native_callbackId, JniHandleOwnership.DoNotTransfer);
			// The Java Object[] becomes a managed array of wrappers; replacing an element in it
			// has no effect on Java until the copy-back below.
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.InvokeJsCallback (callbackId, args);
			// Writes the possibly changed elements back into the Java array, unless Java passed
			// null.
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance invokeJsCallback(String, Object[]); args is declared params,
		/// so callers can list the values directly.
		/// </summary>
		static IntPtr id_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='invokeJsCallback' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("invokeJsCallback", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInvokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void InvokeJsCallback (string callbackId, params global::Java.Lang.Object[] args)
		{
			if (id_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invokeJsCallback", "(Ljava/lang/String;[Ljava/lang/Object;)V");
			// Two local references are created here. The string is always freed, while the array
			// is copied back and freed only when args is non-null.
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_callbackId);
				__args [1] = new JValue (native_args);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invokeJsCallback_Ljava_lang_String_arrayLjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeJsCallback", "(Ljava/lang/String;[Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbackId);
				// Copying back lets element replacements made on the Java side reach the caller's
				// args array.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static invokeJsCallback(JsContextInfo, byte[]).
		/// </summary>
		static IntPtr id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='invokeJsCallback' and count(parameter)=2 and parameter[1][@type='org.xwalk.core.extension.JsContextInfo'] and parameter[2][@type='byte[]']]"
		[Register ("invokeJsCallback", "(Lorg/xwalk/core/extension/JsContextInfo;[B)V", "")]
		public unsafe static void InvokeJsCallback (global::Org.Xwalk.Core.Extension.JsContextInfo mInfo, byte[] buffer)
		{
			// Resolved with GetStaticMethodID, and the call below goes through class_ref with no
			// threshold check, like every static overload here.
			if (id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_arrayB == IntPtr.Zero)
				id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_arrayB = JNIEnv.GetStaticMethodID (class_ref, "invokeJsCallback", "(Lorg/xwalk/core/extension/JsContextInfo;[B)V");
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (mInfo);
				__args [1] = new JValue (native_buffer);
				JNIEnv.CallStaticVoidMethod (class_ref, id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_arrayB, __args);
			} finally {
				// As in the instance overload, Java's writes to the array are copied into buffer,
				// and the Java array is released only when buffer is non-null.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static invokeJsCallback(JsContextInfo, String, Object[]).
		/// </summary>
		static IntPtr id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='invokeJsCallback' and count(parameter)=3 and parameter[1][@type='org.xwalk.core.extension.JsContextInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object[]']]"
		[Register ("invokeJsCallback", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public unsafe static void InvokeJsCallback (global::Org.Xwalk.Core.Extension.JsContextInfo mInfo, string callbackId, params global::Java.Lang.Object[] args)
		{
			if (id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "invokeJsCallback", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			// The array copy is made after the string, and both are handled in the finally block
			// below so that a throwing call still releases them.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (mInfo);
				__args [1] = new JValue (native_callbackId);
				__args [2] = new JValue (native_args);
				JNIEnv.CallStaticVoidMethod (class_ref, id_invokeJsCallback_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbackId);
				// Skipped when args is null, so the Java array is neither copied back nor released
				// in that case.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java's two-argument sendEvent into
		/// n_SendEvent_Ljava_lang_String_Ljava_lang_Object_.
		/// </summary>
		static Delegate cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSendEvent_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendEvent_Ljava_lang_String_Ljava_lang_Object_);
			return cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same path as the dispatchEvent callback: it finds the peer, converts the event type and
		/// payload, and calls the virtual SendEvent.
		/// </summary>
		static void n_SendEvent_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_e)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectAutoJS __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectAutoJS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object e = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (type, e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance sendEvent(String, Object).
		/// </summary>
		static IntPtr id_sendEvent_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='sendEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("sendEvent", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSendEvent_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SendEvent (string type, global::Java.Lang.Object e)
		{
			// Lazily resolved; the body then follows the DispatchEvent pattern, with one string
			// reference that is always released.
			if (id_sendEvent_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_sendEvent_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_type);
				__args [1] = new JValue (e);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendEvent_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvent", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Cached ID of the static sendEvent(JsContextInfo, String, Object).
		/// </summary>
		static IntPtr id_sendEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='sendEvent' and count(parameter)=3 and parameter[1][@type='org.xwalk.core.extension.JsContextInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("sendEvent", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe static void SendEvent (global::Org.Xwalk.Core.Extension.JsContextInfo mInfo, string type, global::Java.Lang.Object e)
		{
			// The mInfo and e wrappers are passed by their existing handles; only the type string
			// gets a new local reference.
			if (id_sendEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_sendEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "sendEvent", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (mInfo);
				__args [1] = new JValue (native_type);
				__args [2] = new JValue (e);
				JNIEnv.CallStaticVoidMethod (class_ref, id_sendEvent_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java's updateProperty(String) into
		/// n_UpdateProperty_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_updateProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateProperty_Ljava_lang_String_Handler ()
		{
			if (cb_updateProperty_Ljava_lang_String_ == null)
				cb_updateProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateProperty_Ljava_lang_String_);
			return cb_updateProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the property name without taking ownership of the Java string, then calls the
		/// virtual UpdateProperty.
		/// </summary>
		static void n_UpdateProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pName)
		{
			global::Org.Xwalk.Core.Extension.BindingObjectAutoJS __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObjectAutoJS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pName = JNIEnv.GetString (native_pName, JniHandleOwnership.DoNotTransfer);
			__this.UpdateProperty (pName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance updateProperty(String).
		/// </summary>
		static IntPtr id_updateProperty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='updateProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateProperty", "(Ljava/lang/String;)V", "GetUpdateProperty_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateProperty (string pName)
		{
			// After this lookup, an exact BindingObjectAutoJS calls Java virtually, and a subclass
			// calls this class's Java body non-virtually.
			if (id_updateProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_updateProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateProperty", "(Ljava/lang/String;)V");
			IntPtr native_pName = JNIEnv.NewString (pName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_pName);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateProperty_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateProperty", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pName);
			}
		}

		/// <summary>
		/// Cached ID of the static updateProperty(JsContextInfo, String).
		/// </summary>
		static IntPtr id_updateProperty_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObjectAutoJS']/method[@name='updateProperty' and count(parameter)=2 and parameter[1][@type='org.xwalk.core.extension.JsContextInfo'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateProperty", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;)V", "")]
		public unsafe static void UpdateProperty (global::Org.Xwalk.Core.Extension.JsContextInfo mInfo, string pName)
		{
			// Looked up once with GetStaticMethodID; the name string is released in finally after
			// the static call.
			if (id_updateProperty_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_updateProperty_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateProperty", "(Lorg/xwalk/core/extension/JsContextInfo;Ljava/lang/String;)V");
			IntPtr native_pName = JNIEnv.NewString (pName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (mInfo);
				__args [1] = new JValue (native_pName);
				JNIEnv.CallStaticVoidMethod (class_ref, id_updateProperty_Lorg_xwalk_core_extension_JsContextInfo_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pName);
			}
		}

	}
}
