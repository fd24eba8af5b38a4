// Binds the Java class org.chromium.mojo.bindings.Message of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='Message']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Message", DoNotGenerateAcw=true)]
	public class Message : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Message", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Message); }
		}

		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
