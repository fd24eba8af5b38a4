/*
 * Declares the C# side of the Java interface
 * org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge, whose three
 * methods each take one SystemCaptioningBridgeListener and return nothing. Each Register attribute
 * ties a C# member to a Java method name and JNI signature. Calls on a wrapped Java object
 * therefore go straight to Java, and a managed implementation is reached from Java through the
 * handler named after the colon.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/interface[@name='SystemCaptioningBridge']"
    [Register ("org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge", "", "Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeInvoker")]
    public interface ISystemCaptioningBridge : IJavaObject {

        /// <summary>
        /// The $ in the JNI signature marks the listener as a nested Java type,
        /// SystemCaptioningBridge.SystemCaptioningBridgeListener, which C# flattens into one longer
        /// interface name.
        /// </summary>
        [Register ("addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler:Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeInvoker, XwalkBindings")]
        void AddListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0);

        /// <summary>
        /// Same single-listener signature as AddListener; whether removing an unknown listener is
        /// ignored is decided on the Java side.
        /// </summary>
        [Register ("removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler:Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeInvoker, XwalkBindings")]
        void RemoveListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0);

        /// <summary>
        /// Takes the same listener type; the trailing V in the signature means nothing comes back,
        /// so any result reaches the listener through its own callback.
        /// </summary>
        [Register ("syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetSyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler:Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeInvoker, XwalkBindings")]
        void SyncToListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0);
    }
}
