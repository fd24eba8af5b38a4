/*
 * Exposes the Java class org.chromium.base.AnimationFrameTimeHistogram to .NET through JNI, with
 * each managed member forwarding to the Java method of the same name. Every member lazily looks up
 * a JNI class or method ID, caches it in a static field, and invokes it on the wrapped Java
 * handle. StartRecording and EndRecording can also be entered from Java through the n_ callbacks,
 * which reach the virtual managed methods so that C# overrides run. Java strings passed in are
 * created as local references and released in finally blocks.
 */
using System;
using Android.Runtime;


namespace Org.Chromium.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='AnimationFrameTimeHistogram']"
	[global::Android.Runtime.Register("org/chromium/base/AnimationFrameTimeHistogram", DoNotGenerateAcw=true)]
	public class AnimationFrameTimeHistogram : global::Java.Lang.Object {
		
		/// <summary>
		/// Filled in by FindClass through the ref argument, so the class lookup happens once and
		/// later reads of class_ref reuse the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref { 
			get { 
				return JNIEnv.FindClass ("org/chromium/base/AnimationFrameTimeHistogram", ref java_class_handle);
			} 
		}
		
		/// <summary>
		/// Compared with the runtime type in the instance methods to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass { 
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType { 
			get { return typeof (AnimationFrameTimeHistogram); }
		}
		
		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected AnimationFrameTimeHistogram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base']/class[@name='AnimationFrameTimeHistogram']/constructor[@name='AnimationFrameTimeHistogram' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AnimationFrameTimeHistogram (string histogramName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the Java side created the object first, so no second
			// Java instance is constructed.
			if (Handle != IntPtr.Zero)
				return;
			
			// This local reference is deleted in the finally block whether construction succeeds
			// or throws.
			IntPtr native_histogramName = JNIEnv.NewString (histogramName);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_histogramName);
				// For a managed subclass, the instance is created from the runtime type's Java
				// class, so the subclass's own Java counterpart is constructed rather than the
				// base class.
				if (GetType () != typeof (AnimationFrameTimeHistogram)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}
				
				// The constructor ID is looked up only on the first base-class construction and
				// reused afterwards.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_histogramName);
			}
		}

		/// <summary>
		/// Caching the delegate keeps a single instance alive for Java to call back into.
		/// </summary>
		static Delegate cb_endRecording;
#pragma warning disable 0169
		static Delegate GetEndRecordingHandler ()
		{
			if (cb_endRecording == null)
				cb_endRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndRecording);
			return cb_endRecording;
		}

		/// <summary>
		/// Java calls this when endRecording is invoked on an object backed by this type; it
		/// fetches the managed wrapper without taking ownership and dispatches virtually, so a C#
		/// override runs.
		/// </summary>
		static void n_EndRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.AnimationFrameTimeHistogram __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.AnimationFrameTimeHistogram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndRecording ();
		}
#pragma warning restore 0169

		static IntPtr id_endRecording;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='AnimationFrameTimeHistogram']/method[@name='endRecording' and count(parameter)=0]"
		[Register ("endRecording", "()V", "GetEndRecordingHandler")]
		public virtual unsafe void EndRecording ()
		{
			if (id_endRecording == IntPtr.Zero)
				id_endRecording = JNIEnv.GetMethodID (class_ref, "endRecording", "()V");

			// A subclass instance gets a nonvirtual call to the base Java method, because a
			// virtual call would route back through n_EndRecording into the override and recurse;
			// this branch looks up the method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endRecording);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endRecording", "()V"));
		}

		static IntPtr id_getAnimatorRecorder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='AnimationFrameTimeHistogram']/method[@name='getAnimatorRecorder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAnimatorRecorder", "(Ljava/lang/String;)Landroid/animation/Animator$AnimatorListener;", "")]
		public static unsafe global::Android.Animation.Animator.IAnimatorListener GetAnimatorRecorder (string histogramName)
		{
			// The static method ID is cached after the first call.
			if (id_getAnimatorRecorder_Ljava_lang_String_ == IntPtr.Zero)
				id_getAnimatorRecorder_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAnimatorRecorder", "(Ljava/lang/String;)Landroid/animation/Animator$AnimatorListener;");
			IntPtr native_histogramName = JNIEnv.NewString (histogramName);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_histogramName);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				global::Android.Animation.Animator.IAnimatorListener __ret = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnimatorRecorder_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_histogramName);
			}
		}

		static Delegate cb_startRecording;
#pragma warning disable 0169
		static Delegate GetStartRecordingHandler ()
		{
			if (cb_startRecording == null)
				cb_startRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartRecording);
			return cb_startRecording;
		}

		/// <summary>
		/// Mirrors n_EndRecording: Java's startRecording reaches the virtual StartRecording and any
		/// managed override.
		/// </summary>
		static void n_StartRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.AnimationFrameTimeHistogram __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.AnimationFrameTimeHistogram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartRecording ();
		}
#pragma warning restore 0169

		static IntPtr id_startRecording;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='AnimationFrameTimeHistogram']/method[@name='startRecording' and count(parameter)=0]"
		[Register ("startRecording", "()V", "GetStartRecordingHandler")]
		public virtual unsafe void StartRecording ()
		{
			if (id_startRecording == IntPtr.Zero)
				id_startRecording = JNIEnv.GetMethodID (class_ref, "startRecording", "()V");

			// Same dispatch rule as EndRecording, which keeps a base call from a subclass from
			// recursing into its override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startRecording);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecording", "()V"));
		}

	}
}
