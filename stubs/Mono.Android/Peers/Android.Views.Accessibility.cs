// Stands in for Mono.Android's Android.Views.Accessibility types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Views.Accessibility
{
	[Register ("android/view/accessibility/AccessibilityEvent", DoNotGenerateAcw = true)]
	public class AccessibilityEvent : Java.Lang.Object
	{
		protected AccessibilityEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/accessibility/AccessibilityNodeInfo", DoNotGenerateAcw = true)]
	public class AccessibilityNodeInfo : Java.Lang.Object
	{
		protected AccessibilityNodeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
