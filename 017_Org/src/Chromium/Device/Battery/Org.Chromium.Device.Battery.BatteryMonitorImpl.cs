/*
 * Wraps the Java class BatteryMonitorImpl, which is built from a BatteryMonitorFactory and
 * provides close, onConnectionError and queryNextStatus. These match the IBatteryMonitor,
 * IInterface, ICloseable and IConnectionErrorHandler interfaces it declares. Each of the three
 * methods has two parts: a managed method that calls into Java, and a static n_ method that Java
 * calls through the Get…Handler connector named in the Register attribute, so a managed override
 * runs. The managed method picks a virtual or a nonvirtual Java call by comparing GetType() with
 * ThresholdType. InterfaceConsts reads the class's static MANAGER field.
 */
using System;
using Android.Runtime;

#nullable enable

namespace Org.Chromium.Device.Battery {
	[global::Android.Runtime.Register ("org/chromium/device/battery/BatteryMonitorImpl", DoNotGenerateAcw=true)]
	public partial class BatteryMonitorImpl : global::Java.Lang.Object, global::Org.Chromium.Mojom.Device.IBatteryMonitor, global::Org.Chromium.Mojo.Bindings.IInterface, global::Java.IO.ICloseable, global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler {

		/// <summary>
		/// Uses the outer class's class_ref, so the MANAGER field and the instance members share
		/// one cached class lookup.
		/// </summary>
		public static class InterfaceConsts {

			static IntPtr MANAGER_jfieldId;

			[Register ("MANAGER")]
			public static global::Org.Chromium.Mojo.Bindings.InterfaceManager Manager {
				get {
					// The field id is cached once; the signature names the nested Java type
					// Interface$Manager, using $ as JNI requires for nested classes.
					if (MANAGER_jfieldId == IntPtr.Zero)
						MANAGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANAGER", "Lorg/chromium/mojo/bindings/Interface$Manager;");
					// Each read fetches the field's current value from Java and wraps it;
					// TransferLocalRef hands the wrapper the local reference returned by
					// GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (JNIEnv.GetStaticObjectField (class_ref, MANAGER_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}

		/// <summary>
		/// FindClass fills this on first use and returns the cached class handle on later calls.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/device/battery/BatteryMonitorImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BatteryMonitorImpl); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference, as the GetObject calls in the n_
		/// methods may need, without creating another Java object.
		/// </summary>
		protected BatteryMonitorImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_chromium_device_battery_BatteryMonitorFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.device.battery']/class[@name='BatteryMonitorImpl']/constructor[@name='BatteryMonitorImpl' and count(parameter)=1 and parameter[1][@type='org.chromium.device.battery.BatteryMonitorFactory']]"
		[Register (".ctor", "(Lorg/chromium/device/battery/BatteryMonitorFactory;)V", "")]
		public unsafe BatteryMonitorImpl (global::Org.Chromium.Device.Battery.BatteryMonitorFactory? batteryMonitorFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, construction stops here so a duplicate is not
			// made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (batteryMonitorFactory);
			// A managed subclass is created from its own runtime type and the signature; only the
			// exact type uses the cached constructor id below.
			if (GetType () != typeof (BatteryMonitorImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/chromium/device/battery/BatteryMonitorFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/chromium/device/battery/BatteryMonitorFactory;)V", __args);
				return;
			}

			if (id_ctor_Lorg_chromium_device_battery_BatteryMonitorFactory_ == IntPtr.Zero)
				id_ctor_Lorg_chromium_device_battery_BatteryMonitorFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/chromium/device/battery/BatteryMonitorFactory;)V");
			// StartCreateInstance allocates and FinishCreateInstance runs the Java constructor
			// with the factory argument; SetHandle takes over the local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_chromium_device_battery_BatteryMonitorFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_chromium_device_battery_BatteryMonitorFactory_, __args);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		/// <summary>
		/// The connector for close builds its delegate on first request and hands back the same one
		/// afterwards.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the Java object without taking ownership of the
			// reference, and then runs the possibly overridden Close.
			global::Org.Chromium.Device.Battery.BatteryMonitorImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Battery.BatteryMonitorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.battery']/class[@name='BatteryMonitorImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				// For the exact type, the virtual call lets Java dispatch normally. For a
				// subclass, a nonvirtual call to ThresholdClass's close stops an override that
				// calls base from re-entering n_Close.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		static Delegate? cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
#pragma warning disable 0169
		/// <summary>
		/// The connector for onConnectionError follows the same pattern: the delegate is created
		/// once and stored in the static field above it.
		/// </summary>
		static Delegate GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler ()
		{
			if (cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == null)
				cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_);
			return cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		}

		static void n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Device.Battery.BatteryMonitorImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Battery.BatteryMonitorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_e gives a null e, which is passed on unchanged, so OnConnectionError
			// overrides must accept null.
			global::Org.Chromium.Mojo.System.MojoException? e = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.MojoException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (e);
		}
#pragma warning restore 0169

		static IntPtr id_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.battery']/class[@name='BatteryMonitorImpl']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.system.MojoException']]"
		[Register ("onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V", "GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler")]
		public virtual unsafe void OnConnectionError (global::Org.Chromium.Mojo.System.MojoException? e)
		{
			if (id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == IntPtr.Zero)
				id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V");
			try {
				// The exception's Java reference, or null, goes into a one-element argument array
				// for either call form below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);


				// Uses the same virtual and nonvirtual rule as Close, with the argument array
				// passed in both branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onConnectionError_Lorg_chromium_mojo_system_MojoException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V"), __args);
			} finally {
			}
		}

		static Delegate? cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_;
#pragma warning disable 0169
		static Delegate GetQueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_Handler ()
		{
			if (cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ == null)
				cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_);
			return cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_;
		}

		static void n_QueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Org.Chromium.Device.Battery.BatteryMonitorImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Battery.BatteryMonitorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback's Java reference belongs to the caller, so the wrapper is made with
			// DoNotTransfer before it reaches QueryNextStatus.
			global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse? __callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.QueryNextStatus (__callback);
		}
#pragma warning restore 0169

		static IntPtr id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.battery']/class[@name='BatteryMonitorImpl']/method[@name='queryNextStatus' and count(parameter)=1 and parameter[1][@type='org.chromium.mojom.device.BatteryMonitor.QueryNextStatusResponse']]"
		[Register ("queryNextStatus", "(Lorg/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse;)V", "GetQueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_Handler")]
		public virtual unsafe void QueryNextStatus (global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse? callback)
		{
			// The id is looked up by the full signature, where $ marks QueryNextStatusResponse as
			// a type nested in BatteryMonitor.
			if (id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ == IntPtr.Zero)
				id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ = JNIEnv.GetMethodID (class_ref, "queryNextStatus", "(Lorg/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);


				// The exact type dispatches virtually, while subclasses call ThresholdClass's
				// queryNextStatus nonvirtually so a base call from an override does not recurse
				// through n_QueryNextStatus.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryNextStatus", "(Lorg/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse;)V"), __args);
			} finally {
			}
		}

	}
}
