/*
 * An obsolete abstract alias that derives from BatteryMonitor; its private constructor lets
 * nothing else create or derive from it.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojom.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryMonitor']"
	[global::Android.Runtime.Register ("org/chromium/mojom/device/BatteryMonitor", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'BatteryMonitor' type. This type will be removed in a future release.")]
	public abstract class BatteryMonitorConsts : global::Org.Chromium.Mojom.Device.BatteryMonitor {

		private BatteryMonitorConsts ()
		{
		}
	}
}
