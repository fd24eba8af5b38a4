/*
 * Declares the C# view of a Java navigation controller, so managed code can query and drive a
 * page's back/forward history through JNI. The interface's Register attribute binds it to the Java
 * type org/chromium/content_public/browser/NavigationController and names
 * INavigationControllerInvoker as the wrapper for Java instances. Each member's Register gives the
 * Java method name, its JNI signature and a handler name in that invoker. Zero-argument Java
 * methods prefixed get or is appear as read-only properties, and all others stay methods,
 * including the can ones. Extending IJavaObject and IDisposable means each implementation exposes
 * a JNI Handle to its Java object and can be disposed.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']"
	[Register ("org/chromium/content_public/browser/NavigationController", "", "Org.Chromium.Content_public.Browser.INavigationControllerInvoker")]
	public interface INavigationController : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound to isInitialNavigation, whose JNI signature ()Z reads as no arguments and a Java
		/// boolean result, which crosses into C# as bool. The is prefix is dropped to form the
		/// property name, the same rule that turns each get-prefixed zero-argument method below
		/// into a property. Only a getter is declared, so C# callers can read the flag but have no
		/// way to set it through this interface.
		/// </summary>
		bool IsInitialNavigation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='isInitialNavigation' and count(parameter)=0]"
			[Register ("isInitialNavigation", "()Z", "GetIsInitialNavigationHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// Bound to getLastCommittedEntryIndex with signature ()I: no arguments and a 32-bit Java
		/// int, which maps one to one onto C# int, so no widening or narrowing happens on the way
		/// across. The same int type is used for the p0 arguments of GetEntryAtIndex,
		/// GoToNavigationIndex, RemoveEntryAtIndex, CanGoToOffset and GoToOffset. The binding
		/// itself adds no range check on any of these values; whatever bounds apply are enforced by
		/// the Java method that receives them.
		/// </summary>
		int LastCommittedEntryIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='getLastCommittedEntryIndex' and count(parameter)=0]"
			[Register ("getLastCommittedEntryIndex", "()I", "GetGetLastCommittedEntryIndexHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// The descriptor ()Lorg/chromium/content_public/browser/NavigationHistory; means no
		/// arguments and a Java object of that slash-separated class, which surfaces as the
		/// NavigationHistory type declared in this namespace. The property shares its name with its
		/// own type, which C# allows. GetDirectedNavigationHistory returns the same type but has
		/// descriptor (ZI), a boolean followed by an int, so it needs arguments and therefore
		/// remains a method instead of becoming a second property.
		/// </summary>
		NavigationHistory NavigationHistory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='getNavigationHistory' and count(parameter)=0]"
			[Register ("getNavigationHistory", "()Lorg/chromium/content_public/browser/NavigationHistory;", "GetGetNavigationHistoryHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// Bound to getOriginalUrlForVisibleNavigationEntry with signature ()Ljava/lang/String;, so
		/// the Java string result is converted to a C# string on each read. The get prefix is
		/// stripped to form the name, leaving the rest of the Java name intact. Only a getter is
		/// declared, so this value is read-only from C#.
		/// </summary>
		string OriginalUrlForVisibleNavigationEntry {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='getOriginalUrlForVisibleNavigationEntry' and count(parameter)=0]"
			[Register ("getOriginalUrlForVisibleNavigationEntry", "()Ljava/lang/String;", "GetGetOriginalUrlForVisibleNavigationEntryHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// Bound to getPendingEntry, signature
		/// ()Lorg/chromium/content_public/browser/NavigationEntry;, which returns the same
		/// NavigationEntry type that GetEntryAtIndex(int) returns. Because the Java method takes no
		/// index, the binding can expose it as a property; GetEntryAtIndex needs its int argument
		/// and so stays a method. Callers that need to tell the two apart should compare through
		/// the Java objects these return, since nothing in this interface relates one to the other.
		/// </summary>
		NavigationEntry PendingEntry {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='getPendingEntry' and count(parameter)=0]"
			[Register ("getPendingEntry", "()Lorg/chromium/content_public/browser/NavigationEntry;", "GetGetPendingEntryHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
			get;
		}

		/// <summary>
		/// Only the getter side of the flag is a property: getUseDesktopUserAgent has signature
		/// ()Z, but the matching Java setter setUseDesktopUserAgent takes two booleans (descriptor
		/// ZZ), and a C# property setter can carry only one value. Writes therefore go through
		/// SetUseDesktopUserAgent(bool p0, bool p1) while reads use this property, so code that
		/// changes the flag must call the method and supply both arguments.
		/// </summary>
		bool UseDesktopUserAgent {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='getUseDesktopUserAgent' and count(parameter)=0]"
			[Register ("getUseDesktopUserAgent", "()Z", "GetGetUseDesktopUserAgentHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='canCopyStateOver' and count(parameter)=0]"
		[Register ("canCopyStateOver", "()Z", "GetCanCopyStateOverHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		bool CanCopyStateOver ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='canGoBack' and count(parameter)=0]"
		[Register ("canGoBack", "()Z", "GetCanGoBackHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		bool CanGoBack ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='canGoForward' and count(parameter)=0]"
		[Register ("canGoForward", "()Z", "GetCanGoForwardHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		bool CanGoForward ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='canGoToOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canGoToOffset", "(I)Z", "GetCanGoToOffset_IHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		bool CanGoToOffset (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='canPruneAllButLastCommitted' and count(parameter)=0]"
		[Register ("canPruneAllButLastCommitted", "()Z", "GetCanPruneAllButLastCommittedHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		bool CanPruneAllButLastCommitted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='cancelPendingReload' and count(parameter)=0]"
		[Register ("cancelPendingReload", "()V", "GetCancelPendingReloadHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void CancelPendingReload ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='clearHistory' and count(parameter)=0]"
		[Register ("clearHistory", "()V", "GetClearHistoryHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void ClearHistory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='clearSslPreferences' and count(parameter)=0]"
		[Register ("clearSslPreferences", "()V", "GetClearSslPreferencesHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void ClearSslPreferences ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='continuePendingReload' and count(parameter)=0]"
		[Register ("continuePendingReload", "()V", "GetContinuePendingReloadHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void ContinuePendingReload ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='copyStateFrom' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.NavigationController']]"
		[Register ("copyStateFrom", "(Lorg/chromium/content_public/browser/NavigationController;)V", "GetCopyStateFrom_Lorg_chromium_content_public_browser_NavigationController_Handler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void CopyStateFrom (Org.Chromium.Content_public.Browser.INavigationController p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='copyStateFromAndPrune' and count(parameter)=2 and parameter[1][@type='org.chromium.content_public.browser.NavigationController'] and parameter[2][@type='boolean']]"
		[Register ("copyStateFromAndPrune", "(Lorg/chromium/content_public/browser/NavigationController;Z)V", "GetCopyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_ZHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void CopyStateFromAndPrune (Org.Chromium.Content_public.Browser.INavigationController p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='getDirectedNavigationHistory' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("getDirectedNavigationHistory", "(ZI)Lorg/chromium/content_public/browser/NavigationHistory;", "GetGetDirectedNavigationHistory_ZIHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		Org.Chromium.Content_public.Browser.NavigationHistory GetDirectedNavigationHistory (bool p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='getEntryAtIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEntryAtIndex", "(I)Lorg/chromium/content_public/browser/NavigationEntry;", "GetGetEntryAtIndex_IHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		Org.Chromium.Content_public.Browser.NavigationEntry GetEntryAtIndex (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='goBack' and count(parameter)=0]"
		[Register ("goBack", "()V", "GetGoBackHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void GoBack ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='goForward' and count(parameter)=0]"
		[Register ("goForward", "()V", "GetGoForwardHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void GoForward ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='goToNavigationIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("goToNavigationIndex", "(I)V", "GetGoToNavigationIndex_IHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void GoToNavigationIndex (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='goToOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("goToOffset", "(I)V", "GetGoToOffset_IHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void GoToOffset (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='loadIfNecessary' and count(parameter)=0]"
		[Register ("loadIfNecessary", "()V", "GetLoadIfNecessaryHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void LoadIfNecessary ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.LoadUrlParams']]"
		[Register ("loadUrl", "(Lorg/chromium/content_public/browser/LoadUrlParams;)V", "GetLoadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_Handler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void LoadUrl (Org.Chromium.Content_public.Browser.LoadUrlParams p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='reload' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("reload", "(Z)V", "GetReload_ZHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void Reload (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='reloadBypassingCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("reloadBypassingCache", "(Z)V", "GetReloadBypassingCache_ZHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void ReloadBypassingCache (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='reloadDisableLoFi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("reloadDisableLoFi", "(Z)V", "GetReloadDisableLoFi_ZHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void ReloadDisableLoFi (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='reloadToRefreshContent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("reloadToRefreshContent", "(Z)V", "GetReloadToRefreshContent_ZHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void ReloadToRefreshContent (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='removeEntryAtIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeEntryAtIndex", "(I)Z", "GetRemoveEntryAtIndex_IHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		bool RemoveEntryAtIndex (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='requestRestoreLoad' and count(parameter)=0]"
		[Register ("requestRestoreLoad", "()V", "GetRequestRestoreLoadHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void RequestRestoreLoad ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='NavigationController']/method[@name='setUseDesktopUserAgent' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setUseDesktopUserAgent", "(ZZ)V", "GetSetUseDesktopUserAgent_ZZHandler:Org.Chromium.Content_public.Browser.INavigationControllerInvoker, XwalkBindings")]
		void SetUseDesktopUserAgent (bool p0, bool p1);

	}
}
