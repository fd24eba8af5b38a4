// Stands in for Mono.Android's Java.Lang.Ref types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Lang.Ref
{
	[Register ("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
	public class WeakReference : Java.Lang.Object
	{
		protected WeakReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
