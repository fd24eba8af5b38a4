/*
 * Declares the Java interface SelectPopup, with a Hide taking one boolean and a Show taking none.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='SelectPopup']"
    [Register ("org/chromium/content/browser/input/SelectPopup", "", "Org.Chromium.Content.Browser.Input.ISelectPopupInvoker")]
    public interface ISelectPopup : IJavaObject {

        /// <summary>
        /// Unlike PastePopupMenu.Hide, this Hide takes a boolean, signature (Z)V.
        /// </summary>
        [Register ("hide", "(Z)V", "GetHide_ZHandler:Org.Chromium.Content.Browser.Input.ISelectPopupInvoker, XwalkBindings")]
        void Hide (bool p0);

        [Register ("show", "()V", "GetShowHandler:Org.Chromium.Content.Browser.Input.ISelectPopupInvoker, XwalkBindings")]
        void Show ();
    }
}
