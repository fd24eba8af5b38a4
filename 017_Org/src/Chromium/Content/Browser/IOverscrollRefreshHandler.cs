/*
 * Declares the Java interface OverscrollRefreshHandler. Four of its methods are void; they take a
 * float, a boolean, nothing and a boolean. Start alone returns a Java boolean.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='OverscrollRefreshHandler']"
    [Register ("org/chromium/content/browser/OverscrollRefreshHandler", "", "Org.Chromium.Content.Browser.IOverscrollRefreshHandlerInvoker")]
    public interface IOverscrollRefreshHandler : IJavaObject {

        /// <summary>
        /// Signature (F)V: a single float passes through unchanged, with no range enforced here.
        /// </summary>
        [Register ("pull", "(F)V", "GetPull_FHandler:Org.Chromium.Content.Browser.IOverscrollRefreshHandlerInvoker, XwalkBindings")]
        void Pull (float p0);

        [Register ("release", "(Z)V", "GetRelease_ZHandler:Org.Chromium.Content.Browser.IOverscrollRefreshHandlerInvoker, XwalkBindings")]
        void Release (bool p0);

        [Register ("reset", "()V", "GetResetHandler:Org.Chromium.Content.Browser.IOverscrollRefreshHandlerInvoker, XwalkBindings")]
        void Reset ();

        [Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:Org.Chromium.Content.Browser.IOverscrollRefreshHandlerInvoker, XwalkBindings")]
        void SetEnabled (bool p0);

        /// <summary>
        /// This is the only member here with a result. The ()Z signature means the boolean comes
        /// back from Java, or from a managed implementation to its Java caller.
        /// </summary>
        [Register ("start", "()Z", "GetStartHandler:Org.Chromium.Content.Browser.IOverscrollRefreshHandlerInvoker, XwalkBindings")]
        bool Start ();
    }
}
