// Binds the Java interface org.chromium.mojo.bindings.Interface.Proxy of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface.Proxy']"
	[Register ("org/chromium/mojo/bindings/Interface$Proxy", DoNotGenerateAcw=true)]
	public partial interface IInterfaceProxy : IJavaObject {
	}
}
