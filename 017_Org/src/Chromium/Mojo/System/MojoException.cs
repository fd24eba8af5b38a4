// Binds the Java class org.chromium.mojo.system.MojoException of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='MojoException']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/MojoException", DoNotGenerateAcw=true)]
	public class MojoException : global::Java.Lang.RuntimeException {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/system/MojoException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MojoException); }
		}

		protected MojoException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
