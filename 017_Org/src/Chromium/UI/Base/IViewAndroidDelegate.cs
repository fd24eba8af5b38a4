/*
 * Binds a Java delegate that hands out an Android View through AcquireAnchorView, takes one back
 * through ReleaseAnchorView, and positions one with SetAnchorViewPosition.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Base
{
	[Register("org/chromium/ui/base/ViewAndroidDelegate", "", "Org.Chromium.UI.Base.IViewAndroidDelegateInvoker")]
	public interface IViewAndroidDelegate : IJavaObject, IDisposable
	{

		[Register ("acquireAnchorView", "()Landroid/view/View;", "GetAcquireAnchorViewHandler:Org.Chromium.UI.Base.IViewAndroidDelegateInvoker, XwalkBindings")] 
		global::Android.Views.View AcquireAnchorView ();

		[Register ("releaseAnchorView", "(Landroid/view/View;)V", "GetReleaseAnchorView_Landroid_view_View_Handler:Org.Chromium.UI.Base.IViewAndroidDelegateInvoker, XwalkBindings")] 
		void ReleaseAnchorView (global::Android.Views.View p0);

		/// <summary>
		/// FFFF in the JNI signature makes the four arguments after the View Java floats, passed in
		/// order p1 to p4.
		/// </summary>
		[Register ("setAnchorViewPosition", "(Landroid/view/View;FFFF)V", "GetSetAnchorViewPosition_Landroid_view_View_FFFFHandler:Org.Chromium.UI.Base.IViewAndroidDelegateInvoker, XwalkBindings")] 
		void SetAnchorViewPosition (global::Android.Views.View p0, float p1, float p2, float p3, float p4);

	}
}
