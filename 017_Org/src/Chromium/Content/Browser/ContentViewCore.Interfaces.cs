/*
 * Binding glue that lets .NET code and the Java ContentViewCore nested types call each other
 * through JNI. SmartClipDataEventArgs carries the three values of an onSmartClipDataExtracted
 * callback, and ISmartClipDataListenerImplementor is a Java-registered peer that turns that
 * callback into a .NET EventHandler invocation. The three interfaces mirror Java interfaces: each
 * Register attribute gives the Java method name, its JNI signature and a connector naming a static
 * handler getter. IZoomControlsDelegateInvoker wraps a Java object implementing
 * ZoomControlsDelegate, so managed calls become JNI calls. Its static n_ methods route Java calls
 * back into managed implementations.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']"
    public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener
    {
        public partial class SmartClipDataEventArgs : global::System.EventArgs 
        {
            /// <summary>
            /// Expose, in order, the two strings and the Rect that OnSmartClipDataExtracted passes
            /// when it builds these event args.
            /// </summary>
            public string P0 { get { return p0; } }
            public string P1 { get { return p1; } }
            public global::Android.Graphics.Rect P2 { get { return p2; } }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/interface[@name='ContentViewCore.SmartClipDataListener']"
        [global::Android.Runtime.Register ("mono/org/chromium/content/browser/ContentViewCore_SmartClipDataListenerImplementor")]
        internal sealed class ISmartClipDataListenerImplementor : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener
        {

            /// <summary>
            /// Passed as the event sender, so subscribers see the object this implementor was
            /// created for rather than the implementor itself.
            /// </summary>
            object sender;

            /// <summary>
            /// StartCreateInstance creates the Java peer of the registered class through its
            /// no-argument "()V" constructor, and TransferLocalRef hands that local reference to
            /// the base object. FinishCreateInstance must then run on the resulting Handle to
            /// complete the Java construction. Only after that is the sender stored.
            /// </summary>
            public ISmartClipDataListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/content/browser/ContentViewCore_SmartClipDataListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");

                this.sender = sender;
        	}

            /// <summary>
            /// Public multicast field: subscribers combine with += and remove with -=, and it is
            /// null once none remain.
            /// </summary>
            public global::System.EventHandler<global::Org.Chromium.Content.Browser.ContentViewCore.SmartClipDataEventArgs> Handler;

            public void OnSmartClipDataExtracted (string p0, string p1, global::Android.Graphics.Rect p2)
            {
                // Copying to a local means a handler removed between the null check and the call
                // cannot cause a NullReferenceException. With no handler, the Java callback is
                // dropped without any effect.
                var __h = Handler;
                if (__h != null)
                    __h.Invoke (sender, new global::Org.Chromium.Content.Browser.ContentViewCore.SmartClipDataEventArgs (p0, p1, p2));
            }

            /// <summary>
            /// True when no handler remains. The argument is dereferenced directly, so passing null
            /// throws NullReferenceException.
            /// </summary>
            internal static bool __IsEmpty (ISmartClipDataListenerImplementor value)
            {
                return value.Handler == null;
            }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/interface[@name='ContentViewCore.InternalAccessDelegate']"
        [Register ("org/chromium/content/browser/ContentViewCore$InternalAccessDelegate", "", "Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker")]
        public interface IInternalAccessDelegate : IJavaObject, IDisposable
        {

            /// <summary>
            /// "()Z" means no arguments and a Java boolean result; the connector names the getter
            /// that supplies the native callback for this method.
            /// </summary>
            [Register ("awakenScrollBars", "()Z", "GetAwakenScrollBarsHandler:Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker, XwalkBindings")]
            bool AwakenScrollBars ();

            /// <summary>
            /// "(IIII)V" is four Java ints in, nothing returned.
            /// </summary>
            [Register ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker, XwalkBindings")]
            void OnScrollChanged (int p0, int p1, int p2, int p3);

            /// <summary>
            /// "(IZ)Z" takes an int and a boolean and returns a boolean.
            /// </summary>
            [Register ("super_awakenScrollBars", "(IZ)Z", "GetSuper_awakenScrollBars_IZHandler:Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker, XwalkBindings")]
            bool Super_awakenScrollBars (int p0, bool p1);

            /// <summary>
            /// In signatures like this one, "L...;" names a Java class argument, here
            /// android.view.KeyEvent, mapped to the matching Android.Views type.
            /// </summary>
            [Register ("super_dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "GetSuper_dispatchKeyEvent_Landroid_view_KeyEvent_Handler:Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker, XwalkBindings")]
            bool Super_dispatchKeyEvent (global::Android.Views.KeyEvent p0);

            [Register ("super_onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler:Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker, XwalkBindings")]
            void Super_onConfigurationChanged (global::Android.Content.Res.Configuration p0);

            [Register ("super_onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_onGenericMotionEvent_Landroid_view_MotionEvent_Handler:Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker, XwalkBindings")]
            bool Super_onGenericMotionEvent (global::Android.Views.MotionEvent p0);

            [Register ("super_onKeyUp", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyUp_ILandroid_view_KeyEvent_Handler:Org.Chromium.Content.Browser.ContentViewCore/IInternalAccessDelegateInvoker, XwalkBindings")]
            bool Super_onKeyUp (int p0, global::Android.Views.KeyEvent p1);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/interface[@name='ContentViewCore.SmartClipDataListener']"
        [Android.Runtime.Register("org/chromium/content/browser/ContentViewCore$SmartClipDataListener", "", "Org.Chromium.Content.Browser.ContentViewCore/ISmartClipDataListenerInvoker")]
        public interface ISmartClipDataListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/interface[@name='ContentViewCore.SmartClipDataListener']/method[@name='onSmartClipDataExtracted' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Rect']]"
            [Register ("onSmartClipDataExtracted", "(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Rect;)V", "GetOnSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_Handler:Org.Chromium.Content.Browser.ContentViewCore/ISmartClipDataListenerInvoker, XwalkBindings")]
            void OnSmartClipDataExtracted (string p0, string p1, global::Android.Graphics.Rect p2);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/interface[@name='ContentViewCore.ZoomControlsDelegate']"
        [Register ("org/chromium/content/browser/ContentViewCore$ZoomControlsDelegate", "", "Org.Chromium.Content.Browser.ContentViewCore/IZoomControlsDelegateInvoker")]
        public interface IZoomControlsDelegate : IJavaObject, IDisposable
        {

            /// <summary>
            /// All three ZoomControlsDelegate methods use "()V": no arguments and no result.
            /// </summary>
            [Register ("dismissZoomPicker", "()V", "GetDismissZoomPickerHandler:Org.Chromium.Content.Browser.ContentViewCore/IZoomControlsDelegateInvoker, XwalkBindings")]
            void DismissZoomPicker ();

            [Register ("invokeZoomPicker", "()V", "GetInvokeZoomPickerHandler:Org.Chromium.Content.Browser.ContentViewCore/IZoomControlsDelegateInvoker, XwalkBindings")]
            void InvokeZoomPicker ();

            [Register ("updateZoomControls", "()V", "GetUpdateZoomControlsHandler:Org.Chromium.Content.Browser.ContentViewCore/IZoomControlsDelegateInvoker, XwalkBindings")]
            void UpdateZoomControls ();

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/interface[@name='ContentViewCore.ZoomControlsDelegate']"
        [Register ("org/chromium/content/browser/ContentViewCore$ZoomControlsDelegate", DoNotGenerateAcw=true)]
        internal class IZoomControlsDelegateInvoker : global::Java.Lang.Object, IZoomControlsDelegate {

            /// <summary>
            /// Global reference to the wrapped instance's Java class. Every method ID lookup below
            /// uses it, and Dispose releases it.
            /// </summary>
            nint class_ref;

            /// <summary>
            /// Resolved once, when the type is first initialized. Validate uses it only to test an
            /// incoming handle, and nothing here releases it.
            /// </summary>
            static nint java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ContentViewCore$ZoomControlsDelegate");

            /// <summary>
            /// Both properties report to the Java.Lang.Object base which Java class and managed
            /// type this wrapper stands for.
            /// </summary>
            protected override nint ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IZoomControlsDelegateInvoker); }
            }

            /// <summary>
            /// The transfer argument tells the runtime whether the returned wrapper takes ownership
            /// of the handle's reference.
            /// </summary>
            public static ContentViewCore.IZoomControlsDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore.IZoomControlsDelegate> (handle, transfer);
            }

            /// <summary>
            /// Runs in the constructor initializer, before the base constructor. A handle whose
            /// object does not implement ZoomControlsDelegate therefore throws
            /// InvalidCastException, naming both classes, before any wrapper exists.
            /// </summary>
            static nint Validate (nint handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ContentViewCore.ZoomControlsDelegate"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Releasing and then zeroing class_ref makes a second Dispose skip DeleteGlobalRef
                // instead of deleting the same reference twice.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference, which stays valid only in the current JNI
            /// frame. It is promoted to a global reference so method lookups keep working on later
            /// calls. The local reference is then deleted so it does not hold a slot in the local
            /// reference table.
            /// </summary>
            public IZoomControlsDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached callback delegate, created on first request. It is reached only by name
            /// through the Register connector string, which is why the never-used warning 0169 is
            /// suppressed around it.
            /// </summary>
            static Delegate cb_dismissZoomPicker;
#pragma warning disable 0169
            static Delegate GetDismissZoomPickerHandler ()
            {
                // JNINativeWrapper.CreateDelegate wraps n_DismissZoomPicker so the runtime can
                // register it as the native implementation of dismissZoomPicker.
                if (cb_dismissZoomPicker == null)
                    cb_dismissZoomPicker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissZoomPicker);
                return cb_dismissZoomPicker;
            }

            /// <summary>
            /// Entry point when Java calls dismissZoomPicker on an object backed by a managed
            /// implementation. It finds the managed peer for native__this without taking ownership
            /// of the reference (DoNotTransfer), then dispatches to that peer's DismissZoomPicker.
            /// </summary>
            static void n_DismissZoomPicker (IntPtr jnienv, IntPtr native__this)
            {
                global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore.IZoomControlsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DismissZoomPicker ();
            }
#pragma warning restore 0169

            /// <summary>
            /// IntPtr.Zero means not yet looked up. The first call resolves the method ID by name
            /// and signature on class_ref, and later calls reuse it.
            /// </summary>
            IntPtr id_dismissZoomPicker;
            public void DismissZoomPicker ()
            {
                if (id_dismissZoomPicker == IntPtr.Zero)
                    id_dismissZoomPicker = JNIEnv.GetMethodID (class_ref, "dismissZoomPicker", "()V");
                // Calls the Java method on the wrapped instance; the method ID was looked up on
                // that instance's own class.
                JNIEnv.CallVoidMethod (Handle, id_dismissZoomPicker);
            }

            static Delegate cb_invokeZoomPicker;
#pragma warning disable 0169
            /// <summary>
            /// Same lazy caching as GetDismissZoomPickerHandler, here for the invokeZoomPicker
            /// native callback.
            /// </summary>
            static Delegate GetInvokeZoomPickerHandler ()
            {
                if (cb_invokeZoomPicker == null)
                    cb_invokeZoomPicker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvokeZoomPicker);
                return cb_invokeZoomPicker;
            }

            static void n_InvokeZoomPicker (IntPtr jnienv, IntPtr native__this)
            {
                // The peer is looked up with DoNotTransfer, so the Java side keeps ownership of
                // native__this.
                global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore.IZoomControlsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvokeZoomPicker ();
            }
#pragma warning restore 0169

            IntPtr id_invokeZoomPicker;
            public void InvokeZoomPicker ()
            {
                // The first call resolves and caches the invokeZoomPicker method ID; later calls
                // skip the lookup.
                if (id_invokeZoomPicker == IntPtr.Zero)
                    id_invokeZoomPicker = JNIEnv.GetMethodID (class_ref, "invokeZoomPicker", "()V");
                JNIEnv.CallVoidMethod (Handle, id_invokeZoomPicker);
            }

            static Delegate cb_updateZoomControls;
#pragma warning disable 0169
            static Delegate GetUpdateZoomControlsHandler ()
            {
                // Created once and then returned unchanged, so every request for this handler gets
                // the same delegate instance.
                if (cb_updateZoomControls == null)
                    cb_updateZoomControls = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateZoomControls);
                return cb_updateZoomControls;
            }

            static void n_UpdateZoomControls (IntPtr jnienv, IntPtr native__this)
            {
                // Routes a Java updateZoomControls call to the managed implementation registered
                // for native__this.
                global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore.IZoomControlsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateZoomControls ();
            }
#pragma warning restore 0169

            IntPtr id_updateZoomControls;
            public void UpdateZoomControls ()
            {
                // The lookup happens on first use, so a Java class without a matching
                // updateZoomControls "()V" method fails only when this is first called.
                if (id_updateZoomControls == IntPtr.Zero)
                    id_updateZoomControls = JNIEnv.GetMethodID (class_ref, "updateZoomControls", "()V");
                JNIEnv.CallVoidMethod (Handle, id_updateZoomControls);
            }

        }
    }
}
