/*
 * Declares the Java interface PastePopupMenu, with a read-only IsShowing boolean, a no-argument
 * Hide and a Show taking two ints.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='PastePopupMenu']"
    [Register ("org/chromium/content/browser/input/PastePopupMenu", "", "Org.Chromium.Content.Browser.Input.IPastePopupMenuInvoker")]
    public interface IPastePopupMenu : IJavaObject {

        bool IsShowing {
            [Register ("isShowing", "()Z", "GetIsShowingHandler:Org.Chromium.Content.Browser.Input.IPastePopupMenuInvoker, XwalkBindings")] get;
        }

        [Register ("hide", "()V", "GetHideHandler:Org.Chromium.Content.Browser.Input.IPastePopupMenuInvoker, XwalkBindings")]
        void Hide ();

        /// <summary>
        /// Signature (II)V: two ints, with nothing returned.
        /// </summary>
        [Register ("show", "(II)V", "GetShow_IIHandler:Org.Chromium.Content.Browser.Input.IPastePopupMenuInvoker, XwalkBindings")]
        void Show (int p0, int p1);
    }
}
