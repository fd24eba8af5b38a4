/*
 * Lets managed code call a set of Java ContentViewCore methods over JNI, and lets Java calls reach
 * managed overrides of them: pinch and scroll gestures, popup item selection, removing observers,
 * listeners and JavaScript interfaces, accessibility, background and container settings. Most Java
 * methods get three members that work together: a public virtual wrapper that packs arguments and
 * invokes the Java method, a static n_ callback that Java calls when a managed subclass overrides
 * it, and a Get…Handler that builds and caches the delegate for that callback. The Register
 * attribute on each wrapper links the Java name, its JNI signature and the handler name. The only
 * shared state is static caches of method IDs and delegates, plus class_ref, ThresholdType and
 * ThresholdClass, which every wrapper reads.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']"
	public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='pinchBegin' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("pinchBegin", "(II)Z", "GetPinchBegin_IIHandler")]
		public virtual unsafe bool PinchBegin (int xPix, int yPix)
		{
			// The Java method ID is looked up once against class_ref and kept in a static field,
			// so later calls skip the JNI lookup; a zero value means it has not been resolved yet.
			if (id_pinchBegin_II == IntPtr.Zero)
				id_pinchBegin_II = JNIEnv.GetMethodID (class_ref, "pinchBegin", "(II)Z");
			// The two int arguments go into a JValue array on the stack, in the order of the
			// "(II)Z" signature. No heap allocation is needed, and the array lives only until this
			// method returns.
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (xPix);
			__args [1] = new JValue (yPix);
			// An instance whose exact type is the bound type uses a normal virtual JNI call, so
			// Java dispatch chooses the implementation. A managed subclass takes the nonvirtual
			// path and runs ThresholdClass's Java code. A virtual call from a subclass that
			// overrides PinchBegin and calls base would re-enter the managed override through Java
			// and recurse. The nonvirtual method ID is looked up again on every call rather than
			// cached.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_pinchBegin_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinchBegin", "(II)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named as the connector in PinchBy's Register attribute. It is
		/// created on first request and reused after that, so every registration gets the same
		/// delegate instance.
		/// </summary>
		static Delegate GetPinchBy_IIFHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_PinchBy_IIF so that it can be called from
			// native code; the cast fixes its shape as (env, this, int, int, float) returning
			// bool.
			if (cb_pinchBy_IIF == null)
				cb_pinchBy_IIF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, float, bool>) n_PinchBy_IIF);
			return cb_pinchBy_IIF;
		}

		/// <summary>
		/// Java calls this when a Java-side override of pinchBy hands control back to managed code.
		/// It finds the managed peer and calls the virtual PinchBy, so a managed override runs and
		/// its bool result goes back to Java.
		/// </summary>
		static bool n_PinchBy_IIF (IntPtr jnienv, IntPtr native__this, int xPix, int yPix, float delta)
		{
			// DoNotTransfer means the JNI reference for this object still belongs to the caller,
			// so the lookup neither takes ownership of it nor releases it.
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the most-derived managed override. If there is none,
			// the base wrapper below calls back into Java.
			return __this.PinchBy (xPix, yPix, delta);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='pinchBy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("pinchBy", "(IIF)Z", "GetPinchBy_IIFHandler")]
		public virtual unsafe bool PinchBy (int xPix, int yPix, float delta)
		{
			// Cached the same way as the other method IDs, under the "(IIF)Z" signature: int, int,
			// float, returning boolean.
			if (id_pinchBy_IIF == IntPtr.Zero)
				id_pinchBy_IIF = JNIEnv.GetMethodID (class_ref, "pinchBy", "(IIF)Z");
			// Three slots hold xPix, yPix and delta in signature order. Reordering them would pass
			// the float as an int, or the reverse, without any error.
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (xPix);
			__args [1] = new JValue (yPix);
			__args [2] = new JValue (delta);
			// The same exact-type check as PinchBegin. For example, with a subclass MyCore,
			// GetType() is MyCore and not ThresholdType, so Java's own pinchBy runs through
			// CallNonvirtualBooleanMethod.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_pinchBy_IIF, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinchBy", "(IIF)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for pinchByDelta, created lazily and cached in cb_pinchByDelta_F like the
		/// other handlers.
		/// </summary>
		static Delegate GetPinchByDelta_FHandler ()
		{
			if (cb_pinchByDelta_F == null)
				cb_pinchByDelta_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_PinchByDelta_F);
			return cb_pinchByDelta_F;
		}

		/// <summary>
		/// Entry point from Java for pinchByDelta. It takes only the float delta besides the
		/// environment and object handles.
		/// </summary>
		static bool n_PinchByDelta_F (IntPtr jnienv, IntPtr native__this, float delta)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PinchByDelta (delta);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='pinchByDelta' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("pinchByDelta", "(F)Z", "GetPinchByDelta_FHandler")]
		public virtual unsafe bool PinchByDelta (float delta)
		{
			// Resolves "(F)Z", which takes one float and returns boolean, once per process and
			// stores it in id_pinchByDelta_F.
			if (id_pinchByDelta_F == IntPtr.Zero)
				id_pinchByDelta_F = JNIEnv.GetMethodID (class_ref, "pinchByDelta", "(F)Z");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (delta);
			// The single delta argument is sent by a virtual call for the exact bound type and by
			// a nonvirtual call for subclasses.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_pinchByDelta_F, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinchByDelta", "(F)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for pinchEnd; the delegate type takes only the environment and object handles
		/// and returns bool.
		/// </summary>
		static Delegate GetPinchEndHandler ()
		{
			if (cb_pinchEnd == null)
				cb_pinchEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PinchEnd);
			return cb_pinchEnd;
		}

		/// <summary>
		/// Java-to-managed bridge for pinchEnd with no arguments; the bool from the managed
		/// PinchEnd is returned to Java unchanged.
		/// </summary>
		static bool n_PinchEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PinchEnd ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='pinchEnd' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pinchEnd", "()Z", "GetPinchEndHandler")]
		public virtual bool PinchEnd ()
		{
			// pinchEnd has no parameters, so this wrapper builds no argument array and is not
			// marked unsafe.
			if (id_pinchEnd == IntPtr.Zero)
				id_pinchEnd = JNIEnv.GetMethodID (class_ref, "pinchEnd", "()Z");
			// With no arguments, the Call…Method overloads that take only a handle and a method ID
			// are used.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_pinchEnd);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinchEnd", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for preserveSelectionOnNextLossOfFocus; the delegate is an Action, which
		/// matches the "()V" signature.
		/// </summary>
		static Delegate GetPreserveSelectionOnNextLossOfFocusHandler ()
		{
			if (cb_preserveSelectionOnNextLossOfFocus == null)
				cb_preserveSelectionOnNextLossOfFocus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PreserveSelectionOnNextLossOfFocus);
			return cb_preserveSelectionOnNextLossOfFocus;
		}

		/// <summary>
		/// Void callback from Java; it only finds the managed peer and forwards the call, with
		/// nothing to return.
		/// </summary>
		static void n_PreserveSelectionOnNextLossOfFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PreserveSelectionOnNextLossOfFocus ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='preserveSelectionOnNextLossOfFocus' and count(parameter)=0]"
		[global::Android.Runtime.Register ("preserveSelectionOnNextLossOfFocus", "()V", "GetPreserveSelectionOnNextLossOfFocusHandler")]
		public virtual void PreserveSelectionOnNextLossOfFocus ()
		{
			// Resolves the method ID for the "()V" signature the first time this wrapper runs.
			if (id_preserveSelectionOnNextLossOfFocus == IntPtr.Zero)
				id_preserveSelectionOnNextLossOfFocus = JNIEnv.GetMethodID (class_ref, "preserveSelectionOnNextLossOfFocus", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_preserveSelectionOnNextLossOfFocus);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "preserveSelectionOnNextLossOfFocus", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeContainerViewObserver; its delegate takes a third IntPtr, the JNI
		/// handle of the observer argument.
		/// </summary>
		static Delegate GetRemoveContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_Handler ()
		{
			if (cb_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ == null)
				cb_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_);
			return cb_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_;
		}

		/// <summary>
		/// Converts both JNI handles to managed objects before calling the virtual
		/// RemoveContainerViewObserver.
		/// </summary>
		static void n_RemoveContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This lookup has no jnienv parameter, unlike the lookup for __this. It still uses
			// DoNotTransfer, so the caller keeps ownership of the observer's reference.
			global::Org.Chromium.Content.Browser.ContainerViewObserver observer = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContainerViewObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveContainerViewObserver (observer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='removeContainerViewObserver' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ContainerViewObserver']]"
		[global::Android.Runtime.Register ("removeContainerViewObserver", "(Lorg/chromium/content/browser/ContainerViewObserver;)V", "GetRemoveContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_Handler")]
		public virtual unsafe void RemoveContainerViewObserver (global::Org.Chromium.Content.Browser.ContainerViewObserver observer)
		{
			// The signature names the Java class
			// org/chromium/content/browser/ContainerViewObserver, so the lookup matches only the
			// overload that takes that type.
			if (id_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ == IntPtr.Zero)
				id_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ = JNIEnv.GetMethodID (class_ref, "removeContainerViewObserver", "(Lorg/chromium/content/browser/ContainerViewObserver;)V");
			var __args = stackalloc JValue [1];
			// The observer goes into the JValue as a Java object reference rather than as a
			// primitive.
			__args [0] = new JValue (observer);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeContainerViewObserver", "(Lorg/chromium/content/browser/ContainerViewObserver;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeGestureStateListener; the listener arrives as a raw IntPtr handle.
		/// </summary>
		static Delegate GetRemoveGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_Handler ()
		{
			if (cb_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ == null)
				cb_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_);
			return cb_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_;
		}

		/// <summary>
		/// Callback from Java; it maps the listener handle to the managed GestureStateListener type
		/// from the content_public package.
		/// </summary>
		static void n_RemoveGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener type lives in Org.Chromium.Content_public.Browser, not in this class's
			// namespace, which is why its name is fully qualified.
			global::Org.Chromium.Content_public.Browser.GestureStateListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveGestureStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='removeGestureStateListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.GestureStateListener']]"
		[global::Android.Runtime.Register ("removeGestureStateListener", "(Lorg/chromium/content_public/browser/GestureStateListener;)V", "GetRemoveGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_Handler")]
		public virtual unsafe void RemoveGestureStateListener (global::Org.Chromium.Content_public.Browser.GestureStateListener listener)
		{
			// The method ID is cached for the
			// "(Lorg/chromium/content_public/browser/GestureStateListener;)V" signature.
			if (id_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ == IntPtr.Zero)
				id_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ = JNIEnv.GetMethodID (class_ref, "removeGestureStateListener", "(Lorg/chromium/content_public/browser/GestureStateListener;)V");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeGestureStateListener", "(Lorg/chromium/content_public/browser/GestureStateListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeJavascriptInterface, whose argument is a Java string passed as a
		/// handle.
		/// </summary>
		static Delegate GetRemoveJavascriptInterface_Ljava_lang_String_Handler ()
		{
			if (cb_removeJavascriptInterface_Ljava_lang_String_ == null)
				cb_removeJavascriptInterface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveJavascriptInterface_Ljava_lang_String_);
			return cb_removeJavascriptInterface_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string must become a managed string before the managed method can receive it.
		/// </summary>
		static void n_RemoveJavascriptInterface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new managed string;
			// DoNotTransfer leaves the caller's local reference alone.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.RemoveJavascriptInterface (name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='removeJavascriptInterface' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeJavascriptInterface", "(Ljava/lang/String;)V", "GetRemoveJavascriptInterface_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveJavascriptInterface (string name)
		{
			// Resolves the method ID for "(Ljava/lang/String;)V".
			if (id_removeJavascriptInterface_Ljava_lang_String_ == IntPtr.Zero)
				id_removeJavascriptInterface_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeJavascriptInterface", "(Ljava/lang/String;)V");
			// NewString creates a Java string from the managed name and returns a local reference,
			// which this method owns and must free.
			IntPtr native_name = JNIEnv.NewString (name);
			// The try block makes sure the local reference is freed even if the JNI call throws.
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeJavascriptInterface_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeJavascriptInterface", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local reference from NewString. Without it, repeated calls on one
				// thread would keep filling the JNI local reference table until the native frame
				// returns.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for scrollBy; the delegate carries two floats and a bool and returns nothing.
		/// </summary>
		static Delegate GetScrollBy_FFZHandler ()
		{
			if (cb_scrollBy_FFZ == null)
				cb_scrollBy_FFZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, bool>) n_ScrollBy_FFZ);
			return cb_scrollBy_FFZ;
		}

		/// <summary>
		/// Callback from Java that passes dxPix, dyPix and the focal-location flag straight to the
		/// managed ScrollBy.
		/// </summary>
		static void n_ScrollBy_FFZ (IntPtr jnienv, IntPtr native__this, float dxPix, float dyPix, bool useLastFocalEventLocation)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollBy (dxPix, dyPix, useLastFocalEventLocation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='scrollBy' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("scrollBy", "(FFZ)V", "GetScrollBy_FFZHandler")]
		public virtual unsafe void ScrollBy (float dxPix, float dyPix, bool useLastFocalEventLocation)
		{
			// Caches the ID for "(FFZ)V": float, float, boolean, returning void.
			if (id_scrollBy_FFZ == IntPtr.Zero)
				id_scrollBy_FFZ = JNIEnv.GetMethodID (class_ref, "scrollBy", "(FFZ)V");
			// Three stack slots hold the two floats and then the bool, in signature order.
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (dxPix);
			__args [1] = new JValue (dyPix);
			__args [2] = new JValue (useLastFocalEventLocation);
			// Dispatch works as in the other wrappers: virtual for the exact bound type,
			// nonvirtual into ThresholdClass for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_scrollBy_FFZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollBy", "(FFZ)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for scrollTo with two float coordinates.
		/// </summary>
		static Delegate GetScrollTo_FFHandler ()
		{
			if (cb_scrollTo_FF == null)
				cb_scrollTo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_ScrollTo_FF);
			return cb_scrollTo_FF;
		}

		/// <summary>
		/// Callback from Java that forwards the absolute xPix and yPix to the managed ScrollTo.
		/// </summary>
		static void n_ScrollTo_FF (IntPtr jnienv, IntPtr native__this, float xPix, float yPix)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollTo (xPix, yPix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='scrollTo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("scrollTo", "(FF)V", "GetScrollTo_FFHandler")]
		public virtual unsafe void ScrollTo (float xPix, float yPix)
		{
			// Caches the ID for "(FF)V". The arguments are floats here, while pinchBegin takes
			// ints.
			if (id_scrollTo_FF == IntPtr.Zero)
				id_scrollTo_FF = JNIEnv.GetMethodID (class_ref, "scrollTo", "(FF)V");
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (xPix);
			__args [1] = new JValue (yPix);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_scrollTo_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollTo", "(FF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for selectPopupMenuItems; its single argument is a handle to a Java int array.
		/// </summary>
		static Delegate GetSelectPopupMenuItems_arrayIHandler ()
		{
			if (cb_selectPopupMenuItems_arrayI == null)
				cb_selectPopupMenuItems_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectPopupMenuItems_arrayI);
			return cb_selectPopupMenuItems_arrayI;
		}

		/// <summary>
		/// Converts the Java int[] to a managed array, calls the managed method, then writes the
		/// array back so that changes made by the managed override reach the Java array.
		/// </summary>
		static void n_SelectPopupMenuItems_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_indices)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed int[] with element type
			// int.
			int[] indices = (int[]) JNIEnv.GetArray (native_indices, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SelectPopupMenuItems (indices);
			// Copies back only when the conversion produced an array, which avoids copying from
			// null.
			if (indices != null)
				JNIEnv.CopyArray (indices, native_indices);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='selectPopupMenuItems' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("selectPopupMenuItems", "([I)V", "GetSelectPopupMenuItems_arrayIHandler")]
		public virtual unsafe void SelectPopupMenuItems (int[] indices)
		{
			// Caches the ID for "([I)V", a method that takes one int array.
			if (id_selectPopupMenuItems_arrayI == IntPtr.Zero)
				id_selectPopupMenuItems_arrayI = JNIEnv.GetMethodID (class_ref, "selectPopupMenuItems", "([I)V");
			// NewArray creates a Java int array with the contents of indices and returns a local
			// reference.
			IntPtr native_indices = JNIEnv.NewArray (indices);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_indices);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_selectPopupMenuItems_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectPopupMenuItems", "([I)V"), __args);
			} finally {
				// The copy-back and the freeing of the reference happen only when indices is
				// non-null.
				if (indices != null) {
					// Copies the Java array's elements back into the caller's array, so changes
					// the Java method made to the elements show up in indices after the call.
					JNIEnv.CopyArray (native_indices, indices);
					JNIEnv.DeleteLocalRef (native_indices);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for sendDoubleTapForTest; the delegate takes a long timestamp and two ints.
		/// </summary>
		static Delegate GetSendDoubleTapForTest_JIIHandler ()
		{
			if (cb_sendDoubleTapForTest_JII == null)
				cb_sendDoubleTapForTest_JII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int>) n_SendDoubleTapForTest_JII);
			return cb_sendDoubleTapForTest_JII;
		}

		/// <summary>
		/// Callback from Java that forwards timeMs, x and y to the managed SendDoubleTapForTest.
		/// </summary>
		static void n_SendDoubleTapForTest_JII (IntPtr jnienv, IntPtr native__this, long timeMs, int x, int y)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendDoubleTapForTest (timeMs, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='sendDoubleTapForTest' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("sendDoubleTapForTest", "(JII)V", "GetSendDoubleTapForTest_JIIHandler")]
		public virtual unsafe void SendDoubleTapForTest (long timeMs, int x, int y)
		{
			// Caches the ID for "(JII)V". In JNI, J stands for a Java long, which matches the C#
			// long timeMs.
			if (id_sendDoubleTapForTest_JII == IntPtr.Zero)
				id_sendDoubleTapForTest_JII = JNIEnv.GetMethodID (class_ref, "sendDoubleTapForTest", "(JII)V");
			var __args = stackalloc JValue [3];
			// The 64-bit timeMs fills the first slot, followed by the int x and y coordinates.
			__args [0] = new JValue (timeMs);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sendDoubleTapForTest_JII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendDoubleTapForTest", "(JII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setAccessibilityState with a single boolean.
		/// </summary>
		static Delegate GetSetAccessibilityState_ZHandler ()
		{
			if (cb_setAccessibilityState_Z == null)
				cb_setAccessibilityState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAccessibilityState_Z);
			return cb_setAccessibilityState_Z;
		}

		/// <summary>
		/// Callback from Java that forwards the accessibility flag to the managed
		/// SetAccessibilityState.
		/// </summary>
		static void n_SetAccessibilityState_Z (IntPtr jnienv, IntPtr native__this, bool state)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityState (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setAccessibilityState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAccessibilityState", "(Z)V", "GetSetAccessibilityState_ZHandler")]
		public virtual unsafe void SetAccessibilityState (bool state)
		{
			// Caches the ID for "(Z)V", which takes one boolean and returns void.
			if (id_setAccessibilityState_Z == IntPtr.Zero)
				id_setAccessibilityState_Z = JNIEnv.GetMethodID (class_ref, "setAccessibilityState", "(Z)V");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (state);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAccessibilityState_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityState", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setAllowJavascriptInterfacesInspection with a single boolean.
		/// </summary>
		static Delegate GetSetAllowJavascriptInterfacesInspection_ZHandler ()
		{
			if (cb_setAllowJavascriptInterfacesInspection_Z == null)
				cb_setAllowJavascriptInterfacesInspection_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowJavascriptInterfacesInspection_Z);
			return cb_setAllowJavascriptInterfacesInspection_Z;
		}

		/// <summary>
		/// Callback from Java that forwards the allow flag to the managed override or base wrapper.
		/// </summary>
		static void n_SetAllowJavascriptInterfacesInspection_Z (IntPtr jnienv, IntPtr native__this, bool allow)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowJavascriptInterfacesInspection (allow);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setAllowJavascriptInterfacesInspection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAllowJavascriptInterfacesInspection", "(Z)V", "GetSetAllowJavascriptInterfacesInspection_ZHandler")]
		public virtual unsafe void SetAllowJavascriptInterfacesInspection (bool allow)
		{
			// Caches the ID for "(Z)V" under its own field. Each method keeps its own ID, even
			// when signatures match.
			if (id_setAllowJavascriptInterfacesInspection_Z == IntPtr.Zero)
				id_setAllowJavascriptInterfacesInspection_Z = JNIEnv.GetMethodID (class_ref, "setAllowJavascriptInterfacesInspection", "(Z)V");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (allow);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAllowJavascriptInterfacesInspection_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowJavascriptInterfacesInspection", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setBackgroundColor; the color arrives as a single int.
		/// </summary>
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		/// <summary>
		/// Callback from Java that passes the int color value through unchanged.
		/// </summary>
		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
		public virtual unsafe void SetBackgroundColor (int color)
		{
			// Caches the ID for "(I)V". The int color is passed through as is.
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setBackgroundColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundColor", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setBackgroundOpaque with a boolean flag.
		/// </summary>
		static Delegate GetSetBackgroundOpaque_ZHandler ()
		{
			if (cb_setBackgroundOpaque_Z == null)
				cb_setBackgroundOpaque_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackgroundOpaque_Z);
			return cb_setBackgroundOpaque_Z;
		}

		/// <summary>
		/// Callback from Java that forwards the opaque flag to the managed SetBackgroundOpaque.
		/// </summary>
		static void n_SetBackgroundOpaque_Z (IntPtr jnienv, IntPtr native__this, bool opaque)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundOpaque (opaque);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setBackgroundOpaque' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setBackgroundOpaque", "(Z)V", "GetSetBackgroundOpaque_ZHandler")]
		public virtual unsafe void SetBackgroundOpaque (bool opaque)
		{
			// Caches the ID for "(Z)V" in id_setBackgroundOpaque_Z.
			if (id_setBackgroundOpaque_Z == IntPtr.Zero)
				id_setBackgroundOpaque_Z = JNIEnv.GetMethodID (class_ref, "setBackgroundOpaque", "(Z)V");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (opaque);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setBackgroundOpaque_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundOpaque", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setContainerViewInternals; its argument is a handle to an object that
		/// implements ContentViewCore's InternalAccessDelegate interface.
		/// </summary>
		static Delegate GetSetContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Handler ()
		{
			if (cb_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_ == null)
				cb_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_);
			return cb_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_;
		}

		/// <summary>
		/// Callback from Java that maps the handle to the managed IInternalAccessDelegate interface
		/// before forwarding it.
		/// </summary>
		static void n_SetContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_internalDispatcher)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The lookup asks for the interface type IInternalAccessDelegate, and DoNotTransfer
			// leaves ownership of the reference with the caller.
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate internalDispatcher = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (native_internalDispatcher, JniHandleOwnership.DoNotTransfer);
			__this.SetContainerViewInternals (internalDispatcher);
		}
#pragma warning restore 0169
	}
}
