// Binds the Java class org.chromium.mojo.bindings.InterfaceRequest of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='InterfaceRequest']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/InterfaceRequest", DoNotGenerateAcw=true)]
	public class InterfaceRequest : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/InterfaceRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InterfaceRequest); }
		}

		protected InterfaceRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
