/*
 * Declares the C# view of the Java interface ContentVideoViewEmbedder. It has a read-only getter
 * returning an Android View, and three void methods: one takes a View, one takes nothing and one
 * takes a boolean. A managed implementation has to supply all four, because Java may call any of
 * them through the registered handlers.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ContentVideoViewEmbedder']"
    [Register ("org/chromium/content/browser/ContentVideoViewEmbedder", "", "Org.Chromium.Content.Browser.IContentVideoViewEmbedderInvoker")]
    public interface IContentVideoViewEmbedder : IJavaObject {

        /// <summary>
        /// Returns an Android View, which may be null if the Java implementation provides none.
        /// </summary>
        global::Android.Views.View VideoLoadingProgressView {
            [Register ("getVideoLoadingProgressView", "()Landroid/view/View;", "GetGetVideoLoadingProgressViewHandler:Org.Chromium.Content.Browser.IContentVideoViewEmbedderInvoker, XwalkBindings")] get;
        }

        /// <summary>
        /// Takes the View to show; the matching ExitFullscreenVideo takes no arguments.
        /// </summary>
        [Register ("enterFullscreenVideo", "(Landroid/view/View;)V", "GetEnterFullscreenVideo_Landroid_view_View_Handler:Org.Chromium.Content.Browser.IContentVideoViewEmbedderInvoker, XwalkBindings")]
        void EnterFullscreenVideo (global::Android.Views.View p0);

        [Register ("exitFullscreenVideo", "()V", "GetExitFullscreenVideoHandler:Org.Chromium.Content.Browser.IContentVideoViewEmbedderInvoker, XwalkBindings")]
        void ExitFullscreenVideo ();

        /// <summary>
        /// Java signature (Z)V: one boolean in, nothing returned.
        /// </summary>
        [Register ("setSystemUiVisibility", "(Z)V", "GetSetSystemUiVisibility_ZHandler:Org.Chromium.Content.Browser.IContentVideoViewEmbedderInvoker, XwalkBindings")]
        void SetSystemUiVisibility (bool p0);
    }
}
