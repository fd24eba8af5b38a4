/*
 * Connects the Java ContentViewCore view-event methods to managed code in both directions, one
 * Java method at a time. For each method, a static Get…Handler builds and caches a delegate around
 * a static n_ callback. Java invokes that callback through the connector named in the Register
 * attribute, and the callback finds the managed peer for the Java this pointer and calls the
 * public virtual method. The public virtual method works the other way: it caches the JNI method
 * ID in an id_ field on first use, packs its arguments into a stack buffer of JValue, and calls
 * into Java. Whether that Java call is virtual or nonvirtual depends on whether the runtime type
 * is the binding type itself or a managed subclass.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']"
	public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onHoverEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
#pragma warning disable 0169
		static Delegate GetOnHoverEvent_Landroid_view_MotionEvent_Handler ()
		{

			// The delegate is created once and kept in the static cb_ field, so later
			// registrations reuse the same instance and the static reference keeps it from being
			// collected while Java may still call it. The cast fixes the native shape: the JNI
			// environment, the Java this, the MotionEvent handle, and a bool result.
			if (cb_onHoverEvent_Landroid_view_MotionEvent_ == null)
				cb_onHoverEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnHoverEvent_Landroid_view_MotionEvent_);
			return cb_onHoverEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java calls this for onHoverEvent. Both handles are wrapped with DoNotTransfer because
		/// the references belong to the JNI call frame, so the wrapper must not take ownership of
		/// them. The bool from the managed override goes straight back to Java as the method's
		/// boolean result.
		/// </summary>
		static bool n_OnHoverEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnHoverEvent (e);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Register ties this method to Java's onHoverEvent with signature
		/// (Landroid/view/MotionEvent;)Z, meaning one MotionEvent in and a boolean out. It also
		/// names the connector that supplies the callback delegate when a managed subclass
		/// overrides the method.
		/// </summary>
		[global::Android.Runtime.Register ("onHoverEvent", "(Landroid/view/MotionEvent;)Z", "GetOnHoverEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnHoverEvent (global::Android.Views.MotionEvent e)
		{
			// The method ID is resolved against class_ref only once and then cached. IntPtr.Zero
			// means it has not been looked up yet.
			if (id_onHoverEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onHoverEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onHoverEvent", "(Landroid/view/MotionEvent;)Z");
			// The JValue buffer lives on the stack and is valid only until this method returns.
			// That is enough because the JNI call below completes before the return.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret;
			// When the runtime type is exactly the binding type, a normal virtual call lets any
			// Java-side override run. For a managed subclass, the call is nonvirtual against
			// ThresholdClass, so base.OnHoverEvent inside an override reaches the Java
			// implementation instead of routing back through Java into the same managed override.
			// The method ID for this branch is looked up on every call rather than cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onHoverEvent_Landroid_view_MotionEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHoverEvent", "(Landroid/view/MotionEvent;)Z"), __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onKeyUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
#pragma warning disable 0169
		static Delegate GetOnKeyUp_ILandroid_view_KeyEvent_Handler ()
		{

			// The delegate shape puts an int between the Java this and the event handle, matching
			// the int keyCode that comes first in the Java signature.
			if (cb_onKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_onKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnKeyUp_ILandroid_view_KeyEvent_);
			return cb_onKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// keyCode arrives as a plain int and needs no lookup. Only the KeyEvent handle is wrapped,
		/// again without taking ownership of the reference.
		/// </summary>
		static bool n_OnKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnKeyUp (keyCode, e);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The signature (ILandroid/view/KeyEvent;)Z means an int followed by a KeyEvent, with a
		/// boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("onKeyUp", "(ILandroid/view/KeyEvent;)Z", "GetOnKeyUp_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool OnKeyUp (int keyCode, global::Android.Views.KeyEvent e)
		{
			if (id_onKeyUp_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_onKeyUp_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onKeyUp", "(ILandroid/view/KeyEvent;)Z");
			// Slot order must match the Java parameter order: keyCode goes in slot 0 and the event
			// in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (keyCode);
			__args [1] = new JValue (e);
			bool __ret;
			// This uses the same dispatch test as the other wrappers. For example, a subclass
			// calling base.OnKeyUp(66, e) has a GetType() that differs from ThresholdType, so
			// Java's own onKeyUp runs nonvirtually with keyCode 66 and the event.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onKeyUp_ILandroid_view_KeyEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onKeyUp", "(ILandroid/view/KeyEvent;)Z"), __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onPhysicalBackingSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
#pragma warning disable 0169
		static Delegate GetOnPhysicalBackingSizeChanged_IIHandler ()
		{

			// The delegate is an Action rather than a Func because onPhysicalBackingSizeChanged
			// returns void, shown by the V in (II)V.
			if (cb_onPhysicalBackingSizeChanged_II == null)
				cb_onPhysicalBackingSizeChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPhysicalBackingSizeChanged_II);
			return cb_onPhysicalBackingSizeChanged_II;
		}

		/// <summary>
		/// Both sizes are ints, so they go to the managed method unchanged. Only the Java this has
		/// to be resolved to its managed peer.
		/// </summary>
		static void n_OnPhysicalBackingSizeChanged_II (IntPtr jnienv, IntPtr native__this, int wPix, int hPix)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPhysicalBackingSizeChanged (wPix, hPix);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onPhysicalBackingSizeChanged", "(II)V", "GetOnPhysicalBackingSizeChanged_IIHandler")]
		public virtual unsafe void OnPhysicalBackingSizeChanged (int wPix, int hPix)
		{
			if (id_onPhysicalBackingSizeChanged_II == IntPtr.Zero)
				id_onPhysicalBackingSizeChanged_II = JNIEnv.GetMethodID (class_ref, "onPhysicalBackingSizeChanged", "(II)V");
			// There are two slots: width in pixels first and height second, in the order of the
			// Java signature (II)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (wPix);
			__args [1] = new JValue (hPix);
			// Void methods use CallVoidMethod or CallNonvirtualVoidMethod, chosen by the same
			// runtime-type test as the boolean methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPhysicalBackingSizeChanged_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPhysicalBackingSizeChanged", "(II)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onReceivedProcessTextResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
#pragma warning disable 0169
		static Delegate GetOnReceivedProcessTextResult_ILandroid_content_Intent_Handler ()
		{

			// The callback is cached like the others; its Action shape carries an int result code
			// and an Intent handle after the JNI environment and the Java this.
			if (cb_onReceivedProcessTextResult_ILandroid_content_Intent_ == null)
				cb_onReceivedProcessTextResult_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceivedProcessTextResult_ILandroid_content_Intent_);
			return cb_onReceivedProcessTextResult_ILandroid_content_Intent_;
		}

		/// <summary>
		/// resultCode is forwarded as it is and the Intent is wrapped from the borrowed handle. No
		/// value is checked here, so any result code reaches the managed override.
		/// </summary>
		static void n_OnReceivedProcessTextResult_ILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_data)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedProcessTextResult (resultCode, data);
		}
#pragma warning restore 0169
		/// <summary>
		/// The signature (ILandroid/content/Intent;)V means an int result code and an Intent, with
		/// no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onReceivedProcessTextResult", "(ILandroid/content/Intent;)V", "GetOnReceivedProcessTextResult_ILandroid_content_Intent_Handler")]
		public virtual unsafe void OnReceivedProcessTextResult (int resultCode, global::Android.Content.Intent data)
		{
			if (id_onReceivedProcessTextResult_ILandroid_content_Intent_ == IntPtr.Zero)
				id_onReceivedProcessTextResult_ILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceivedProcessTextResult", "(ILandroid/content/Intent;)V");
			// resultCode goes in slot 0 and the Intent reference in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (resultCode);
			__args [1] = new JValue (data);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReceivedProcessTextResult_ILandroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceivedProcessTextResult", "(ILandroid/content/Intent;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onScreenOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
#pragma warning disable 0169
		static Delegate GetOnScreenOrientationChanged_IHandler ()
		{

			// The single int parameter gives a native shape of JNI environment, Java this and int.
			if (cb_onScreenOrientationChanged_I == null)
				cb_onScreenOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnScreenOrientationChanged_I);
			return cb_onScreenOrientationChanged_I;
		}

		/// <summary>
		/// The orientation value is passed through unchanged. No range check is made at this layer.
		/// </summary>
		static void n_OnScreenOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScreenOrientationChanged (orientation);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onScreenOrientationChanged", "(I)V", "GetOnScreenOrientationChanged_IHandler")]
		public virtual unsafe void OnScreenOrientationChanged (int orientation)
		{
			if (id_onScreenOrientationChanged_I == IntPtr.Zero)
				id_onScreenOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "onScreenOrientationChanged", "(I)V");
			// One slot holds the orientation int, matching (I)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (orientation);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onScreenOrientationChanged_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScreenOrientationChanged", "(I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onShow' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate GetOnShowHandler ()
		{

			// With no parameters, the delegate takes only the JNI environment and the Java this.
			if (cb_onShow == null)
				cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
			return cb_onShow;
		}

		/// <summary>
		/// There is nothing to unmarshal here beyond looking up the managed peer.
		/// </summary>
		static void n_OnShow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShow ();
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onShow", "()V", "GetOnShowHandler")]
		public virtual unsafe void OnShow ()
		{
			// With no arguments, no JValue buffer is built, and both calls below use the overloads
			// that take no argument array.
			if (id_onShow == IntPtr.Zero)
				id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onShow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShow", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onShowKeyboardReceiveResult' and count(parameter)=1 and parameter[1][@type='int']]"
#pragma warning disable 0169
		static Delegate GetOnShowKeyboardReceiveResult_IHandler ()
		{

			// This has the same (I)V shape as onScreenOrientationChanged but keeps its own cb_
			// field, because each Java method is registered through its own connector.
			if (cb_onShowKeyboardReceiveResult_I == null)
				cb_onShowKeyboardReceiveResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnShowKeyboardReceiveResult_I);
			return cb_onShowKeyboardReceiveResult_I;
		}

		/// <summary>
		/// resultCode is forwarded unchanged to the managed override.
		/// </summary>
		static void n_OnShowKeyboardReceiveResult_I (IntPtr jnienv, IntPtr native__this, int resultCode)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShowKeyboardReceiveResult (resultCode);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onShowKeyboardReceiveResult", "(I)V", "GetOnShowKeyboardReceiveResult_IHandler")]
		public virtual unsafe void OnShowKeyboardReceiveResult (int resultCode)
		{
			if (id_onShowKeyboardReceiveResult_I == IntPtr.Zero)
				id_onShowKeyboardReceiveResult_I = JNIEnv.GetMethodID (class_ref, "onShowKeyboardReceiveResult", "(I)V");
			// One slot holds the result code.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resultCode);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onShowKeyboardReceiveResult_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShowKeyboardReceiveResult", "(I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onSizeChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
#pragma warning disable 0169
		static Delegate GetOnSizeChanged_IIIIHandler ()
		{

			// The shape has six parameters: the JNI environment, the Java this, and then the four
			// ints of (IIII)V.
			if (cb_onSizeChanged_IIII == null)
				cb_onSizeChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnSizeChanged_IIII);
			return cb_onSizeChanged_IIII;
		}

		/// <summary>
		/// The new width and height come first, then the old ones (owPix, ohPix), in the same order
		/// Java passes them.
		/// </summary>
		static void n_OnSizeChanged_IIII (IntPtr jnienv, IntPtr native__this, int wPix, int hPix, int owPix, int ohPix)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChanged (wPix, hPix, owPix, ohPix);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onSizeChanged", "(IIII)V", "GetOnSizeChanged_IIIIHandler")]
		public virtual unsafe void OnSizeChanged (int wPix, int hPix, int owPix, int ohPix)
		{
			if (id_onSizeChanged_IIII == IntPtr.Zero)
				id_onSizeChanged_IIII = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "(IIII)V");
			// Four slots are filled in order: new width, new height, old width, old height. For a
			// resize from 1080x1920 to 1920x1080, the slots hold 1920, 1080, 1080 and 1920.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (wPix);
			__args [1] = new JValue (hPix);
			__args [2] = new JValue (owPix);
			__args [3] = new JValue (ohPix);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSizeChanged_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSizeChanged", "(IIII)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onSystemCaptioningChanged' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.TextTrackSettings']]"
#pragma warning disable 0169
		static Delegate GetOnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_Handler ()
		{

			// The settings object arrives as a single handle, so the shape is JNI environment,
			// Java this and IntPtr.
			if (cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ == null)
				cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_);
			return cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_;
		}

		/// <summary>
		/// The settings handle is wrapped as the managed TextTrackSettings type from the borrowed
		/// reference and then passed to the managed override.
		/// </summary>
		static void n_OnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings settings = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.OnSystemCaptioningChanged (settings);
		}
#pragma warning restore 0169
		/// <summary>
		/// The signature spells out the full Java class path of TextTrackSettings. It has to match
		/// the Java declaration exactly, or the method ID lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("onSystemCaptioningChanged", "(Lorg/chromium/content/browser/accessibility/captioning/TextTrackSettings;)V", "GetOnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_Handler")]
		public virtual unsafe void OnSystemCaptioningChanged (global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings settings)
		{
			if (id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ == IntPtr.Zero)
				id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ = JNIEnv.GetMethodID (class_ref, "onSystemCaptioningChanged", "(Lorg/chromium/content/browser/accessibility/captioning/TextTrackSettings;)V");
			JValue* __args = stackalloc JValue [1];
			// One slot holds the settings reference.
			__args [0] = new JValue (settings);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSystemCaptioningChanged", "(Lorg/chromium/content/browser/accessibility/captioning/TextTrackSettings;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
#pragma warning disable 0169
		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{

			// This uses the same Func shape as onHoverEvent, but it is registered separately with
			// its own cached delegate.
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The managed override's bool is returned to Java unchanged.
		/// </summary>
		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouchEvent (e);
			return __ret;
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouchEvent (global::Android.Views.MotionEvent e)
		{
			if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret;
			// A managed subclass calling base.OnTouchEvent(e) reaches this point with GetType()
			// not equal to ThresholdType, so Java's onTouchEvent runs directly rather than through
			// virtual dispatch.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouchEvent", "(Landroid/view/MotionEvent;)Z"), __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onTouchHandleEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
#pragma warning disable 0169
		static Delegate GetOnTouchHandleEvent_Landroid_view_MotionEvent_Handler ()
		{

			if (cb_onTouchHandleEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchHandleEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchHandleEvent_Landroid_view_MotionEvent_);
			return cb_onTouchHandleEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Touch-handle events are marshalled the same way as onTouchEvent but reach the separate
		/// managed OnTouchHandleEvent.
		/// </summary>
		static bool n_OnTouchHandleEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouchHandleEvent (e);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The signature is the same as onTouchEvent's, so only the method name tells the two
		/// lookups apart.
		/// </summary>
		[global::Android.Runtime.Register ("onTouchHandleEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchHandleEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouchHandleEvent (global::Android.Views.MotionEvent e)
		{
			if (id_onTouchHandleEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouchHandleEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchHandleEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouchHandleEvent_Landroid_view_MotionEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouchHandleEvent", "(Landroid/view/MotionEvent;)Z"), __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onVisibilityChanged' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
#pragma warning disable 0169
		static Delegate GetOnVisibilityChanged_Landroid_view_View_IHandler ()
		{

			// The View handle comes before the int, both in the delegate shape and in the Java
			// signature (Landroid/view/View;I)V.
			if (cb_onVisibilityChanged_Landroid_view_View_I == null)
				cb_onVisibilityChanged_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnVisibilityChanged_Landroid_view_View_I);
			return cb_onVisibilityChanged_Landroid_view_View_I;
		}

		/// <summary>
		/// changedView is wrapped as a general View from the borrowed handle, and visibility passes
		/// through as an int.
		/// </summary>
		static void n_OnVisibilityChanged_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_changedView, int visibility)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View changedView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_changedView, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChanged (changedView, visibility);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onVisibilityChanged", "(Landroid/view/View;I)V", "GetOnVisibilityChanged_Landroid_view_View_IHandler")]
		public virtual unsafe void OnVisibilityChanged (global::Android.Views.View changedView, int visibility)
		{
			if (id_onVisibilityChanged_Landroid_view_View_I == IntPtr.Zero)
				id_onVisibilityChanged_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onVisibilityChanged", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			// Slot 0 holds the View reference and slot 1 the visibility int.
			__args [0] = new JValue (changedView);
			__args [1] = new JValue (visibility);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onVisibilityChanged_Landroid_view_View_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVisibilityChanged", "(Landroid/view/View;I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onWindowFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
#pragma warning disable 0169
		static Delegate GetOnWindowFocusChanged_ZHandler ()
		{

			// A JNI boolean maps to a managed bool in the delegate shape, matching the Z in (Z)V.
			if (cb_onWindowFocusChanged_Z == null)
				cb_onWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnWindowFocusChanged_Z);
			return cb_onWindowFocusChanged_Z;
		}

		/// <summary>
		/// hasWindowFocus is forwarded unchanged.
		/// </summary>
		static void n_OnWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool hasWindowFocus)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWindowFocusChanged (hasWindowFocus);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler")]
		public virtual unsafe void OnWindowFocusChanged (bool hasWindowFocus)
		{
			if (id_onWindowFocusChanged_Z == IntPtr.Zero)
				id_onWindowFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onWindowFocusChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool goes into a single JValue slot for the (Z)V call.
			__args [0] = new JValue (hasWindowFocus);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWindowFocusChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWindowFocusChanged", "(Z)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='performAccessibilityAction' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
#pragma warning disable 0169
		static Delegate GetPerformAccessibilityAction_ILandroid_os_Bundle_Handler ()
		{

			// The Func shape carries an int action, a Bundle handle and a bool result.
			if (cb_performAccessibilityAction_ILandroid_os_Bundle_ == null)
				cb_performAccessibilityAction_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_PerformAccessibilityAction_ILandroid_os_Bundle_);
			return cb_performAccessibilityAction_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// The Bundle of action arguments is wrapped from the borrowed handle while the int action
		/// passes through. The managed result becomes Java's boolean return value.
		/// </summary>
		static bool n_PerformAccessibilityAction_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int action, IntPtr native_arguments)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle arguments = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_arguments, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformAccessibilityAction (action, arguments);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The signature (ILandroid/os/Bundle;)Z means an int action and a Bundle, with a boolean
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("performAccessibilityAction", "(ILandroid/os/Bundle;)Z", "GetPerformAccessibilityAction_ILandroid_os_Bundle_Handler")]
		public virtual unsafe bool PerformAccessibilityAction (int action, global::Android.OS.Bundle arguments)
		{
			if (id_performAccessibilityAction_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_performAccessibilityAction_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "performAccessibilityAction", "(ILandroid/os/Bundle;)Z");
			JValue* __args = stackalloc JValue [2];
			// The action goes in slot 0 and the arguments Bundle in slot 1.
			__args [0] = new JValue (action);
			__args [1] = new JValue (arguments);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_performAccessibilityAction_ILandroid_os_Bundle_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAccessibilityAction", "(ILandroid/os/Bundle;)Z"), __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='pinchBegin' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
#pragma warning disable 0169
		static Delegate GetPinchBegin_IIHandler ()
		{

			// The Func shape carries two int coordinates and a bool result for Java's pinchBegin.
			if (cb_pinchBegin_II == null)
				cb_pinchBegin_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_PinchBegin_II);
			return cb_pinchBegin_II;
		}

		/// <summary>
		/// xPix and yPix pass unchanged to the managed PinchBegin, and its bool result is returned
		/// to Java.
		/// </summary>
		static bool n_PinchBegin_II (IntPtr jnienv, IntPtr native__this, int xPix, int yPix)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PinchBegin (xPix, yPix);
			return __ret;
		}
#pragma warning restore 0169
	}
}
