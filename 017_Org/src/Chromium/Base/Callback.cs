// Binds the Java class org.chromium.base.Callback of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='Callback']"
	[global::Android.Runtime.Register ("org/chromium/base/Callback", DoNotGenerateAcw=true)]
	public class Callback : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/Callback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Callback); }
		}

		protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
