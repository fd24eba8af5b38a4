// Binds the Java interface org.chromium.content.browser.BindingManager of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='BindingManager']"
	[Register ("org/chromium/content/browser/BindingManager", "", "Org.Chromium.Content.Browser.IBindingManagerInvoker")]
	public partial interface IBindingManager : IJavaObject {

		/// <summary>
		/// Each Register attribute gives the Java method name, its JNI signature and the handler
		/// method with the type and assembly, XwalkBindings, to find it in; here
		/// (ILorg/chromium/content/browser/ChildProcessConnection;)V means an int and a connection
		/// argument with a void result.
		/// </summary>
		[Register ("addNewConnection", "(ILorg/chromium/content/browser/ChildProcessConnection;)V", "GetAddNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_Handler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void AddNewConnection (int p0, global::Org.Chromium.Content.Browser.IChildProcessConnection p1);

		[Register ("clearConnection", "(I)V", "GetClearConnection_IHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void ClearConnection (int p0);

		[Register ("determinedVisibility", "(I)V", "GetDeterminedVisibility_IHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void DeterminedVisibility (int p0);

		/// <summary>
		/// In (I)Z the Z return code maps the Java boolean to the C# bool result.
		/// </summary>
		[Register ("isOomProtected", "(I)Z", "GetIsOomProtected_IHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		bool IsOomProtected (int p0);

		/// <summary>
		/// ()V marks a method with no arguments and no result, as with the foreground and
		/// background calls and ReleaseAllModerateBindings.
		/// </summary>
		[Register ("onBroughtToForeground", "()V", "GetOnBroughtToForegroundHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void OnBroughtToForeground ();

		[Register ("onSentToBackground", "()V", "GetOnSentToBackgroundHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void OnSentToBackground ();

		[Register ("releaseAllModerateBindings", "()V", "GetReleaseAllModerateBindingsHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void ReleaseAllModerateBindings ();

		/// <summary>
		/// (IZ)V takes an int then a boolean, matching p0 and p1; the signature order must match
		/// the C# parameter order.
		/// </summary>
		[Register ("setInForeground", "(IZ)V", "GetSetInForeground_IZHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void SetInForeground (int p0, bool p1);

		/// <summary>
		/// Landroid/content/Context; is the Java type bound to Android.Content.Context, and an int
		/// and a boolean follow it.
		/// </summary>
		[Register ("startModerateBindingManagement", "(Landroid/content/Context;IZ)V", "GetStartModerateBindingManagement_Landroid_content_Context_IZHandler:Org.Chromium.Content.Browser.IBindingManagerInvoker, XwalkBindings")]
		void StartModerateBindingManagement (global::Android.Content.Context p0, int p1, bool p2);
	}
}
