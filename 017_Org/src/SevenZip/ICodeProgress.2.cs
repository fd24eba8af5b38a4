/*
 * Binds a Java progress callback whose SetProgress takes two Java longs (JJ), passed as C# long
 * values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SevenZip
{
	[Register("SevenZip/ICodeProgress", "", "SevenZip.ICodeProgressInvoker")]
	public partial interface ICodeProgress : IJavaObject, IDisposable
	{

		[Register ("SetProgress", "(JJ)V", "GetSetProgress_JJHandler:SevenZip.ICodeProgressInvoker, XwalkBindings")] 
		void SetProgress (long p0, long p1);

	}
}
