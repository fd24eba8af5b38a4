// Binds the Java class org.chromium.base.ObserverList of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='ObserverList']"
	[global::Android.Runtime.Register ("org/chromium/base/ObserverList", DoNotGenerateAcw=true)]
	public class ObserverList : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/ObserverList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ObserverList); }
		}

		protected ObserverList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.base']/interface[@name='ObserverList.RewindableIterator']"
		[Register ("org/chromium/base/ObserverList$RewindableIterator", DoNotGenerateAcw=true)]
		public partial interface IRewindableIterator : IJavaObject {
		}
	}
}
