// Stands in for Mono.Android's Java.Nio.Channels types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Nio.Channels
{
	[Register ("java/nio/channels/FileChannel", DoNotGenerateAcw = true)]
	public class FileChannel : Java.Lang.Object
	{
		protected FileChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
