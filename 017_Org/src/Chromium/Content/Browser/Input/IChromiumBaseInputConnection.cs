/*
 * Declares the Java interface ChromiumBaseInputConnection. It extends Android's IInputConnection,
 * so implementers also carry every standard input-connection method. It adds a Handler getter and
 * five methods whose names end in OnUiThread.
 */
using System;
using Android.Runtime;
using Android.Views.InputMethods;

namespace Org.Chromium.Content.Browser.Input {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='ChromiumBaseInputConnection']"
    [Register ("org/chromium/content/browser/input/ChromiumBaseInputConnection", "", "Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionInvoker")]
    public interface IChromiumBaseInputConnection : global::Android.Views.InputMethods.IInputConnection, IJavaObject {

        /// <summary>
        /// Returns an android.os.Handler; the factory interface declares a getter of the same name
        /// and signature.
        /// </summary>
        global::Android.OS.Handler Handler {
            [Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionInvoker, XwalkBindings")] get;
        }

        [Register ("moveCursorToSelectionEndOnUiThread", "()V", "GetMoveCursorToSelectionEndOnUiThreadHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionInvoker, XwalkBindings")]
        void MoveCursorToSelectionEndOnUiThread ();

        [Register ("onRestartInputOnUiThread", "()V", "GetOnRestartInputOnUiThreadHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionInvoker, XwalkBindings")]
        void OnRestartInputOnUiThread ();

        /// <summary>
        /// Signature (Landroid/view/KeyEvent;)Z: takes a KeyEvent and returns a boolean.
        /// </summary>
        [Register ("sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z", "GetSendKeyEventOnUiThread_Landroid_view_KeyEvent_Handler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionInvoker, XwalkBindings")]
        bool SendKeyEventOnUiThread (global::Android.Views.KeyEvent p0);

        [Register ("unblockOnUiThread", "()V", "GetUnblockOnUiThreadHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionInvoker, XwalkBindings")]
        void UnblockOnUiThread ();

        /// <summary>
        /// Signature (Ljava/lang/String;IIIIZZ)V: a string, four ints, then two booleans, in
        /// exactly that order.
        /// </summary>
        [Register ("updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V", "GetUpdateStateOnUiThread_Ljava_lang_String_IIIIZZHandler:Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnectionInvoker, XwalkBindings")]
        void UpdateStateOnUiThread (string p0, int p1, int p2, int p3, int p4, bool p5, bool p6);
    }
}
