// Stands in for Mono.Android's Java.Util.RegularExpression types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Util.RegularExpression
{
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public class Pattern : Java.Lang.Object
	{
		protected Pattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
