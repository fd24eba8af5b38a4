/*
 * Forwards tracing calls from managed code to static methods of a Java class over JNI. These cover
 * begin and end markers, instant events, async start and finish calls that take a name and a long
 * id, an enabled query, and enabling switches. Each string argument becomes a Java string local
 * reference just before the call and is deleted in a finally block afterward, so repeated tracing
 * does not pile up local references. Method IDs are fetched on first use and cached per overload
 * in static fields, and every call resolves the class through the shared class_ref.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Base {
	[global::Android.Runtime.Register ("org/chromium/base/TraceEvent", DoNotGenerateAcw=true)]
	public class TraceEvent : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class reference after the first class_ref read, and is zero
		/// until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/TraceEvent", ref java_class_handle);
			}
		}
		/// <summary>
		/// Both thresholds identify this class, so the runtime can recognize an instance of a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (TraceEvent); }
		}
		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, and transfer decides
		/// who owns the reference.
		/// </summary>
		protected TraceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Constructor method ID, fetched once on the first direct construction and reused after
		/// that.
		/// </summary>
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TraceEvent ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means the Java object exists and is bound, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own runtime type, because id_ctor is looked
			// up on this class only.
			if (GetType () != typeof (TraceEvent)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The peer takes ownership of the new object's local reference before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_begin_Ljava_lang_String_;
		[global::Android.Runtime.Register ("begin", "(Ljava/lang/String;)V", "")]
		public static unsafe void Begin (string name)
		{
			if (id_begin_Ljava_lang_String_ == IntPtr.Zero)
				id_begin_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "begin", "(Ljava/lang/String;)V");
			// NewString yields a local reference that must be released. The try/finally deletes it
			// even when the Java call raises an exception, because the JNI local reference table
			// is limited.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_begin_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_begin_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("begin", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Begin (string name, string arg)
		{
			if (id_begin_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_begin_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "begin", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references, and the finally block deletes both once the
			// call completes or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_arg = JNIEnv.NewString (arg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_arg);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_begin_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_arg);
			}
		}

		static IntPtr id_enabled;
		[global::Android.Runtime.Register ("enabled", "()Z", "")]
		public static bool Enabled ()
		{
			if (id_enabled == IntPtr.Zero)
				id_enabled = JNIEnv.GetStaticMethodID (class_ref, "enabled", "()Z");
			// This takes no arguments and returns a boolean, so no strings are created and nothing
			// needs deleting.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_enabled);
		}

		static IntPtr id_end_Ljava_lang_String_;
		[global::Android.Runtime.Register ("end", "(Ljava/lang/String;)V", "")]
		public static unsafe void End (string name)
		{
			// End mirrors Begin: it has the same signature, a separate cached ID, and the same
			// create-then-delete handling of the name string.
			if (id_end_Ljava_lang_String_ == IntPtr.Zero)
				id_end_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "end", "(Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_end_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_end_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("end", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void End (string name, string arg)
		{
			if (id_end_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_end_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "end", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_arg = JNIEnv.NewString (arg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_arg);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_end_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_arg);
			}
		}

		static IntPtr id_finishAsync_Ljava_lang_String_J;
		[global::Android.Runtime.Register ("finishAsync", "(Ljava/lang/String;J)V", "")]
		public static unsafe void FinishAsync (string name, long id)
		{
			if (id_finishAsync_Ljava_lang_String_J == IntPtr.Zero)
				id_finishAsync_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "finishAsync", "(Ljava/lang/String;J)V");
			// Only the name needs a local reference. The long id is a primitive and goes straight
			// into the second JValue slot, so for example id 42 is passed as the jlong 42.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (id);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_finishAsync_Ljava_lang_String_J, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_instant_Ljava_lang_String_;
		[global::Android.Runtime.Register ("instant", "(Ljava/lang/String;)V", "")]
		public static unsafe void Instant (string name)
		{
			// Instant has one-string and two-string overloads cached in separate fields, because
			// each JNI signature resolves to a different method ID.
			if (id_instant_Ljava_lang_String_ == IntPtr.Zero)
				id_instant_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "instant", "(Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_instant_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_instant_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("instant", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Instant (string name, string arg)
		{
			if (id_instant_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_instant_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "instant", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_arg = JNIEnv.NewString (arg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_arg);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_instant_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_arg);
			}
		}

		static IntPtr id_registerNativeEnabledObserver;
		[global::Android.Runtime.Register ("registerNativeEnabledObserver", "()V", "")]
		public static unsafe void RegisterNativeEnabledObserver ()
		{
			if (id_registerNativeEnabledObserver == IntPtr.Zero)
				id_registerNativeEnabledObserver = JNIEnv.GetStaticMethodID (class_ref, "registerNativeEnabledObserver", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_registerNativeEnabledObserver);
		}

		static IntPtr id_setATraceEnabled_Z;
		[global::Android.Runtime.Register ("setATraceEnabled", "(Z)V", "")]
		public static unsafe void SetATraceEnabled (bool enabled)
		{
			if (id_setATraceEnabled_Z == IntPtr.Zero)
				id_setATraceEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setATraceEnabled", "(Z)V");
			// The bool becomes a Java boolean (Z). It is a primitive, so unlike the string methods
			// no reference cleanup is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setATraceEnabled_Z, __args);
		}

		static IntPtr id_setEnabled_Z;
		[global::Android.Runtime.Register ("setEnabled", "(Z)V", "")]
		public static unsafe void SetEnabled (bool enabled)
		{
			// This has the same shape as SetATraceEnabled but is bound to setEnabled through its
			// own ID field.
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setEnabled_Z, __args);
		}

		static IntPtr id_startAsync_Ljava_lang_String_J;
		[global::Android.Runtime.Register ("startAsync", "(Ljava/lang/String;J)V", "")]
		public static unsafe void StartAsync (string name, long id)
		{
			if (id_startAsync_Ljava_lang_String_J == IntPtr.Zero)
				id_startAsync_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "startAsync", "(Ljava/lang/String;J)V");
			// StartAsync uses the same (Ljava/lang/String;J)V signature as FinishAsync, and the
			// two differ only in the Java method name looked up.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (id);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_startAsync_Ljava_lang_String_J, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
