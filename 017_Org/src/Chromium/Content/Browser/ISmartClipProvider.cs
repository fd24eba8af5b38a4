/*
 * Declares the Java interface SmartClipProvider, which has one method taking four ints and one
 * taking an Android.OS.Handler. Neither returns a value, so any result has to travel through
 * something outside these calls.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='SmartClipProvider']"
    [Register ("org/chromium/content/browser/SmartClipProvider", "", "Org.Chromium.Content.Browser.ISmartClipProviderInvoker")]
    public interface ISmartClipProvider : IJavaObject {

        /// <summary>
        /// Signature (IIII)V: four ints in p0 to p3 order, with nothing returned.
        /// </summary>
        [Register ("extractSmartClipData", "(IIII)V", "GetExtractSmartClipData_IIIIHandler:Org.Chromium.Content.Browser.ISmartClipProviderInvoker, XwalkBindings")]
        void ExtractSmartClipData (int p0, int p1, int p2, int p3);

        /// <summary>
        /// Takes an android.os.Handler, which posts to whichever Looper it was built on.
        /// </summary>
        [Register ("setSmartClipResultHandler", "(Landroid/os/Handler;)V", "GetSetSmartClipResultHandler_Landroid_os_Handler_Handler:Org.Chromium.Content.Browser.ISmartClipProviderInvoker, XwalkBindings")]
        void SetSmartClipResultHandler (global::Android.OS.Handler p0);
    }
}
