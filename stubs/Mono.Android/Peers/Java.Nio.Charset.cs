// Stands in for Mono.Android's Java.Nio.Charset types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public class Charset : Java.Lang.Object
	{
		protected Charset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
