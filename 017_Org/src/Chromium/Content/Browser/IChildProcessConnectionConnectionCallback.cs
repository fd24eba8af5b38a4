/*
 * Declares the one-method callback that SetupConnection accepts, whose OnConnected receives a
 * single Java int and returns nothing.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ChildProcessConnection.ConnectionCallback']"
    [Register ("org/chromium/content/browser/ChildProcessConnection$ConnectionCallback", "", "Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallbackInvoker")]
    public interface IChildProcessConnectionConnectionCallback : IJavaObject {

        [Register ("onConnected", "(I)V", "GetOnConnected_IHandler:Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallbackInvoker, XwalkBindings")]
        void OnConnected (int p0);
    }
}
