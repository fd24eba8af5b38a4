/*
 * Binds the Java class org.chromium.ui.base.TouchDevice with no callable members. Managed code can
 * only wrap an existing Java instance through the protected handle constructor, and the class
 * reference is looked up once and cached.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Base
{
	[Register ("org/chromium/ui/base/TouchDevice", DoNotGenerateAcw = true)]
	public class TouchDevice : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/base/TouchDevice", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TouchDevice); }
		}

		protected TouchDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
