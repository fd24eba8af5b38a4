/*
 * Exposes a Java class's static install method, which takes an Android context, to managed code
 * through JNI. The class handle and the method ID are each looked up on first use and kept in
 * static fields, so later calls skip the lookup. The constructors either create a new Java
 * instance or wrap one that already exists.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Base.Multidex {
	[global::Android.Runtime.Register ("org/chromium/base/multidex/ChromiumMultiDexInstaller", DoNotGenerateAcw=true)]
	public class ChromiumMultiDexInstaller : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/multidex/ChromiumMultiDexInstaller", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ChromiumMultiDexInstaller); }
		}
		protected ChromiumMultiDexInstaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChromiumMultiDexInstaller ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the instance is built from the runtime
			// type and the no-argument signature instead of from this class's cached constructor
			// ID.
			if (GetType () != typeof (ChromiumMultiDexInstaller)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_install_Landroid_content_Context_;
		[global::Android.Runtime.Register ("install", "(Landroid/content/Context;)V", "")]
		public static unsafe void Install (global::Android.Content.Context context)
		{
			if (id_install_Landroid_content_Context_ == IntPtr.Zero)
				id_install_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "install", "(Landroid/content/Context;)V");
			// The single argument sits in a stack buffer holding the context's JNI handle, and
			// that buffer lives only until the call returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_install_Landroid_content_Context_, __args);
		}

	}
}
