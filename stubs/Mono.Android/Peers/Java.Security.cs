// Stands in for Mono.Android's Java.Security types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Security
{
	[Register ("java/security/Principal", "", "Java.Security.IPrincipalInvoker")]
	public interface IPrincipal : IJavaObject
	{
	}

	[Register ("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
	public interface IPrivateKey : IJavaObject
	{
	}
}
