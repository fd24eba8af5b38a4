/*
 * Wraps the Java class BatteryMonitorFactory, which is built from an Android Context and returns
 * IBatteryMonitor objects from CreateMonitor. Calls run in both directions. Managed callers reach
 * the Java method through CreateMonitor. When Java calls createMonitor on an object backed by a
 * managed subclass, the runtime uses GetCreateMonitorHandler to route the call into
 * n_CreateMonitor, which then runs the managed override. Constructor and method ids are looked up
 * once and kept in static fields.
 */
using System;
using Android.Runtime;

#nullable enable

namespace Org.Chromium.Device.Battery {
	[global::Android.Runtime.Register ("org/chromium/device/battery/BatteryMonitorFactory", DoNotGenerateAcw=true)]
	public partial class BatteryMonitorFactory : global::Java.Lang.Object {

		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/device/battery/BatteryMonitorFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BatteryMonitorFactory); }
		}

		protected BatteryMonitorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.device.battery']/class[@name='BatteryMonitorFactory']/constructor[@name='BatteryMonitorFactory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BatteryMonitorFactory (global::Android.Content.Context? applicationContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Context is packed into a one-element JValue array on the stack, and both
			// creation paths below use it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (applicationContext);
			// This follows the same two creation paths as a parameterless constructor; the only
			// difference is that __args is passed on each JNI call.
			if (GetType () != typeof (BatteryMonitorFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static Delegate? cb_createMonitor;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateMonitor names this method as its connector; the delegate
		/// is built once and cached, so each registration reuses the same wrapper.
		/// </summary>
		static Delegate GetCreateMonitorHandler ()
		{
			if (cb_createMonitor == null)
				cb_createMonitor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateMonitor);
			return cb_createMonitor;
		}

		static IntPtr n_CreateMonitor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference still belongs to the Java caller during
			// the call, and the wrapper must not release it.
			global::Org.Chromium.Device.Battery.BatteryMonitorFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Battery.BatteryMonitorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Because CreateMonitor is virtual, a managed override runs here, and its result goes
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateMonitor ());
		}
#pragma warning restore 0169

		static IntPtr id_createMonitor;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.battery']/class[@name='BatteryMonitorFactory']/method[@name='createMonitor' and count(parameter)=0]"
		[Register ("createMonitor", "()Lorg/chromium/mojom/device/BatteryMonitor;", "GetCreateMonitorHandler")]
		public virtual unsafe global::Org.Chromium.Mojom.Device.IBatteryMonitor? CreateMonitor ()
		{
			// The cached id is used only for the virtual call; the subclass branch below looks up
			// its id again on every call.
			if (id_createMonitor == IntPtr.Zero)
				id_createMonitor = JNIEnv.GetMethodID (class_ref, "createMonitor", "()Lorg/chromium/mojom/device/BatteryMonitor;");
			try {

				// On the exact type, the virtual call lets Java dispatch normally. For a managed
				// subclass, the else branch calls ThresholdClass's createMonitor nonvirtually, so
				// an override that calls base reaches the Java code instead of looping back
				// through n_CreateMonitor. TransferLocalRef gives the returned wrapper ownership
				// of Java's local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitor> (JNIEnv.CallObjectMethod  (Handle, id_createMonitor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createMonitor", "()Lorg/chromium/mojom/device/BatteryMonitor;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
