/*
 * Binds a Java HTTP auth request with a read-only IsFirstAttempt flag and two void answers, Cancel
 * and Proceed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core
{
	[Register("org/xwalk/core/XWalkHttpAuth", "", "Org.Xwalk.Core.IXWalkHttpAuthInvoker")]
	public interface IXWalkHttpAuth : IJavaObject, IDisposable
	{
		bool IsFirstAttempt {
			[Register ("isFirstAttempt", "()Z", "GetIsFirstAttemptHandler:Org.Xwalk.Core.IXWalkHttpAuthInvoker, XwalkBindings")] get;
		}
		[Register ("cancel", "()V", "GetCancelHandler:Org.Xwalk.Core.IXWalkHttpAuthInvoker, XwalkBindings")] 
		void Cancel ();

		/// <summary>
		/// (Ljava/lang/String;Ljava/lang/String;)V means two Java strings, taken in order p0 then
		/// p1, and no result.
		/// </summary>
		[Register ("proceed", "(Ljava/lang/String;Ljava/lang/String;)V", "GetProceed_Ljava_lang_String_Ljava_lang_String_Handler:Org.Xwalk.Core.IXWalkHttpAuthInvoker, XwalkBindings")] 
		void Proceed (string p0, string p1);

	}
}
