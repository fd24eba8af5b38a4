// Stands in for Mono.Android's Android.Database types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/ContentObserver", DoNotGenerateAcw = true)]
	public class ContentObserver : Java.Lang.Object
	{
		protected ContentObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
