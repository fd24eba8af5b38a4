/*
 * Binds a Mojo interface with one void query; as an IInterface it also inherits Close and
 * OnConnectionError.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojom.Device
{
	[Register("org/chromium/mojom/device/BatteryMonitor", "", "Org.Chromium.Mojom.Device.IBatteryMonitorInvoker")]
	public interface IBatteryMonitor : global::Org.Chromium.Mojo.Bindings.IInterface, global::Java.IO.ICloseable, global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler
	{
		/// <summary>
		/// The method returns void, so any status can reach the caller only through the
		/// QueryNextStatusResponse object; the $ marks that type as nested in BatteryMonitor.
		/// </summary>
		[global::Android.Runtime.Register ("queryNextStatus", "(Lorg/chromium/mojom/device/BatteryMonitor$QueryNextStatusResponse;)V", "GetQueryNextStatus_Lorg_chromium_mojom_device_BatteryMonitor_QueryNextStatusResponse_Handler:Org.Chromium.Mojom.Device.IBatteryMonitorInvoker, XwalkBindings")]
		void QueryNextStatus (global::Org.Chromium.Mojom.Device.IBatteryMonitorQueryNextStatusResponse p0);
	}
}
