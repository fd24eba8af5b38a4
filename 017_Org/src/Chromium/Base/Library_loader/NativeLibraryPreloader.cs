// Binds the Java class org.chromium.base.library_loader.NativeLibraryPreloader of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Base.Library_loader {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='NativeLibraryPreloader']"
	[global::Android.Runtime.Register ("org/chromium/base/library_loader/NativeLibraryPreloader", DoNotGenerateAcw=true)]
	public class NativeLibraryPreloader : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/library_loader/NativeLibraryPreloader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeLibraryPreloader); }
		}

		protected NativeLibraryPreloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
