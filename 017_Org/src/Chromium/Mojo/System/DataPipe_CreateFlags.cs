// Binds the Java class org.chromium.mojo.system.DataPipe.CreateFlags of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateFlags']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/DataPipe$CreateFlags", DoNotGenerateAcw=true)]
	public class DataPipeCreateFlags : global::Org.Chromium.Mojo.System.Flags {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/system/DataPipe$CreateFlags", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataPipeCreateFlags); }
		}

		protected DataPipeCreateFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
