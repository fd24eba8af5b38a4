// Stands in for Mono.Android's Java.Security.Cert types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public class X509Certificate : Java.Lang.Object
	{
		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
