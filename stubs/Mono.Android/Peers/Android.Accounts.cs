// Stands in for Mono.Android's Android.Accounts types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Accounts
{
	[Register ("android/accounts/Account", DoNotGenerateAcw = true)]
	public class Account : Java.Lang.Object
	{
		protected Account (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/accounts/AccountManager", DoNotGenerateAcw = true)]
	public class AccountManager : Java.Lang.Object
	{
		protected AccountManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/accounts/AccountManagerFuture", "", "Android.Accounts.IAccountManagerFutureInvoker")]
	public interface IAccountManagerFuture : IJavaObject
	{
	}

	[Register ("android/accounts/AccountManagerCallback", "", "Android.Accounts.IAccountManagerCallbackInvoker")]
	public interface IAccountManagerCallback : IJavaObject
	{
		void Run (IAccountManagerFuture future);
	}
}
