/*
 * Wraps the Java class CleanupReference, a java.lang.ref.WeakReference subclass built from a
 * referent object and a Runnable, and exposes its cleanupNow method. Construction and CleanupNow
 * call into Java through cached method IDs. Java calls to cleanupNow come back through
 * n_CleanupNow, so a managed subclass can override it.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.common']/class[@name='CleanupReference']"
	[global::Android.Runtime.Register ("org/chromium/content/common/CleanupReference", DoNotGenerateAcw=true)]
	public class CleanupReference : global::Java.Lang.Ref.WeakReference {
		/// <summary>
		/// Class handle, cached by class_ref on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/common/CleanupReference", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CleanupReference); }
		}

		protected CleanupReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for (Object, Runnable), looked up once.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_Object_Ljava_lang_Runnable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.common']/class[@name='CleanupReference']/constructor[@name='CleanupReference' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Runnable']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Runnable;)V", "")]
		public unsafe CleanupReference (global::Java.Lang.Object obj, global::Java.Lang.IRunnable cleanupTask) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object already backs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// obj and then cleanupTask go to Java in this order; the same array serves both the
			// subclass path and the direct path below.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (obj);
			__args [1] = new JValue (cleanupTask);
			// A managed subclass gets its Java object from its own Java class, so Java-side
			// cleanupNow calls reach the managed override.
			if (GetType () != typeof (CleanupReference)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;Ljava/lang/Runnable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;Ljava/lang/Runnable;)V", __args);
				return;
			}

			if (id_ctor_Ljava_lang_Object_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Object_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;Ljava/lang/Runnable;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_Ljava_lang_Runnable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_Ljava_lang_Runnable_, __args);
		}

		static Delegate cb_cleanupNow;
#pragma warning disable 0169
		static Delegate GetCleanupNowHandler ()
		{
			if (cb_cleanupNow == null)
				cb_cleanupNow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanupNow);
			return cb_cleanupNow;
		}

		/// <summary>
		/// Wraps the Java this reference without taking ownership and runs the virtual CleanupNow.
		/// </summary>
		static void n_CleanupNow (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.CleanupReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CleanupNow ();
		}
#pragma warning restore 0169

		static IntPtr id_cleanupNow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='CleanupReference']/method[@name='cleanupNow' and count(parameter)=0]"
		[Register ("cleanupNow", "()V", "GetCleanupNowHandler")]
		public virtual unsafe void CleanupNow ()
		{
			if (id_cleanupNow == IntPtr.Zero)
				id_cleanupNow = JNIEnv.GetMethodID (class_ref, "cleanupNow", "()V");
			// For subclasses, the non-virtual call keeps base.CleanupNow() from dispatching back
			// into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cleanupNow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanupNow", "()V"));
		}

	}
}
