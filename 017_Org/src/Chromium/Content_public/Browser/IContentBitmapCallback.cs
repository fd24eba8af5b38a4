/*
 * Declares the Java interface ContentBitmapCallback, with one void callback receiving an Android
 * Bitmap and an int.
 */
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='ContentBitmapCallback']"
    [Register ("org/chromium/content_public/browser/ContentBitmapCallback", "", "Org.Chromium.Content_public.Browser.IContentBitmapCallbackInvoker")]
    public interface IContentBitmapCallback : IJavaObject {

        /// <summary>
        /// The Bitmap may be null when Java supplies none, so the int is the only other value a
        /// receiver gets.
        /// </summary>
        [Register ("onFinishGetBitmap", "(Landroid/graphics/Bitmap;I)V", "GetOnFinishGetBitmap_Landroid_graphics_Bitmap_IHandler:Org.Chromium.Content_public.Browser.IContentBitmapCallbackInvoker, XwalkBindings")]
        void OnFinishGetBitmap (global::Android.Graphics.Bitmap p0, int p1);
    }
}
