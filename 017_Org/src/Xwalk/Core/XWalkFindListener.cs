// Binds the Java class org.xwalk.core.XWalkFindListener of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkFindListener']"
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkFindListener", DoNotGenerateAcw=true)]
	public class XWalkFindListener : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkFindListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkFindListener); }
		}

		protected XWalkFindListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
