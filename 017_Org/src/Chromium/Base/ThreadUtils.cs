/*
 * Lets managed code call the static UI-thread helpers of a Java class through JNI. These cover
 * reading the UI looper, asserting or testing the current thread, posting or running tasks with or
 * without waiting, and a few setters. Every method follows the same steps: look up the JNI method
 * ID on first use and cache it in its own static field, pack the arguments into a stack buffer of
 * JValue, make the static call, and wrap any returned reference. All calls share class_ref, which
 * resolves the Java class once and keeps it in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Base {
	[global::Android.Runtime.Register ("org/chromium/base/ThreadUtils", DoNotGenerateAcw=true)]
	public class ThreadUtils : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class. It stays zero until class_ref first resolves it,
		/// and after that FindClass returns it without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/ThreadUtils", ref java_class_handle);
			}
		}
		/// <summary>
		/// Both thresholds name this class, so the runtime can tell an instance of it from an
		/// instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ThreadUtils); }
		}
		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected ThreadUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ThreadUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the runtime type's own Java counterpart is instantiated,
			// because the cached constructor ID belongs to this class only.
			if (GetType () != typeof (ThreadUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Zero marks the constructor ID as not yet fetched. It is looked up once and reused by
			// every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and the wrapper takes ownership of
			// that local reference. FinishCreateInstance then runs the constructor on it, so the
			// managed peer is bound before the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getUiThreadLooper;
		public static unsafe global::Android.OS.Looper UiThreadLooper {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ThreadUtils']/method[@name='getUiThreadLooper' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUiThreadLooper", "()Landroid/os/Looper;", "GetGetUiThreadLooperHandler")]
			get {
				// The first read fetches the static method ID for signature ()Landroid/os/Looper;,
				// meaning no arguments and a Looper result. Later reads reuse that ID.
				if (id_getUiThreadLooper == IntPtr.Zero)
					id_getUiThreadLooper = JNIEnv.GetStaticMethodID (class_ref, "getUiThreadLooper", "()Landroid/os/Looper;");
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, and GetObject gives back a managed Looper for that Java object.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUiThreadLooper), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_assertOnUiThread;
		[global::Android.Runtime.Register ("assertOnUiThread", "()V", "")]
		public static unsafe void AssertOnUiThread ()
		{
			// Signature ()V takes and returns nothing, so the call needs no argument buffer.
			if (id_assertOnUiThread == IntPtr.Zero)
				id_assertOnUiThread = JNIEnv.GetStaticMethodID (class_ref, "assertOnUiThread", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_assertOnUiThread);
		}

		static IntPtr id_postOnUiThread_Ljava_lang_Runnable_;
		[global::Android.Runtime.Register ("postOnUiThread", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void PostOnUiThread (global::Java.Lang.IRunnable task)
		{
			if (id_postOnUiThread_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_postOnUiThread_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "postOnUiThread", "(Ljava/lang/Runnable;)V");
			// This is a one-slot stack buffer, and its JValue carries the task's JNI handle into
			// the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (task);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_postOnUiThread_Ljava_lang_Runnable_, __args);
		}

		/// <summary>
		/// This overload differs from the Runnable one only by signature: it takes a FutureTask and
		/// returns one. Its ID is therefore cached in a separate field and its result is wrapped.
		/// </summary>
		static IntPtr id_postOnUiThread_Ljava_util_concurrent_FutureTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ThreadUtils']/method[@name='postOnUiThread' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.FutureTask&lt;T&gt;']]"
		[global::Android.Runtime.Register ("postOnUiThread", "(Ljava/util/concurrent/FutureTask;)Ljava/util/concurrent/FutureTask;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::Java.Util.Concurrent.FutureTask PostOnUiThread (global::Java.Util.Concurrent.FutureTask task)
		{
			if (id_postOnUiThread_Ljava_util_concurrent_FutureTask_ == IntPtr.Zero)
				id_postOnUiThread_Ljava_util_concurrent_FutureTask_ = JNIEnv.GetStaticMethodID (class_ref, "postOnUiThread", "(Ljava/util/concurrent/FutureTask;)Ljava/util/concurrent/FutureTask;");
			// The FutureTask goes in by its JNI reference. GetObject may hand back the managed
			// object already bound to the returned Java instance.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (task);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.FutureTask> (JNIEnv.CallStaticObjectMethod  (class_ref, id_postOnUiThread_Ljava_util_concurrent_FutureTask_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_postOnUiThreadDelayed_Ljava_lang_Runnable_J;
		[global::Android.Runtime.Register ("postOnUiThreadDelayed", "(Ljava/lang/Runnable;J)V", "")]
		public static unsafe void PostOnUiThreadDelayed (global::Java.Lang.IRunnable task, long delayMillis)
		{
			if (id_postOnUiThreadDelayed_Ljava_lang_Runnable_J == IntPtr.Zero)
				id_postOnUiThreadDelayed_Ljava_lang_Runnable_J = JNIEnv.GetStaticMethodID (class_ref, "postOnUiThreadDelayed", "(Ljava/lang/Runnable;J)V");
			// Two slots hold the task reference and delayMillis as a Java long, matching the J in
			// (Ljava/lang/Runnable;J)V. For example, a delay of 500 is passed as the 64-bit value
			// 500.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (task);
			__args [1] = new JValue (delayMillis);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_postOnUiThreadDelayed_Ljava_lang_Runnable_J, __args);
		}

		static IntPtr id_runOnUiThread_Ljava_lang_Runnable_;
		[global::Android.Runtime.Register ("runOnUiThread", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void RunOnUiThread (global::Java.Lang.IRunnable r)
		{
			if (id_runOnUiThread_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_runOnUiThread_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "runOnUiThread", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (r);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_runOnUiThread_Ljava_lang_Runnable_, __args);
		}

		static IntPtr id_runOnUiThread_Ljava_util_concurrent_Callable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ThreadUtils']/method[@name='runOnUiThread' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable&lt;T&gt;']]"
		[global::Android.Runtime.Register ("runOnUiThread", "(Ljava/util/concurrent/Callable;)Ljava/util/concurrent/FutureTask;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::Java.Util.Concurrent.FutureTask RunOnUiThread (global::Java.Util.Concurrent.ICallable c)
		{
			// The Java method is generic in T, which JavaTypeParameters records. The type is
			// erased at the JNI level, so the result arrives as a plain FutureTask wrapper whose
			// value type the caller must know.
			if (id_runOnUiThread_Ljava_util_concurrent_Callable_ == IntPtr.Zero)
				id_runOnUiThread_Ljava_util_concurrent_Callable_ = JNIEnv.GetStaticMethodID (class_ref, "runOnUiThread", "(Ljava/util/concurrent/Callable;)Ljava/util/concurrent/FutureTask;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (c);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.FutureTask> (JNIEnv.CallStaticObjectMethod  (class_ref, id_runOnUiThread_Ljava_util_concurrent_Callable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_runOnUiThread_Ljava_util_concurrent_FutureTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ThreadUtils']/method[@name='runOnUiThread' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.FutureTask&lt;T&gt;']]"
		[global::Android.Runtime.Register ("runOnUiThread", "(Ljava/util/concurrent/FutureTask;)Ljava/util/concurrent/FutureTask;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::Java.Util.Concurrent.FutureTask RunOnUiThread (global::Java.Util.Concurrent.FutureTask task)
		{
			if (id_runOnUiThread_Ljava_util_concurrent_FutureTask_ == IntPtr.Zero)
				id_runOnUiThread_Ljava_util_concurrent_FutureTask_ = JNIEnv.GetStaticMethodID (class_ref, "runOnUiThread", "(Ljava/util/concurrent/FutureTask;)Ljava/util/concurrent/FutureTask;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (task);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.FutureTask> (JNIEnv.CallStaticObjectMethod  (class_ref, id_runOnUiThread_Ljava_util_concurrent_FutureTask_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_runOnUiThreadBlocking_Ljava_lang_Runnable_;
		[global::Android.Runtime.Register ("runOnUiThreadBlocking", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void RunOnUiThreadBlocking (global::Java.Lang.IRunnable r)
		{
			// This has the same Runnable signature as RunOnUiThread but a different Java method
			// name, so it needs its own cached ID. A lookup under the other name would bind the
			// other method.
			if (id_runOnUiThreadBlocking_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_runOnUiThreadBlocking_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "runOnUiThreadBlocking", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (r);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_runOnUiThreadBlocking_Ljava_lang_Runnable_, __args);
		}

		static IntPtr id_runOnUiThreadBlocking_Ljava_util_concurrent_Callable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ThreadUtils']/method[@name='runOnUiThreadBlocking' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable&lt;T&gt;']]"
		[global::Android.Runtime.Register ("runOnUiThreadBlocking", "(Ljava/util/concurrent/Callable;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::Java.Lang.Object RunOnUiThreadBlocking (global::Java.Util.Concurrent.ICallable c)
		{
			// The signature ends in Ljava/lang/Object;, so the Callable's erased T result comes
			// back as Java.Lang.Object, and callers cast or convert it to the expected type.
			if (id_runOnUiThreadBlocking_Ljava_util_concurrent_Callable_ == IntPtr.Zero)
				id_runOnUiThreadBlocking_Ljava_util_concurrent_Callable_ = JNIEnv.GetStaticMethodID (class_ref, "runOnUiThreadBlocking", "(Ljava/util/concurrent/Callable;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (c);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_runOnUiThreadBlocking_Ljava_util_concurrent_Callable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_runOnUiThreadBlockingNoException_Ljava_util_concurrent_Callable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ThreadUtils']/method[@name='runOnUiThreadBlockingNoException' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable&lt;T&gt;']]"
		[global::Android.Runtime.Register ("runOnUiThreadBlockingNoException", "(Ljava/util/concurrent/Callable;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe global::Java.Lang.Object RunOnUiThreadBlockingNoException (global::Java.Util.Concurrent.ICallable c)
		{
			// This has the same signature as RunOnUiThreadBlocking but is looked up under its own
			// name and cached separately, and its result is also an untyped Java.Lang.Object.
			if (id_runOnUiThreadBlockingNoException_Ljava_util_concurrent_Callable_ == IntPtr.Zero)
				id_runOnUiThreadBlockingNoException_Ljava_util_concurrent_Callable_ = JNIEnv.GetStaticMethodID (class_ref, "runOnUiThreadBlockingNoException", "(Ljava/util/concurrent/Callable;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (c);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_runOnUiThreadBlockingNoException_Ljava_util_concurrent_Callable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_runningOnUiThread;
		[global::Android.Runtime.Register ("runningOnUiThread", "()Z", "")]
		public static bool RunningOnUiThread ()
		{
			if (id_runningOnUiThread == IntPtr.Zero)
				id_runningOnUiThread = JNIEnv.GetStaticMethodID (class_ref, "runningOnUiThread", "()Z");
			// A boolean result needs no argument buffer and no wrapping. CallStaticBooleanMethod
			// returns it as a managed bool, which is why this method is not marked unsafe.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_runningOnUiThread);
		}

		static IntPtr id_setThreadPriorityAudio_I;
		[global::Android.Runtime.Register ("setThreadPriorityAudio", "(I)V", "")]
		public static unsafe void SetThreadPriorityAudio (int tid)
		{
			if (id_setThreadPriorityAudio_I == IntPtr.Zero)
				id_setThreadPriorityAudio_I = JNIEnv.GetStaticMethodID (class_ref, "setThreadPriorityAudio", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tid);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setThreadPriorityAudio_I, __args);
		}

		static IntPtr id_setUiThread_Landroid_os_Looper_;
		[global::Android.Runtime.Register ("setUiThread", "(Landroid/os/Looper;)V", "")]
		public static unsafe void SetUiThread (global::Android.OS.Looper looper)
		{
			// This takes a Looper reference as its one argument, the same type UiThreadLooper
			// returns, so a looper read there can be passed back here.
			if (id_setUiThread_Landroid_os_Looper_ == IntPtr.Zero)
				id_setUiThread_Landroid_os_Looper_ = JNIEnv.GetStaticMethodID (class_ref, "setUiThread", "(Landroid/os/Looper;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (looper);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUiThread_Landroid_os_Looper_, __args);
		}

		static IntPtr id_setWillOverrideUiThread;
		[global::Android.Runtime.Register ("setWillOverrideUiThread", "()V", "")]
		public static unsafe void SetWillOverrideUiThread ()
		{
			if (id_setWillOverrideUiThread == IntPtr.Zero)
				id_setWillOverrideUiThread = JNIEnv.GetStaticMethodID (class_ref, "setWillOverrideUiThread", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setWillOverrideUiThread);
		}

	}
}
