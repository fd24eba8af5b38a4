// Binds the Java class org.chromium.content.browser.input.SelectPopupItem of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='SelectPopupItem']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/input/SelectPopupItem", DoNotGenerateAcw=true)]
	public class SelectPopupItem : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/SelectPopupItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SelectPopupItem); }
		}

		protected SelectPopupItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
