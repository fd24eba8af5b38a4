// Stands in for Mono.Android's Java.Util.Concurrent types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/FutureTask", DoNotGenerateAcw = true)]
	public class FutureTask : Java.Lang.Object
	{
		protected FutureTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/concurrent/Callable", "", "Java.Util.Concurrent.ICallableInvoker")]
	public interface ICallable : IJavaObject
	{
	}

	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public class TimeUnit : Java.Lang.Enum
	{
		protected TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
