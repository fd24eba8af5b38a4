// Stands in for Mono.Android's Java.Text types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Text
{
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public class DateFormat : Java.Lang.Object
	{
		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
