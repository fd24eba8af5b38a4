// Stands in for Mono.Android's Android.Graphics types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public class ColorFilter : Java.Lang.Object
	{
		protected ColorFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object
	{
		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public class SurfaceTexture : Java.Lang.Object
	{
		protected SurfaceTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
