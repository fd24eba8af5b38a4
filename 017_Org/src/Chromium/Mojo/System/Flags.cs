// Binds the Java class org.chromium.mojo.system.Flags of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='Flags']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/Flags", DoNotGenerateAcw=true)]
	public abstract class Flags : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/system/Flags", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Flags); }
		}

		protected Flags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
