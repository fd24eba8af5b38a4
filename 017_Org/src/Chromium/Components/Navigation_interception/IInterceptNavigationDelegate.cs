// Binds the Java interface org.chromium.components.navigation_interception.InterceptNavigationDelegate of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Components.Navigation_interception {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.components.navigation_interception']/interface[@name='InterceptNavigationDelegate']"
	[Register ("org/chromium/components/navigation_interception/InterceptNavigationDelegate", "", "Org.Chromium.Components.Navigation_interception.IInterceptNavigationDelegateInvoker")]
	public partial interface IInterceptNavigationDelegate : IJavaObject {

		[Register ("shouldIgnoreNavigation", "(Lorg/chromium/components/navigation_interception/NavigationParams;)Z", "GetShouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_Handler:Org.Chromium.Components.Navigation_interception.IInterceptNavigationDelegateInvoker, XwalkBindings")]
		bool ShouldIgnoreNavigation (global::Org.Chromium.Components.Navigation_interception.NavigationParams p0);
	}
}
