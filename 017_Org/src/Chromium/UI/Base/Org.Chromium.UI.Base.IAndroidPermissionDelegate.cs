/*
 * Wraps a Java object that implements the permission delegate interface so managed code can call
 * its four methods, and routes calls from Java into a managed implementation of the same
 * interface. Outgoing calls convert each argument to a JNI value, look up the Java method ID once
 * per instance against the object's concrete class, and invoke it on Handle. Incoming calls reach
 * the static n_ methods through cached delegates, which recover the managed target and forward to
 * it. The class reference taken in the constructor is what every method ID lookup uses, and
 * Dispose frees it.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Base {
	/// <java-name>
	/// org/chromium/ui/base/AndroidPermissionDelegate 
	/// </java-name>
	[Register ("org/chromium/ui/base/AndroidPermissionDelegate", DoNotGenerateAcw=true)]
	internal class IAndroidPermissionDelegateInvoker : Java.Lang.Object, IAndroidPermissionDelegate {

		/// <summary>
		/// Resolved once for the whole type; Validate checks incoming handles against this
		/// interface class, not against the concrete class kept in class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/base/AndroidPermissionDelegate");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// deleted in Dispose; every GetMethodID below looks up against it.
		/// </summary>
		IntPtr class_ref;

		public static IAndroidPermissionDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAndroidPermissionDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so a Java object
		/// that does not implement the interface is rejected with an InvalidCastException naming
		/// its real class instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.base.AndroidPermissionDelegate"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base releases the object handle, and zeroes
		/// it so a second Dispose does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that lives only for the current JNI frame, so
		/// it is promoted to a global reference for class_ref and the local one is dropped right
		/// away.
		/// </summary>
		public IAndroidPermissionDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAndroidPermissionDelegateInvoker); }
		}

		/// <summary>
		/// Built on first request and reused, so every lookup of the canRequestPermission handler
		/// gets the same delegate instance.
		/// </summary>
		static Delegate cb_canRequestPermission_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCanRequestPermission_Ljava_lang_String_Handler ()
		{
			if (cb_canRequestPermission_Ljava_lang_String_ == null)
				cb_canRequestPermission_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanRequestPermission_Ljava_lang_String_);
			return cb_canRequestPermission_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry: the Java this and the string are read without taking ownership of
		/// their references, turned into the managed object and a .NET string, and the managed
		/// result goes back to Java as a boolean.
		/// </summary>
		static bool n_CanRequestPermission_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAndroidPermissionDelegate __this = GetObject<IAndroidPermissionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanRequestPermission (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call fetches the ID; the field is per instance, so each wrapper
		/// looks it up once against its own class_ref.
		/// </summary>
		IntPtr id_canRequestPermission_Ljava_lang_String_;
		public unsafe bool CanRequestPermission (string p0)
		{
			if (id_canRequestPermission_Ljava_lang_String_ == IntPtr.Zero)
				id_canRequestPermission_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canRequestPermission", "(Ljava/lang/String;)Z");
			// The Java string is a local reference created per call, which is why it is released
			// after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One stack-allocated JValue holds the single argument, matching the
			// (Ljava/lang/String;)Z signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_canRequestPermission_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for hasPermission, created on first request like the one above.
		/// </summary>
		static Delegate cb_hasPermission_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasPermission_Ljava_lang_String_Handler ()
		{
			if (cb_hasPermission_Ljava_lang_String_ == null)
				cb_hasPermission_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasPermission_Ljava_lang_String_);
			return cb_hasPermission_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion steps as the canRequestPermission entry, forwarding to HasPermission.
		/// </summary>
		static bool n_HasPermission_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAndroidPermissionDelegate __this = GetObject<IAndroidPermissionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasPermission (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasPermission_Ljava_lang_String_;
		public unsafe bool HasPermission (string p0)
		{
			if (id_hasPermission_Ljava_lang_String_ == IntPtr.Zero)
				id_hasPermission_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasPermission", "(Ljava/lang/String;)Z");
			// Each call creates and then releases its own Java string, so nothing is kept between
			// calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasPermission_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for isPermissionRevokedByPolicy, created on first request.
		/// </summary>
		static Delegate cb_isPermissionRevokedByPolicy_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsPermissionRevokedByPolicy_Ljava_lang_String_Handler ()
		{
			if (cb_isPermissionRevokedByPolicy_Ljava_lang_String_ == null)
				cb_isPermissionRevokedByPolicy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPermissionRevokedByPolicy_Ljava_lang_String_);
			return cb_isPermissionRevokedByPolicy_Ljava_lang_String_;
		}

		static bool n_IsPermissionRevokedByPolicy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAndroidPermissionDelegate __this = GetObject<IAndroidPermissionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPermissionRevokedByPolicy (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isPermissionRevokedByPolicy_Ljava_lang_String_;
		public unsafe bool IsPermissionRevokedByPolicy (string p0)
		{
			if (id_isPermissionRevokedByPolicy_Ljava_lang_String_ == IntPtr.Zero)
				id_isPermissionRevokedByPolicy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isPermissionRevokedByPolicy", "(Ljava/lang/String;)Z");
			// Same argument handling as CanRequestPermission, against the Java
			// isPermissionRevokedByPolicy method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isPermissionRevokedByPolicy_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_;
#pragma warning disable 0169
		static Delegate GetRequestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_Handler ()
		{
			if (cb_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_ == null)
				cb_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_);
			return cb_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_;
		}

		/// <summary>
		/// The Java String[] is copied into a managed array and the callback is wrapped; after the
		/// managed call the array is copied back into the Java array, so element changes made by
		/// the implementation reach the Java caller. A null array skips the copy-back.
		/// </summary>
		static void n_RequestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAndroidPermissionDelegate __this = GetObject<IAndroidPermissionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var p1 = GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IPermissionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestPermissions (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_;
		/// <summary>
		/// The managed array is copied into a new Java array for the call and copied back
		/// afterwards, so an element the Java method replaces at index i also replaces p0[i] here;
		/// the callback is passed as its Java handle.
		/// </summary>
		public unsafe void RequestPermissions (string[] p0, global::Org.Chromium.UI.Base.WindowAndroid.IPermissionCallback p1)
		{
			if (id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_ == IntPtr.Zero)
				id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_ = JNIEnv.GetMethodID (class_ref, "requestPermissions", "([Ljava/lang/String;Lorg/chromium/ui/base/WindowAndroid$PermissionCallback;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_, __args);
			// Copy-back and release of the Java array happen only when a non-null array was passed
			// in.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
