// Stands in for Mono.Android's Android.OS types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		/// <summary>
		/// Only the JNI handle constructor exists here, so no Handler can be made from C#;
		/// Mono.Android's Handler also has public constructors such as Handler() and
		/// Handler(Looper).
		/// </summary>
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// Declares no members, unlike Mono.Android's IBinder, which has Transact and others.
	/// </summary>
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject
	{
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder
	{
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public class Looper : Java.Lang.Object
	{
		protected Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public class Message : Java.Lang.Object
	{
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public class Parcel : Java.Lang.Object
	{
		protected Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/ResultReceiver", DoNotGenerateAcw = true)]
	public class ResultReceiver : Java.Lang.Object
	{
		protected ResultReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/StatFs", DoNotGenerateAcw = true)]
	public class StatFs : Java.Lang.Object
	{
		protected StatFs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Vibrator", DoNotGenerateAcw = true)]
	public class Vibrator : Java.Lang.Object
	{
		protected Vibrator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
