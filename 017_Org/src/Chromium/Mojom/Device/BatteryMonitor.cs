/*
 * Lets managed code call a Java battery-monitor interface and its reply callback across JNI, and
 * lets Java call back into managed implementations of them. Each interface is paired with an
 * internal invoker that wraps a Java object. The invoker's constructor checks the object's type
 * and keeps a global reference to its class, and each method looks up and caches a method ID
 * before calling through JNIEnv. Static n_ methods carry calls the other way: they find the
 * managed peer of the Java object and forward the call. Their delegates are built lazily by the
 * handler methods named in the Register attributes. The abstract class exposes one static Java
 * field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Chromium.Mojom.Device {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor.QueryNextStatusResponse']"
	[Register ("org/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse", "", "Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponseInvoker")]
	public interface IBatteryMonitorQueryNextStatusResponse : global::Org.Chromium.Mojo.Bindings.ICallbacksCallback1 {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor.QueryNextStatusResponse']/method[@name='call' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("call", "(Ljava/lang/Object;)V", "GetCall_Ljava_lang_Object_Handler:Org.Chromium.Mojo.Bindings.ICallbacksCallback1Invoker, Xamarin.ChromiumUrlHandler")]
		new void Call (global::Java.Lang.Object p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor.QueryNextStatusResponse']"
	[Register ("org/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse", DoNotGenerateAcw=true)]
	internal class IBatteryMonitorQueryNextStatusResponseInvoker : global::Java.Lang.Object, IBatteryMonitorQueryNextStatusResponse {
		/// <summary>
		/// Class of the Java interface itself, resolved once per type; Validate checks incoming
		/// handles against it, while class_ref below holds the wrapped object's own runtime class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse");

		/// <summary>
		/// Reported to the Java.Lang.Object base as this wrapper's class; it is the runtime class
		/// captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass to tell the base which managed type this wrapper belongs to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBatteryMonitorQueryNextStatusResponseInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this invoker and
		/// released in Dispose; the method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static new IBatteryMonitorQueryNextStatusResponse GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Delegates to the base lookup, typed to the interface; transfer tells it whether to
			// take over the handle's reference.
			return global::Java.Lang.Object.GetObject<IBatteryMonitorQueryNextStatusResponse> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle of the wrong Java type fails with
			// InvalidCastException, naming both class names, before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.mojom.device.BatteryMonitor.QueryNextStatusResponse"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after the delete means a second Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBatteryMonitorQueryNextStatusResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only within the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate that Java uses to enter n_Call_Ljava_lang_Object_;
		/// GetCall_Ljava_lang_Object_Handler creates it on the first request.
		/// </summary>
		static Delegate cb_call_Ljava_lang_Object_;
		/// <summary>
		/// Entry point for Java calling call(Object) on a managed implementation; both handles are
		/// borrowed (DoNotTransfer), so they are wrapped without taking ownership and passed to the
		/// managed Call.
		/// </summary>
		static void n_Call_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Org.Chromium.Mojo.Bindings.ICallbacksCallback1) __this).Call (p0);
		}

		/// <summary>
		/// Method ID cached per instance and looked up on the first Call, against this object's
		/// class.
		/// </summary>
		IntPtr id_call_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor.QueryNextStatusResponse']/method[@name='call' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe void Call (global::Java.Lang.Object p0)
		{
			if (id_call_Ljava_lang_Object_ == IntPtr.Zero)
				id_call_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "call", "(Ljava/lang/Object;)V");
			// Converts the managed argument to a JNI local reference, which is deleted after the
			// call so that repeated calls do not build up local references.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// One-slot argument buffer on the stack, matching the single Object parameter of the
			// (Ljava/lang/Object;)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_call_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Builds the wrapper delegate once and reuses it afterwards;
		/// JNINativeWrapper.CreateDelegate wraps the static method for calls arriving from Java.
		/// </summary>
		static Delegate GetCall_Ljava_lang_Object_Handler ()
		{
			if (cb_call_Ljava_lang_Object_ == null)
				cb_call_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Call_Ljava_lang_Object_);
			return cb_call_Ljava_lang_Object_;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryMonitor']"
	[global::Android.Runtime.Register ("org/chromium/mojom/device/BatteryMonitor", DoNotGenerateAcw=true)]
	public abstract class BatteryMonitor : global::Java.Lang.Object {

		/// <summary>
		/// The internal constructor keeps code outside this assembly from deriving from the class;
		/// its only public member is the static Manager property.
		/// </summary>
		internal BatteryMonitor ()
		{
		}

		/// <summary>
		/// Field ID of the static MANAGER field, resolved on the first read of Manager.
		/// </summary>
		static IntPtr MANAGER_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryMonitor']/field[@name='MANAGER']"
		[Register ("MANAGER")]
		public static global::Org.Chromium.Mojo.Bindings.InterfaceManager Manager {
			get {
				if (MANAGER_jfieldId == IntPtr.Zero)
					MANAGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANAGER", "Lorg/chromium/mojo/bindings/Interface$Manager;");
				// GetStaticObjectField yields a local reference, which TransferLocalRef hands to
				// the wrapper; each read goes back to Java rather than caching the object.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (JNIEnv.GetStaticObjectField (class_ref, MANAGER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A static field initializer, so it is set before Manager's getter can read it.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("org/chromium/mojom/device/BatteryMonitor");
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor']"
	[Register ("org/chromium/mojom/device/BatteryMonitor", "", "Org.Chromium.Mojom.Device.IBatteryMonitorInvoker")]
	public interface IBatteryMonitor : global::Org.Chromium.Mojo.Bindings.IInterface, global::Java.IO.ICloseable, global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor']/method[@name='queryNextStatus' and count(parameter)=1 and parameter[1][@type='org.chromium.mojom.device.BatteryMonitor.QueryNextStatusResponse']]"
		[Register ("queryNextStatus", "(Lorg/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse;)V", "GetQueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_Handler:Org.Chromium.Mojom.Device.IBatteryMonitorInvoker, Xamarin.ChromiumUrlHandler")]
		void QueryNextStatus (global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor']"
	[Register ("org/chromium/mojom/device/BatteryMonitor", DoNotGenerateAcw=true)]
	internal class IBatteryMonitorInvoker : global::Java.Lang.Object, IBatteryMonitor {
		/// <summary>
		/// Java interface class, used only by Validate to type-check handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/mojom/device/BatteryMonitor");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBatteryMonitorInvoker); }
		}

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class; every method ID in
		/// this invoker is looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new IBatteryMonitor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBatteryMonitor> (handle, transfer);
		}

		/// <summary>
		/// Same check as in the response invoker, this time against the BatteryMonitor interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.chromium.mojom.device.BatteryMonitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base call, before Handle is set, so the class lookup below only
		/// ever sees a checked object.
		/// </summary>
		public IBatteryMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to queryNextStatus on a managed implementation.
		/// </summary>
		static Delegate cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_;
#pragma warning disable 0169
		static Delegate GetQueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_Handler ()
		{
			if (cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ == null)
				cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_);
			return cb_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the borrowed Java this and callback handles, typing the callback as the response
		/// interface, and forwards to the managed QueryNextStatus.
		/// </summary>
		static void n_QueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Mojom.Device.IBatteryMonitor __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueryNextStatus (p0);
		}

		IntPtr id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor']/method[@name='queryNextStatus' and count(parameter)=1 and parameter[1][@type='org.chromium.mojom.device.BatteryMonitor.QueryNextStatusResponse']]"
		public unsafe void QueryNextStatus (global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse p0)
		{
			if (id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ == IntPtr.Zero)
				id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_ = JNIEnv.GetMethodID (class_ref, "queryNextStatus", "(Lorg/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse;)V");
			// Unlike Call above, the callback goes in as a managed object whose handle JValue
			// takes, so no local reference is made or freed here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_queryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_, __args);
		}

		/// <summary>
		/// Delegate for close(), built once and shared by every invoker instance.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java close() on a managed implementation is routed through the IInterface view of the
		/// peer.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojom.Device.IBatteryMonitor __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Chromium.Mojo.Bindings.IInterface) __this).Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; close() takes no arguments, so it needs no argument buffer.
		/// </summary>
		IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor']/method[@name='close' and count(parameter)=0]"
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern, for Java calls to onConnectionError on a managed
		/// implementation.
		/// </summary>
		static Delegate GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler ()
		{
			if (cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == null)
				cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_);
			return cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the borrowed this and exception handles and forwards to the managed
		/// connection-error handler.
		/// </summary>
		static void n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Mojom.Device.IBatteryMonitor __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IBatteryMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.MojoException p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.MojoException> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler) __this).OnConnectionError (p0);
		}

		IntPtr id_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='BatteryMonitor']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.system.MojoException']]"
		public unsafe void OnConnectionError (global::Org.Chromium.Mojo.System.MojoException p0)
		{
			// Looked up once per invoker instance on the first call; the exception's handle is
			// then passed as the single argument.
			if (id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == IntPtr.Zero)
				id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onConnectionError_Lorg_chromium_mojo_system_MojoException_, __args);
		}

	}
}
