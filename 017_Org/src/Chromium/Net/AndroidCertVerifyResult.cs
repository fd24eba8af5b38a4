// Binds the Java class org.chromium.net.AndroidCertVerifyResult of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.net']/class[@name='AndroidCertVerifyResult']"
	[global::Android.Runtime.Register ("org/chromium/net/AndroidCertVerifyResult", DoNotGenerateAcw=true)]
	public class AndroidCertVerifyResult : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/net/AndroidCertVerifyResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndroidCertVerifyResult); }
		}

		protected AndroidCertVerifyResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
