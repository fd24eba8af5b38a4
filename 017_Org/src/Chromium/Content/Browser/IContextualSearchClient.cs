/*
 * Declares the Java interface ContextualSearchClient, whose three void methods receive a string,
 * an int with two floats, and two ints, in that JNI order. All three are callbacks that a managed
 * implementation receives from Java.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ContextualSearchClient']"
    [Register ("org/chromium/content/browser/ContextualSearchClient", "", "Org.Chromium.Content.Browser.IContextualSearchClientInvoker")]
    public interface IContextualSearchClient : IJavaObject {

        [Register ("onSelectionChanged", "(Ljava/lang/String;)V", "GetOnSelectionChanged_Ljava_lang_String_Handler:Org.Chromium.Content.Browser.IContextualSearchClientInvoker, XwalkBindings")]
        void OnSelectionChanged (string p0);

        /// <summary>
        /// Signature (IFF)V: one int followed by two floats, matching p0, p1 and p2 in that order.
        /// </summary>
        [Register ("onSelectionEvent", "(IFF)V", "GetOnSelectionEvent_IFFHandler:Org.Chromium.Content.Browser.IContextualSearchClientInvoker, XwalkBindings")]
        void OnSelectionEvent (int p0, float p1, float p2);

        /// <summary>
        /// Signature (II)V: two ints, with no return value.
        /// </summary>
        [Register ("showUnhandledTapUIIfNeeded", "(II)V", "GetShowUnhandledTapUIIfNeeded_IIHandler:Org.Chromium.Content.Browser.IContextualSearchClientInvoker, XwalkBindings")]
        void ShowUnhandledTapUIIfNeeded (int p0, int p1);
    }
}
