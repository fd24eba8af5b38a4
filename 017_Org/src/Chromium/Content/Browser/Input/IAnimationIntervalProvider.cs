/*
 * Declares the Java interface AnimationIntervalProvider, which exposes one read-only long.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='AnimationIntervalProvider']"
    [Register ("org/chromium/content/browser/input/AnimationIntervalProvider", "", "Org.Chromium.Content.Browser.Input.IAnimationIntervalProviderInvoker")]
    public interface IAnimationIntervalProvider : IJavaObject {

        /// <summary>
        /// JNI type J is a 64-bit Java long, matching C# long, so no value is truncated.
        /// </summary>
        long LastAnimationFrameInterval {
            [Register ("getLastAnimationFrameInterval", "()J", "GetGetLastAnimationFrameIntervalHandler:Org.Chromium.Content.Browser.Input.IAnimationIntervalProviderInvoker, XwalkBindings")] get;
        }
    }
}
