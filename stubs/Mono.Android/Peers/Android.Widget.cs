// Stands in for Mono.Android's Android.Widget types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : Java.Lang.Object
	{
		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ListPopupWindow", DoNotGenerateAcw = true)]
	public class ListPopupWindow : Java.Lang.Object
	{
		protected ListPopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
