/*
 * Declares the callback interface whose single method receives the IChildProcessConnection object
 * involved, so one listener can tell several connections apart.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ChildProcessConnection.DeathCallback']"
    [Register ("org/chromium/content/browser/ChildProcessConnection$DeathCallback", "", "Org.Chromium.Content.Browser.IChildProcessConnectionDeathCallbackInvoker")]
    public interface IChildProcessConnectionDeathCallback : IJavaObject {

        /// <summary>
        /// The argument is the interface from IChildProcessConnection.cs, so it can be queried, for
        /// example for Pid, inside the callback.
        /// </summary>
        [Register ("onChildProcessDied", "(Lorg/chromium/content/browser/ChildProcessConnection;)V", "GetOnChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_Handler:Org.Chromium.Content.Browser.IChildProcessConnectionDeathCallbackInvoker, XwalkBindings")]
        void OnChildProcessDied (global::Org.Chromium.Content.Browser.IChildProcessConnection p0);
    }
}
