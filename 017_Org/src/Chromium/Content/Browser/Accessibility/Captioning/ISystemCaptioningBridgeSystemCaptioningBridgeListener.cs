/*
 * Declares the callback interface that SystemCaptioningBridge's three methods accept. Its single
 * method receives a TextTrackSettings object and returns nothing, so a managed listener is driven
 * entirely from Java.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/interface[@name='SystemCaptioningBridge.SystemCaptioningBridgeListener']"
    [Register ("org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener", "", "Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListenerInvoker")]
    public interface ISystemCaptioningBridgeSystemCaptioningBridgeListener : IJavaObject {

        /// <summary>
        /// An implementation must be a Java-peered object, since IJavaObject requires a Handle that
        /// Java can call back through.
        /// </summary>
        [Register ("onSystemCaptioningChanged", "(Lorg/chromium/content/browser/accessibility/captioning/TextTrackSettings;)V", "GetOnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_Handler:Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListenerInvoker, XwalkBindings")]
        void OnSystemCaptioningChanged (global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings p0);
    }
}
