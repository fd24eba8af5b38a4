// Binds the Java class org.chromium.content.browser.FileDescriptorInfo of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='FileDescriptorInfo']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/FileDescriptorInfo", DoNotGenerateAcw=true)]
	public class FileDescriptorInfo : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/FileDescriptorInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDescriptorInfo); }
		}

		protected FileDescriptorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
