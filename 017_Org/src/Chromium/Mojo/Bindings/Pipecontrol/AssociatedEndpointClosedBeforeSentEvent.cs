// Binds the Java class org.chromium.mojo.bindings.pipecontrol.AssociatedEndpointClosedBeforeSentEvent of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings.Pipecontrol {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings.pipecontrol']/class[@name='AssociatedEndpointClosedBeforeSentEvent']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/pipecontrol/AssociatedEndpointClosedBeforeSentEvent", DoNotGenerateAcw=true)]
	public sealed class AssociatedEndpointClosedBeforeSentEvent : global::Org.Chromium.Mojo.Bindings.Struct {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/pipecontrol/AssociatedEndpointClosedBeforeSentEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AssociatedEndpointClosedBeforeSentEvent); }
		}

		protected AssociatedEndpointClosedBeforeSentEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
