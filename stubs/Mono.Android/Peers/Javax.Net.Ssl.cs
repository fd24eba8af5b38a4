// Stands in for Mono.Android's Javax.Net.Ssl types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLContext", DoNotGenerateAcw = true)]
	public class SSLContext : Java.Lang.Object
	{
		protected SSLContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
