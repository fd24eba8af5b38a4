// Binds the Java class org.chromium.content.common.SurfaceWrapper of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.common']/class[@name='SurfaceWrapper']"
	[global::Android.Runtime.Register ("org/chromium/content/common/SurfaceWrapper", DoNotGenerateAcw=true)]
	public class SurfaceWrapper : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/common/SurfaceWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SurfaceWrapper); }
		}

		protected SurfaceWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
