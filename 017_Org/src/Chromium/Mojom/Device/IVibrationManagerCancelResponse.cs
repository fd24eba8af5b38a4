// Binds the Java interface org.chromium.mojom.device.VibrationManager.CancelResponse of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojom.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='VibrationManager.CancelResponse']"
	[Register ("org/chromium/mojom/device/VibrationManager$CancelResponse", DoNotGenerateAcw=true)]
	public partial interface IVibrationManagerCancelResponse : IJavaObject {
	}
}
