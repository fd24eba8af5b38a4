// Stands in for Mono.Android's Java.Util.Concurrent.Locks types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Locks
{
	[Register ("java/util/concurrent/locks/ReentrantLock", DoNotGenerateAcw = true)]
	public class ReentrantLock : Java.Lang.Object
	{
		protected ReentrantLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
