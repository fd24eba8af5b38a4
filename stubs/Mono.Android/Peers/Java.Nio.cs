// Stands in for Mono.Android's Java.Nio types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public class ByteBuffer : Java.Lang.Object
	{
		protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
