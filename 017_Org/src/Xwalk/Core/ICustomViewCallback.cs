/*
 * Binds a Java callback with one void, argument-free method, OnCustomViewHidden, matched to the
 * Java onCustomViewHidden()V.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core
{
	[Register("org/xwalk/core/CustomViewCallback", "", "Org.Xwalk.Core.ICustomViewCallbackInvoker")]
	public interface ICustomViewCallback : IJavaObject, IDisposable
	{

		[Register ("onCustomViewHidden", "()V", "GetOnCustomViewHiddenHandler:Org.Xwalk.Core.ICustomViewCallbackInvoker, XwalkBindings")] 
		void OnCustomViewHidden ();

	}
}
