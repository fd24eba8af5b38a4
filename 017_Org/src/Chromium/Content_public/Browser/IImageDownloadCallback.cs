/*
 * Declares the Java interface ImageDownloadCallback, whose single callback receives two ints, a
 * string and two lists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='ImageDownloadCallback']"
    [Register ("org/chromium/content_public/browser/ImageDownloadCallback", "", "Org.Chromium.Content_public.Browser.IImageDownloadCallbackInvoker")]
    public interface IImageDownloadCallback : IJavaObject {

        /// <summary>
        /// The JNI signature carries only raw java.util.List, so the Bitmap and Rect element types
        /// come from the C# declaration alone. A Java list holding other types would fail when its
        /// elements are converted.
        /// </summary>
        [Register ("onFinishDownloadImage", "(IILjava/lang/String;Ljava/util/List;Ljava/util/List;)V", "GetOnFinishDownloadImage_IILjava_lang_String_Ljava_util_List_Ljava_util_List_Handler:Org.Chromium.Content_public.Browser.IImageDownloadCallbackInvoker, XwalkBindings")]
        void OnFinishDownloadImage (int p0, int p1, string p2, global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> p3, global::System.Collections.Generic.IList<global::Android.Graphics.Rect> p4);
    }
}
