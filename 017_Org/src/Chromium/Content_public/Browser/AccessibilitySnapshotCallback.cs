// Binds the Java class org.chromium.content_public.browser.AccessibilitySnapshotCallback of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='AccessibilitySnapshotCallback']"
	[global::Android.Runtime.Register ("org/chromium/content_public/browser/AccessibilitySnapshotCallback", DoNotGenerateAcw=true)]
	public class AccessibilitySnapshotCallback : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content_public/browser/AccessibilitySnapshotCallback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AccessibilitySnapshotCallback); }
		}

		protected AccessibilitySnapshotCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
