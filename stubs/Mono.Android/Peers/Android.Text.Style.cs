// Stands in for Mono.Android's Android.Text.Style types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public class CharacterStyle : Java.Lang.Object
	{
		protected CharacterStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
