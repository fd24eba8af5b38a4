/*
 * Declares the Java interface JavaScriptCallback, with one void method that receives a single
 * string.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content_public.browser']/interface[@name='JavaScriptCallback']"
    [Register ("org/chromium/content_public/browser/JavaScriptCallback", "", "Org.Chromium.Content_public.Browser.IJavaScriptCallbackInvoker")]
    public interface IJavaScriptCallback : IJavaObject {

        /// <summary>
        /// Signature (Ljava/lang/String;)V. Java null arrives as a C# null, so an implementation
        /// should handle it.
        /// </summary>
        [Register ("handleJavaScriptResult", "(Ljava/lang/String;)V", "GetHandleJavaScriptResult_Ljava_lang_String_Handler:Org.Chromium.Content_public.Browser.IJavaScriptCallbackInvoker, XwalkBindings")]
        void HandleJavaScriptResult (string p0);
    }
}
