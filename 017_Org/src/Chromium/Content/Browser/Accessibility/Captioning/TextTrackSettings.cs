// Binds the Java class org.chromium.content.browser.accessibility.captioning.TextTrackSettings of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='TextTrackSettings']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/TextTrackSettings", DoNotGenerateAcw=true)]
	public class TextTrackSettings : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/TextTrackSettings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextTrackSettings); }
		}

		protected TextTrackSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
