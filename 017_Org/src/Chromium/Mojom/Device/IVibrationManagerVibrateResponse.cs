// Binds the Java interface org.chromium.mojom.device.VibrationManager.VibrateResponse of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojom.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojom.device']/interface[@name='VibrationManager.VibrateResponse']"
	[Register ("org/chromium/mojom/device/VibrationManager$VibrateResponse", DoNotGenerateAcw=true)]
	public partial interface IVibrationManagerVibrateResponse : IJavaObject {
	}
}
