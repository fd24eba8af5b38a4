// Stands in for Mono.Android's Java.Util types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public class Locale : Java.Lang.Object
	{
		protected Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/List", "", "Java.Util.IListInvoker")]
	public interface IList : IJavaObject
	{
	}
}
