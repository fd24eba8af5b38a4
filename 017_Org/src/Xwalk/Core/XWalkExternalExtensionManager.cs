// Binds the Java class org.xwalk.core.XWalkExternalExtensionManager of the Crosswalk/Chromium library, which XWalkView.ExtensionManager returns and XWalkExternalExtensionManagerImpl derives from but 017 did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	/// <summary>
	/// Maps the existing abstract Java class without producing a Java wrapper class for it
	/// (DoNotGenerateAcw), so Java instances of it are presented through this type or a managed
	/// subclass.
	/// </summary>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkExternalExtensionManager", DoNotGenerateAcw=true)]
	public abstract class XWalkExternalExtensionManager : Java.Lang.Object {

		/// <summary>
		/// Global class reference that FindClass fills on the first class_ref read and reuses on
		/// later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkExternalExtensionManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkExternalExtensionManager); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java instance that already exists; transfer tells whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected XWalkExternalExtensionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onNewIntent_Landroid_content_Intent_;
		/// <summary>
		/// Creates once and then reuses the delegate that the Register attribute on OnNewIntent
		/// names; it becomes the native body of onNewIntent when a managed subclass overrides the
		/// method.
		/// </summary>
		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onNewIntent_Landroid_content_Intent_ == null)
				cb_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewIntent_Landroid_content_Intent_);
			return cb_onNewIntent_Landroid_content_Intent_;
		}

		static void n_OnNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// Both references are borrowed from the Java caller (DoNotTransfer), so the wrappers
			// do not delete them.
			XWalkExternalExtensionManager __this = global::Java.Lang.Object.GetObject<XWalkExternalExtensionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnNewIntent (intent);
		}

		static IntPtr id_onNewIntent_Landroid_content_Intent_;
		[Register ("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void OnNewIntent (global::Android.Content.Intent intent)
		{
			if (id_onNewIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onNewIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onNewIntent", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			// Exact type: a virtual Java call. Managed subclass: a nonvirtual call into this Java
			// class's own onNewIntent, so base.OnNewIntent inside an override runs the Java code
			// instead of looping back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onNewIntent_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewIntent", "(Landroid/content/Intent;)V"), __args);
		}
	}
}
