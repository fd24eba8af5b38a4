// Binds the Java class org.xwalk.core.extension.BindingObject of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='BindingObject']"
	[global::Android.Runtime.Register ("org/xwalk/core/extension/BindingObject", DoNotGenerateAcw=true)]
	public class BindingObject : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/BindingObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BindingObject); }
		}

		protected BindingObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
