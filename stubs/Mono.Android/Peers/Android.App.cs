// Stands in for Mono.Android's Android.App types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public class PendingIntent : Java.Lang.Object
	{
		protected PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
