/*
 * Declares the Java interface PositionObserver. Two int getters are paired with listener
 * management: add, remove and clear. Listeners are of the type in IPositionObserverListener.cs,
 * whose OnPositionChanged receives two ints. The getters and the listener callback both deal in
 * int coordinates, so values read here and values delivered to listeners share one type.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='PositionObserver']"
    [Register ("org/chromium/content/browser/PositionObserver", "", "Org.Chromium.Content.Browser.IPositionObserverInvoker")]
    public interface IPositionObserver : IJavaObject {

        /// <summary>
        /// Read-only; maps the Java getter ()I.
        /// </summary>
        int PositionX {
            [Register ("getPositionX", "()I", "GetGetPositionXHandler:Org.Chromium.Content.Browser.IPositionObserverInvoker, XwalkBindings")] get;
        }

        int PositionY {
            [Register ("getPositionY", "()I", "GetGetPositionYHandler:Org.Chromium.Content.Browser.IPositionObserverInvoker, XwalkBindings")] get;
        }

        [Register ("addListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V", "GetAddListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler:Org.Chromium.Content.Browser.IPositionObserverInvoker, XwalkBindings")]
        void AddListener (global::Org.Chromium.Content.Browser.IPositionObserverListener p0);

        /// <summary>
        /// Takes no argument, unlike AddListener and RemoveListener.
        /// </summary>
        [Register ("clearListener", "()V", "GetClearListenerHandler:Org.Chromium.Content.Browser.IPositionObserverInvoker, XwalkBindings")]
        void ClearListener ();

        /// <summary>
        /// Takes the same listener type as AddListener; the result for an unregistered listener is
        /// decided on the Java side.
        /// </summary>
        [Register ("removeListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V", "GetRemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler:Org.Chromium.Content.Browser.IPositionObserverInvoker, XwalkBindings")]
        void RemoveListener (global::Org.Chromium.Content.Browser.IPositionObserverListener p0);
    }
}
