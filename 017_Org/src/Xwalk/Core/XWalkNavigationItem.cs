// Binds the Java class org.xwalk.core.XWalkNavigationItem of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationItem']"
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkNavigationItem", DoNotGenerateAcw=true)]
	public class XWalkNavigationItem : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkNavigationItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkNavigationItem); }
		}

		protected XWalkNavigationItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
