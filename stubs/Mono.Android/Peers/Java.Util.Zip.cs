// Stands in for Mono.Android's Java.Util.Zip types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Util.Zip
{
	[Register ("java/util/zip/ZipFile", DoNotGenerateAcw = true)]
	public class ZipFile : Java.Lang.Object
	{
		protected ZipFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
