// Stands in for Mono.Android's Android.Preferences types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public partial class PreferenceManager : Java.Lang.Object
	{
		protected PreferenceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
