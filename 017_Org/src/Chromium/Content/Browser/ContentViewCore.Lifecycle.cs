/*
 * Binds a run of Java ContentViewCore methods (lifecycle, focus, input, accessibility, fling and
 * zoom) to managed code through JNI, in both directions. Each managed method looks up its Java
 * method ID once, caches it in an id_ field, packs its arguments into a stack JValue array and
 * calls the Java method on Handle. For overridable methods, a static Get…Handler builds and caches
 * a delegate to an n_ callback; Java uses it to call back into managed code, where the callback
 * finds the managed wrapper and invokes the virtual method. The ThresholdType test in each
 * instance method decides between virtual and nonvirtual dispatch, so a managed override that
 * calls base still reaches the Java implementation.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']"
	public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {
#pragma warning disable 0169
		/// <summary>
		/// Entry point from Java into managed code for doTopControlsShrinkBlinkSize. It maps the
		/// Java object to its managed wrapper and calls the virtual method, so a managed override
		/// answers the Java caller.
		/// </summary>
		static bool n_DoTopControlsShrinkBlinkSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller; the wrapper
			// only borrows it for the length of this call.
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoTopControlsShrinkBlinkSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='doTopControlsShrinkBlinkSize' and count(parameter)=0]"
		[Register ("doTopControlsShrinkBlinkSize", "()Z", "GetDoTopControlsShrinkBlinkSizeHandler")]
		public virtual bool DoTopControlsShrinkBlinkSize ()
		{
			// A zero id_ field means the method ID has not been looked up yet. The lookup on
			// class_ref happens once and is reused by every later call on any instance.
			if (id_doTopControlsShrinkBlinkSize == IntPtr.Zero)
				id_doTopControlsShrinkBlinkSize = JNIEnv.GetMethodID (class_ref, "doTopControlsShrinkBlinkSize", "()Z");
			// When the runtime type is exactly ThresholdType, no managed subclass is involved and
			// a normal virtual Java call is used. Otherwise this is a managed subclass calling
			// base, and a virtual call would dispatch back into the managed override and recurse.
			// The nonvirtual call on ThresholdClass reaches the Java implementation directly; its
			// method ID is looked up on every such call and is not stored in the id_ field.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_doTopControlsShrinkBlinkSize);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doTopControlsShrinkBlinkSize", "()Z"));
		}

		/// <summary>
		/// Holds the wrapped callback delegate for extractSmartClipData. Because it is a static
		/// field, the delegate stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_extractSmartClipData_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute below, so the runtime can find
		/// this handler when it registers native methods for a managed subclass that overrides
		/// ExtractSmartClipData.
		/// </summary>
		static Delegate GetExtractSmartClipData_IIIIHandler ()
		{
			// Built on first request only; later requests return the same instance.
			// JNINativeWrapper.CreateDelegate wraps n_ExtractSmartClipData_IIII so managed
			// exceptions are handled by the runtime before control returns to Java.
			if (cb_extractSmartClipData_IIII == null)
				cb_extractSmartClipData_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ExtractSmartClipData_IIII);
			return cb_extractSmartClipData_IIII;
		}

		/// <summary>
		/// The four ints arrive unchanged from Java and are passed straight on; no range checks are
		/// made here.
		/// </summary>
		static void n_ExtractSmartClipData_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExtractSmartClipData (x, y, width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='extractSmartClipData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("extractSmartClipData", "(IIII)V", "GetExtractSmartClipData_IIIIHandler")]
		public virtual unsafe void ExtractSmartClipData (int x, int y, int width, int height)
		{
			// The method ID is cached once per process in the static id_ field, following the same
			// pattern as the other bindings.
			if (id_extractSmartClipData_IIII == IntPtr.Zero)
				id_extractSmartClipData_IIII = JNIEnv.GetMethodID (class_ref, "extractSmartClipData", "(IIII)V");
			// Four slots, one per "I" in the "(IIII)V" signature. The order x, y, width, height
			// must match the Java parameter order, because JNI reads the array positionally.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			// This is the same virtual-or-nonvirtual choice as in DoTopControlsShrinkBlinkSize,
			// and both paths pass the same argument array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_extractSmartClipData_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractSmartClipData", "(IIII)V"), __args);
		}

		/// <summary>
		/// Holds the wrapped callback delegate for flingViewport, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_flingViewport_JII;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for flingViewport overrides; the delegate signature carries a long
		/// and two ints to match "(JII)V".
		/// </summary>
		static Delegate GetFlingViewport_JIIHandler ()
		{
			// Created once, then the cached instance is returned.
			if (cb_flingViewport_JII == null)
				cb_flingViewport_JII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int>) n_FlingViewport_JII);
			return cb_flingViewport_JII;
		}

		/// <summary>
		/// timeMs arrives as a 64-bit long (J) and the velocities as ints (I), mirroring the JNI
		/// signature exactly.
		/// </summary>
		static void n_FlingViewport_JII (IntPtr jnienv, IntPtr native__this, long timeMs, int velocityX, int velocityY)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlingViewport (timeMs, velocityX, velocityY);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='flingViewport' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("flingViewport", "(JII)V", "GetFlingViewport_JIIHandler")]
		public virtual unsafe void FlingViewport (long timeMs, int velocityX, int velocityY)
		{
			// The ID lookup uses the full "(JII)V" descriptor, so a change to the Java parameter
			// types would make the lookup fail here.
			if (id_flingViewport_JII == IntPtr.Zero)
				id_flingViewport_JII = JNIEnv.GetMethodID (class_ref, "flingViewport", "(JII)V");
			// Three slots. timeMs must stay a long, so the JValue(long) overload fills the 64-bit
			// value that J in the signature expects.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (timeMs);
			__args [1] = new JValue (velocityX);
			__args [2] = new JValue (velocityY);
			// Virtual call for the plain bound type; nonvirtual call on ThresholdClass when a
			// managed subclass is calling base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flingViewport_JII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flingViewport", "(JII)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='fromWebContents' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.WebContents']]"
		[Register ("fromWebContents", "(Lorg/chromium/content_public/browser/WebContents;)Lorg/chromium/content/browser/ContentViewCore;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.ContentViewCore FromWebContents (global::Org.Chromium.Content_public.Browser.IWebContents webContents)
		{
			// fromWebContents is static in Java, so the ID comes from GetStaticMethodID on
			// class_ref. No instance Handle is involved, and there is no ThresholdType branch
			// because static calls are never dispatched virtually.
			if (id_fromWebContents_Lorg_chromium_content_public_browser_WebContents_ == IntPtr.Zero)
				id_fromWebContents_Lorg_chromium_content_public_browser_WebContents_ = JNIEnv.GetStaticMethodID (class_ref, "fromWebContents", "(Lorg/chromium/content_public/browser/WebContents;)Lorg/chromium/content/browser/ContentViewCore;");
			JValue* __args = stackalloc JValue [1];
			// The WebContents wrapper goes into JValue as its Java handle, so the Java side
			// receives the same underlying object.
			__args [0] = new JValue (webContents);
			// TransferLocalRef hands ownership of the returned local reference to the managed
			// wrapper, which releases it; the caller therefore must not free it separately.
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromWebContents_Lorg_chromium_content_public_browser_WebContents_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for hideSelectActionMode.
		/// </summary>
		static Delegate cb_hideSelectActionMode;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for hideSelectActionMode; it has no parameters beyond the JNI
		/// environment and the object.
		/// </summary>
		static Delegate GetHideSelectActionModeHandler ()
		{
			// Built once on first use and reused afterwards.
			if (cb_hideSelectActionMode == null)
				cb_hideSelectActionMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideSelectActionMode);
			return cb_hideSelectActionMode;
		}

		/// <summary>
		/// Borrows the Java object reference, maps it to its wrapper and invokes the virtual
		/// HideSelectActionMode.
		/// </summary>
		static void n_HideSelectActionMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideSelectActionMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='hideSelectActionMode' and count(parameter)=0]"
		[Register ("hideSelectActionMode", "()V", "GetHideSelectActionModeHandler")]
		public virtual void HideSelectActionMode ()
		{
			// The ID for the no-argument void method "()V" is looked up once and then cached.
			if (id_hideSelectActionMode == IntPtr.Zero)
				id_hideSelectActionMode = JNIEnv.GetMethodID (class_ref, "hideSelectActionMode", "()V");
			// No argument array is needed here, so the parameterless Call overloads are used in
			// both branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_hideSelectActionMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideSelectActionMode", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for initialize. The long name encodes all four Java parameter
		/// types so that it does not clash with other initialize overloads.
		/// </summary>
		static Delegate cb_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for initialize overrides; the delegate takes four IntPtr object
		/// handles after the environment and the object.
		/// </summary>
		static Delegate GetInitialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_Handler ()
		{
			// Created once; the static field keeps this one delegate reachable for Java.
			if (cb_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_ == null)
				cb_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_);
			return cb_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_;
		}

		/// <summary>
		/// Each of the four Java object handles is turned into its managed wrapper before the
		/// override runs, so the override only ever sees managed types.
		/// </summary>
		static void n_Initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerView, IntPtr native_internalDispatcher, IntPtr native_webContents, IntPtr native_windowAndroid)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used for every argument as well as for the object itself, because
			// these references still belong to the JNI call frame.
			global::Android.Views.ViewGroup containerView = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_containerView, JniHandleOwnership.DoNotTransfer);
			// The nested InternalAccessDelegate Java type is read as the managed
			// IInternalAccessDelegate interface, which matches the "$InternalAccessDelegate" part
			// of the descriptor.
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate internalDispatcher = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (native_internalDispatcher, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.IWebContents webContents = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.IWebContents> (native_webContents, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid windowAndroid = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (native_windowAndroid, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (containerView, internalDispatcher, webContents, windowAndroid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='org.chromium.content.browser.ContentViewCore.InternalAccessDelegate'] and parameter[3][@type='org.chromium.content_public.browser.WebContents'] and parameter[4][@type='org.chromium.ui.base.WindowAndroid']]"
		[Register ("initialize", "(Landroid/view/ViewGroup;Lorg/chromium/content/browser/ContentViewCore$InternalAccessDelegate;Lorg/chromium/content_public/browser/WebContents;Lorg/chromium/ui/base/WindowAndroid;)V", "GetInitialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_Handler")]
		public virtual unsafe void Initialize (global::Android.Views.ViewGroup containerView, global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate internalDispatcher, global::Org.Chromium.Content_public.Browser.IWebContents webContents, global::Org.Chromium.UI.Base.WindowAndroid windowAndroid)
		{
			// The lookup must use the "$" form for the nested Java class; a "." in its place would
			// not match the JNI descriptor.
			if (id_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_ == IntPtr.Zero)
				id_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/view/ViewGroup;Lorg/chromium/content/browser/ContentViewCore$InternalAccessDelegate;Lorg/chromium/content_public/browser/WebContents;Lorg/chromium/ui/base/WindowAndroid;)V");
			// Four object slots, ordered container view, internal dispatcher, web contents,
			// window, as in the Java parameter list.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (containerView);
			__args [1] = new JValue (internalDispatcher);
			__args [2] = new JValue (webContents);
			__args [3] = new JValue (windowAndroid);
			// Dispatch choice as elsewhere. The same four-slot array serves either branch and
			// lives only for this call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/view/ViewGroup;Lorg/chromium/content/browser/ContentViewCore$InternalAccessDelegate;Lorg/chromium/content_public/browser/WebContents;Lorg/chromium/ui/base/WindowAndroid;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for invokeZoomPicker.
		/// </summary>
		static Delegate cb_invokeZoomPicker;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler that lets a managed override of InvokeZoomPicker receive calls from
		/// Java.
		/// </summary>
		static Delegate GetInvokeZoomPickerHandler ()
		{
			// Lazy, one-time creation of the wrapped delegate.
			if (cb_invokeZoomPicker == null)
				cb_invokeZoomPicker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvokeZoomPicker);
			return cb_invokeZoomPicker;
		}

		/// <summary>
		/// Maps the borrowed Java reference to the wrapper and calls the virtual InvokeZoomPicker.
		/// </summary>
		static void n_InvokeZoomPicker (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvokeZoomPicker ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='invokeZoomPicker' and count(parameter)=0]"
		[Register ("invokeZoomPicker", "()V", "GetInvokeZoomPickerHandler")]
		public virtual void InvokeZoomPicker ()
		{
			// One-time lookup of the "()V" invokeZoomPicker method ID.
			if (id_invokeZoomPicker == IntPtr.Zero)
				id_invokeZoomPicker = JNIEnv.GetMethodID (class_ref, "invokeZoomPicker", "()V");
			// Virtual or nonvirtual dispatch, chosen by whether a managed subclass is calling
			// base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_invokeZoomPicker);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeZoomPicker", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onAccessibilityStateChanged, the member that backs the
		/// class's IAccessibilityStateChangeListener interface.
		/// </summary>
		static Delegate cb_onAccessibilityStateChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler. When Android notifies the listener, Java calls through this delegate
		/// into a managed override.
		/// </summary>
		static Delegate GetOnAccessibilityStateChanged_ZHandler ()
		{
			// Created once. The delegate type takes a bool that matches the Z in "(Z)V".
			if (cb_onAccessibilityStateChanged_Z == null)
				cb_onAccessibilityStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnAccessibilityStateChanged_Z);
			return cb_onAccessibilityStateChanged_Z;
		}

		/// <summary>
		/// The enabled flag is passed through unchanged.
		/// </summary>
		static void n_OnAccessibilityStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAccessibilityStateChanged (enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onAccessibilityStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAccessibilityStateChanged", "(Z)V", "GetOnAccessibilityStateChanged_ZHandler")]
		public virtual unsafe void OnAccessibilityStateChanged (bool enabled)
		{
			// One-time lookup of the "(Z)V" method ID.
			if (id_onAccessibilityStateChanged_Z == IntPtr.Zero)
				id_onAccessibilityStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onAccessibilityStateChanged", "(Z)V");
			// A single slot built with JValue(bool), which matches the boolean Z parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			// Dispatch choice as in the other instance bindings.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAccessibilityStateChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAccessibilityStateChanged", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for onAttachedToWindow.
		/// </summary>
		static Delegate cb_onAttachedToWindow;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for managed overrides of OnAttachedToWindow.
		/// </summary>
		static Delegate GetOnAttachedToWindowHandler ()
		{
			// Built once and reused on every later request.
			if (cb_onAttachedToWindow == null)
				cb_onAttachedToWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAttachedToWindow);
			return cb_onAttachedToWindow;
		}

		/// <summary>
		/// Finds the wrapper for the borrowed reference and calls the virtual OnAttachedToWindow.
		/// </summary>
		static void n_OnAttachedToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAttachedToWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onAttachedToWindow' and count(parameter)=0]"
		[Register ("onAttachedToWindow", "()V", "GetOnAttachedToWindowHandler")]
		public virtual void OnAttachedToWindow ()
		{
			// One-time lookup of the "()V" onAttachedToWindow method ID.
			if (id_onAttachedToWindow == IntPtr.Zero)
				id_onAttachedToWindow = JNIEnv.GetMethodID (class_ref, "onAttachedToWindow", "()V");
			// Parameterless virtual or nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAttachedToWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAttachedToWindow", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onCheckIsTextEditor.
		/// </summary>
		static Delegate cb_onCheckIsTextEditor;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler. This method returns a value, so the delegate is a Func returning
		/// bool and not an Action.
		/// </summary>
		static Delegate GetOnCheckIsTextEditorHandler ()
		{
			// Created once; the bool result flows back to Java as the Z return value.
			if (cb_onCheckIsTextEditor == null)
				cb_onCheckIsTextEditor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnCheckIsTextEditor);
			return cb_onCheckIsTextEditor;
		}

		/// <summary>
		/// Returns whatever the managed OnCheckIsTextEditor, or its override, decides.
		/// </summary>
		static bool n_OnCheckIsTextEditor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnCheckIsTextEditor ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onCheckIsTextEditor' and count(parameter)=0]"
		[Register ("onCheckIsTextEditor", "()Z", "GetOnCheckIsTextEditorHandler")]
		public virtual bool OnCheckIsTextEditor ()
		{
			// One-time lookup of the "()Z" method ID.
			if (id_onCheckIsTextEditor == IntPtr.Zero)
				id_onCheckIsTextEditor = JNIEnv.GetMethodID (class_ref, "onCheckIsTextEditor", "()Z");
			// The Boolean call variants are used because the signature returns Z; using a Void
			// call here would discard the result.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_onCheckIsTextEditor);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckIsTextEditor", "()Z"));
		}

		/// <summary>
		/// Cached callback delegate for onConfigurationChanged.
		/// </summary>
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler; the Configuration argument arrives as an IntPtr handle.
		/// </summary>
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			// Lazy one-time delegate creation.
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// The Configuration handle is wrapped with DoNotTransfer because Java still owns it after
		/// the callback returns.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration newConfig = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (newConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration newConfig)
		{
			// One-time lookup using the full Configuration descriptor.
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			// One object slot holding the Configuration's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newConfig);
			// Dispatch choice as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for onCreateInputConnection.
		/// </summary>
		static Delegate cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler. The delegate returns an IntPtr because an object result must go back
		/// to Java as a JNI reference.
		/// </summary>
		static Delegate GetOnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_Handler ()
		{
			// Created once and then reused.
			if (cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ == null)
				cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_);
			return cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_;
		}

		/// <summary>
		/// Converts outAttrs, calls the managed method, and hands the resulting connection back to
		/// Java as a handle.
		/// </summary>
		static IntPtr n_OnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outAttrs)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// outAttrs is borrowed, so any fields the override writes are visible on the same Java
			// EditorInfo object.
			global::Android.Views.InputMethods.EditorInfo outAttrs = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.EditorInfo> (native_outAttrs, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.IInputConnection __ret = __this.OnCreateInputConnection (outAttrs);
			// ToLocalJniHandle creates a fresh local reference for the Java caller to own.
			// Returning the wrapper's own Handle would pass a reference the managed side may later
			// release.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onCreateInputConnection' and count(parameter)=1 and parameter[1][@type='android.view.inputmethod.EditorInfo']]"
		[Register ("onCreateInputConnection", "(Landroid/view/inputmethod/EditorInfo;)Landroid/view/inputmethod/InputConnection;", "GetOnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_Handler")]
		public virtual unsafe global::Android.Views.InputMethods.IInputConnection OnCreateInputConnection (global::Android.Views.InputMethods.EditorInfo outAttrs)
		{
			// One-time lookup of the method ID whose descriptor returns InputConnection.
			if (id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ == IntPtr.Zero)
				id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ = JNIEnv.GetMethodID (class_ref, "onCreateInputConnection", "(Landroid/view/inputmethod/EditorInfo;)Landroid/view/inputmethod/InputConnection;");
			// One slot holding the EditorInfo handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (outAttrs);
			global::Android.Views.InputMethods.IInputConnection __ret;
			// In either branch, the returned local reference is adopted with TransferLocalRef, so
			// the wrapper owns it and releases it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.IInputConnection> (JNIEnv.CallObjectMethod  (Handle, id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.IInputConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateInputConnection", "(Landroid/view/inputmethod/EditorInfo;)Landroid/view/inputmethod/InputConnection;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for onDetachedFromWindow.
		/// </summary>
		static Delegate cb_onDetachedFromWindow;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for managed overrides of OnDetachedFromWindow.
		/// </summary>
		static Delegate GetOnDetachedFromWindowHandler ()
		{
			// Built once on first request.
			if (cb_onDetachedFromWindow == null)
				cb_onDetachedFromWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDetachedFromWindow);
			return cb_onDetachedFromWindow;
		}

		/// <summary>
		/// Calls the virtual OnDetachedFromWindow on the wrapper of the borrowed reference.
		/// </summary>
		static void n_OnDetachedFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDetachedFromWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onDetachedFromWindow' and count(parameter)=0]"
		[Register ("onDetachedFromWindow", "()V", "GetOnDetachedFromWindowHandler")]
		public virtual void OnDetachedFromWindow ()
		{
			// One-time "()V" method ID lookup.
			if (id_onDetachedFromWindow == IntPtr.Zero)
				id_onDetachedFromWindow = JNIEnv.GetMethodID (class_ref, "onDetachedFromWindow", "()V");
			// Virtual call for the bound type; nonvirtual call when a managed subclass is calling
			// base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDetachedFromWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDetachedFromWindow", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onFocusChanged.
		/// </summary>
		static Delegate cb_onFocusChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler; the single bool parameter matches "(Z)V".
		/// </summary>
		static Delegate GetOnFocusChanged_ZHandler ()
		{
			// Created once and then reused.
			if (cb_onFocusChanged_Z == null)
				cb_onFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFocusChanged_Z);
			return cb_onFocusChanged_Z;
		}

		/// <summary>
		/// gainFocus is forwarded unchanged to the virtual method.
		/// </summary>
		static void n_OnFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool gainFocus)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFocusChanged (gainFocus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onFocusChanged", "(Z)V", "GetOnFocusChanged_ZHandler")]
		public virtual unsafe void OnFocusChanged (bool gainFocus)
		{
			// One-time lookup of the onFocusChanged method ID.
			if (id_onFocusChanged_Z == IntPtr.Zero)
				id_onFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onFocusChanged", "(Z)V");
			// A single JValue(bool) slot for gainFocus.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (gainFocus);
			// Dispatch choice as in the other bindings.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFocusChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFocusChanged", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for onGenericMotionEvent.
		/// </summary>
		static Delegate cb_onGenericMotionEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler. It is a Func returning bool, because the Java method reports whether
		/// the event was handled.
		/// </summary>
		static Delegate GetOnGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
		{
			// Lazy, one-time creation.
			if (cb_onGenericMotionEvent_Landroid_view_MotionEvent_ == null)
				cb_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnGenericMotionEvent_Landroid_view_MotionEvent_);
			return cb_onGenericMotionEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The MotionEvent is borrowed from Java, and the managed result becomes the Java boolean
		/// return.
		/// </summary>
		static bool n_OnGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnGenericMotionEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onGenericMotionEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "GetOnGenericMotionEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnGenericMotionEvent (global::Android.Views.MotionEvent e)
		{
			// One-time lookup of the "(Landroid/view/MotionEvent;)Z" method ID.
			if (id_onGenericMotionEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z");
			// One slot holding the MotionEvent handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret;
			// The result is kept in __ret from whichever branch runs and is returned once below.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onGenericMotionEvent_Landroid_view_MotionEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for onHide.
		/// </summary>
		static Delegate cb_onHide;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for managed overrides of OnHide.
		/// </summary>
		static Delegate GetOnHideHandler ()
		{
			// Built once and reused afterwards.
			if (cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHide);
			return cb_onHide;
		}

		/// <summary>
		/// Maps the borrowed reference to its wrapper and invokes the virtual OnHide.
		/// </summary>
		static void n_OnHide (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHide ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='onHide' and count(parameter)=0]"
		[Register ("onHide", "()V", "GetOnHideHandler")]
		public virtual void OnHide ()
		{
			// One-time "()V" onHide method ID lookup.
			if (id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID (class_ref, "onHide", "()V");
			// Virtual or nonvirtual dispatch, as in every other instance binding here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onHide);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHide", "()V"));
		}

	}
}
