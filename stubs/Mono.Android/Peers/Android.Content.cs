// Stands in for Mono.Android's Android.Content types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object
	{
		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object
	{
		protected IntentFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject
	{
	}

	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick (IDialogInterface dialog, int which);
	}
}
