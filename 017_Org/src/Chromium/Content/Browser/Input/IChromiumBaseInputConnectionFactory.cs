/*
 * Declares the Java interface ChromiumBaseInputConnection.Factory. InitializeAndGet takes a View,
 * an ImeAdapter, four ints and an EditorInfo, and returns an IChromiumBaseInputConnection. The
 * other methods are void notifications: attached, detached, and two focus changes carrying a
 * boolean. The factory also exposes its own Handler getter, mirroring the one on the connection it
 * returns.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='ChromiumBaseInputConnection.Factory']"
    [Register ("org/chromium/content/browser/input/ChromiumBaseInputConnection$Factory", "", "Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionFactoryInvoker")]
    public interface IChromiumBaseInputConnectionFactory : IJavaObject {

        global::Android.OS.Handler Handler {
            [Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionFactoryInvoker, XwalkBindings")] get;
        }

        /// <summary>
        /// The return type is the interface from IChromiumBaseInputConnection.cs. A null from Java
        /// arrives as a null reference, so callers have to check it. The four ints sit between
        /// ImeAdapter and EditorInfo in the JNI signature and must stay in that order.
        /// </summary>
        [Register ("initializeAndGet", "(Landroid/view/View;Lorg/chromium/content/browser/input/ImeAdapter;IIIILandroid/view/inputmethod/EditorInfo;)Lorg/chromium/content/browser/input/ChromiumBaseInputConnection;", "GetInitializeAndGet_Landroid_view_View_Lorg_chromium_content_browser_input_ImeAdapter_IIIILandroid_view_inputmethod_EditorInfo_Handler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionFactoryInvoker, XwalkBindings")]
        global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection InitializeAndGet (global::Android.Views.View p0, global::Org.Chromium.Content.Browser.Input.ImeAdapter p1, int p2, int p3, int p4, int p5, global::Android.Views.InputMethods.EditorInfo p6);

        [Register ("onViewAttachedToWindow", "()V", "GetOnViewAttachedToWindowHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionFactoryInvoker, XwalkBindings")]
        void OnViewAttachedToWindow ();

        [Register ("onViewDetachedFromWindow", "()V", "GetOnViewDetachedFromWindowHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionFactoryInvoker, XwalkBindings")]
        void OnViewDetachedFromWindow ();

        /// <summary>
        /// Signature (Z)V, like OnWindowFocusChanged; the two differ only by Java method name.
        /// </summary>
        [Register ("onViewFocusChanged", "(Z)V", "GetOnViewFocusChanged_ZHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionFactoryInvoker, XwalkBindings")]
        void OnViewFocusChanged (bool p0);

        [Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionFactoryInvoker, XwalkBindings")]
        void OnWindowFocusChanged (bool p0);
    }
}
