// Stands in for Mono.Android's Android.Content.Res types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		protected ColorStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object
	{
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
