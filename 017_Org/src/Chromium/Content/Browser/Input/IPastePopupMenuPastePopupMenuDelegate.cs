/*
 * Declares the Java interface PastePopupMenu.PastePopupMenuDelegate, with two void, no-argument
 * callbacks. The $ in the registered Java name marks it as nested inside PastePopupMenu.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='PastePopupMenu.PastePopupMenuDelegate']"
    [Register ("org/chromium/content/browser/input/PastePopupMenu$PastePopupMenuDelegate", "", "Org.Chromium.Content.Browser.Input.IPastePopupMenuPastePopupMenuDelegateInvoker")]
    public interface IPastePopupMenuPastePopupMenuDelegate : IJavaObject {

        [Register ("onDismiss", "()V", "GetOnDismissHandler:Org.Chromium.Content.Browser.Input.IPastePopupMenuPastePopupMenuDelegateInvoker, XwalkBindings")]
        void OnDismiss ();

        /// <summary>
        /// Takes nothing and returns nothing, so the delegate itself has to know what to paste and
        /// where.
        /// </summary>
        [Register ("paste", "()V", "GetPasteHandler:Org.Chromium.Content.Browser.Input.IPastePopupMenuPastePopupMenuDelegateInvoker, XwalkBindings")]
        void Paste ();
    }
}
