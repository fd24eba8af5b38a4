/*
 * Binds a Java JavaScript result object with three void answers: Cancel, Confirm and
 * ConfirmWithResult.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core
{
	[Register("org/xwalk/core/XWalkJavascriptResult", "", "Org.Xwalk.Core.IXWalkJavascriptResultInvoker")]
	public interface IXWalkJavascriptResult : IJavaObject, IDisposable
	{

		[Register ("cancel", "()V", "GetCancelHandler:Org.Xwalk.Core.IXWalkJavascriptResultInvoker, XwalkBindings")] 
		void Cancel ();

		[Register ("confirm", "()V", "GetConfirmHandler:Org.Xwalk.Core.IXWalkJavascriptResultInvoker, XwalkBindings")] 
		void Confirm ();

		/// <summary>
		/// Unlike Confirm, this carries one Java String along with the confirmation.
		/// </summary>
		[Register ("confirmWithResult", "(Ljava/lang/String;)V", "GetConfirmWithResult_Ljava_lang_String_Handler:Org.Xwalk.Core.IXWalkJavascriptResultInvoker, XwalkBindings")] 
		void ConfirmWithResult (string p0);

	}
}
