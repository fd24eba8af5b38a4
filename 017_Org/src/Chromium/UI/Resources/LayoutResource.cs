// Binds the Java class org.chromium.ui.resources.LayoutResource of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='LayoutResource']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/LayoutResource", DoNotGenerateAcw=true)]
	public class LayoutResource : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/LayoutResource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LayoutResource); }
		}

		protected LayoutResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
