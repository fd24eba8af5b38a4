// Stands in for Mono.Android's Javax.Crypto types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Javax.Crypto
{
	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public class Cipher : Java.Lang.Object
	{
		protected Cipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
