// Stands in for Mono.Android's Javax.Security.Auth.Callback types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Javax.Security.Auth.Callback
{
	[Register ("javax/security/auth/callback/CallbackHandler", "", "Javax.Security.Auth.Callback.ICallbackHandlerInvoker")]
	public interface ICallbackHandler : IJavaObject
	{
	}
}
