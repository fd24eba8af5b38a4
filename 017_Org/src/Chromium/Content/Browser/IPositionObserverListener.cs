/*
 * Declares the single-callback listener that PositionObserver's AddListener and RemoveListener
 * accept.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='PositionObserver.Listener']"
    [Register ("org/chromium/content/browser/PositionObserver$Listener", "", "Org.Chromium.Content.Browser.IPositionObserverListenerInvoker")]
    public interface IPositionObserverListener : IJavaObject {

        /// <summary>
        /// Signature (II)V: two ints and no return value.
        /// </summary>
        [Register ("onPositionChanged", "(II)V", "GetOnPositionChanged_IIHandler:Org.Chromium.Content.Browser.IPositionObserverListenerInvoker, XwalkBindings")]
        void OnPositionChanged (int p0, int p1);
    }
}
