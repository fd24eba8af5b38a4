// Stands in for Mono.Android's Android.Views types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object
	{
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public class MotionEvent : Java.Lang.Object
	{
		protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object
	{
		protected Surface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public interface IMenu : IJavaObject
	{
	}

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public interface IMenuItem : IJavaObject
	{
	}
}
