/*
 * Binds a Mojo interface with two void operations, Vibrate and Cancel, each taking its own nested
 * Java response type; Close and OnConnectionError come from IInterface.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojom.Device
{
	[Register("org/chromium/mojom/device/VibrationManager", "", "Org.Chromium.Mojom.Device.IVibrationManagerInvoker")]
	public interface IVibrationManager : global::Org.Chromium.Mojo.Bindings.IInterface, global::Java.IO.ICloseable, global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler
	{
		/// <summary>
		/// Takes only a CancelResponse, which is the Java type VibrationManager$CancelResponse.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "(Lorg/chromium/mojom/device/VibrationManager$CancelResponse;)V", "GetCancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_Handler:Org.Chromium.Mojom.Device.IVibrationManagerInvoker, XwalkBindings")]
		void Cancel (global::Org.Chromium.Mojom.Device.IVibrationManagerCancelResponse p0);

		/// <summary>
		/// J maps the first argument to a 64-bit Java long, and the response object follows as the
		/// second argument.
		/// </summary>
		[global::Android.Runtime.Register ("vibrate", "(JLorg/chromium/mojom/device/VibrationManager$VibrateResponse;)V", "GetVibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_Handler:Org.Chromium.Mojom.Device.IVibrationManagerInvoker, XwalkBindings")]
		void Vibrate (long p0, global::Org.Chromium.Mojom.Device.IVibrationManagerVibrateResponse p1);
	}
}
