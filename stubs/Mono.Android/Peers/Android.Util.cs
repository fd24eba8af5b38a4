// Stands in for Mono.Android's Android.Util types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject
	{
	}

	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object
	{
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/util/SparseArray", DoNotGenerateAcw = true)]
	public class SparseArray : Java.Lang.Object
	{
		protected SparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
