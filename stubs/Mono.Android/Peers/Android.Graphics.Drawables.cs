// Stands in for Mono.Android's Android.Graphics.Drawables types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
