// Stands in for Mono.Android's Javax.Security.Cert types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Javax.Security.Cert
{
	[Register ("javax/security/cert/Certificate", DoNotGenerateAcw = true)]
	public class Certificate : Java.Lang.Object
	{
		protected Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
