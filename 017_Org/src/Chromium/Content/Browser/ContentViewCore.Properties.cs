/*
 * Exposes getters and two observer-adding methods of the Java ContentViewCore object to C#, by
 * calling across JNI. Each bound member works in both directions: the public property or method
 * calls into Java, and a static n_ callback lets Java call back into the managed wrapper, so a C#
 * subclass override can be reached from Java. The Register attribute on each member names the Java
 * method, its JNI signature and a static connector that gives Java a cached delegate wrapping that
 * n_ callback. Method IDs and delegates live in static fields that are filled on first use and
 * shared by all instances.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	public partial class ContentViewCore : Java.Lang.Object, Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, Android.Runtime.IJavaObject, System.IDisposable, ScreenOrientationListener.IScreenOrientationObserver, Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {
		/// <summary>
		/// Returns the int from the Java method getNativeScrollXForTest on the object behind
		/// Handle; the "()I" signature means no arguments and an int result.
		/// </summary>
		public virtual int NativeScrollXForTest {
			// The Register attribute ties this getter to a Java method name and JNI signature,
			// plus the name of a static connector method used when Java needs a managed
			// implementation to call.
			[Android.Runtime.Register ("getNativeScrollXForTest", "()I", "GetGetNativeScrollXForTestHandler")]
			get {
				// The method ID is looked up once against class_ref and then cached in a static
				// field, so later reads skip the JNI lookup; a zero IntPtr means not yet resolved.
				if (id_getNativeScrollXForTest == IntPtr.Zero)
					id_getNativeScrollXForTest = JNIEnv.GetMethodID (class_ref, "getNativeScrollXForTest", "()I");
				// When the runtime type is exactly the bound type, a normal virtual JNI call is
				// made. For a managed subclass, the call goes non-virtually to ThresholdClass
				// instead. A virtual call there would dispatch back into the subclass override
				// through its n_ callback, and an override that calls base would loop. In this
				// branch the method ID is looked up on each call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNativeScrollXForTest);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeScrollXForTest", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate that Java invokes for getNativeScrollYForTest; it stays null until
		/// the connector below first runs, and then is reused.
		/// </summary>
		static Delegate cb_getNativeScrollYForTest;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on NativeScrollYForTest. It builds the
		/// callback delegate on first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetNativeScrollYForTestHandler ()
		{
			if (cb_getNativeScrollYForTest == null)
				cb_getNativeScrollYForTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNativeScrollYForTest);
			return cb_getNativeScrollYForTest;
		}

		/// <summary>
		/// Entry point when Java calls getNativeScrollYForTest on an object backed by a managed
		/// subclass. It finds the wrapper for the Java reference and reads the virtual property, so
		/// any C# override supplies the value.
		/// </summary>
		static int n_GetNativeScrollYForTest (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller; the wrapper
			// lookup must not release it.
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeScrollYForTest;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int from getNativeScrollYForTest. It uses the same cached-ID and
		/// virtual-versus-non-virtual choice as the X variant above.
		/// </summary>
		public virtual int NativeScrollYForTest {
			[Android.Runtime.Register ("getNativeScrollYForTest", "()I", "GetGetNativeScrollYForTestHandler")]
			get {
				if (id_getNativeScrollYForTest == IntPtr.Zero)
					id_getNativeScrollYForTest = JNIEnv.GetMethodID (class_ref, "getNativeScrollYForTest", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNativeScrollYForTest);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeScrollYForTest", "()I"));
			}
		}

		/// <summary>
		/// Holds the delegate for the getNewShowKeyboardReceiver callback, created lazily by the
		/// connector below.
		/// </summary>
		static Delegate cb_getNewShowKeyboardReceiver;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for Java's getNewShowKeyboardReceiver, creating it once on
		/// first call.
		/// </summary>
		static Delegate GetGetNewShowKeyboardReceiverHandler ()
		{
			if (cb_getNewShowKeyboardReceiver == null)
				cb_getNewShowKeyboardReceiver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewShowKeyboardReceiver);
			return cb_getNewShowKeyboardReceiver;
		}

		/// <summary>
		/// Java-to-managed path for getNewShowKeyboardReceiver: reads the managed property and
		/// hands the result back to Java as a reference.
		/// </summary>
		static IntPtr n_GetNewShowKeyboardReceiver (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference for Java to receive, since a managed
			// wrapper cannot be returned across JNI directly.
			return JNIEnv.ToLocalJniHandle (__this.NewShowKeyboardReceiver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets an Android ResultReceiver from Java's getNewShowKeyboardReceiver and wraps it as a
		/// managed object.
		/// </summary>
		public virtual global::Android.OS.ResultReceiver NewShowKeyboardReceiver {
			[Android.Runtime.Register ("getNewShowKeyboardReceiver", "()Landroid/os/ResultReceiver;", "GetGetNewShowKeyboardReceiverHandler")]
			get {
				if (id_getNewShowKeyboardReceiver == IntPtr.Zero)
					id_getNewShowKeyboardReceiver = JNIEnv.GetMethodID (class_ref, "getNewShowKeyboardReceiver", "()Landroid/os/ResultReceiver;");
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// CallObjectMethod, so that reference is released once wrapped rather than left to
				// build up in the JNI frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (JNIEnv.CallObjectMethod  (Handle, id_getNewShowKeyboardReceiver), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewShowKeyboardReceiver", "()Landroid/os/ResultReceiver;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPageScaleFactor; null until first requested.
		/// </summary>
		static Delegate cb_getPageScaleFactor;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPageScaleFactor; builds the float-returning callback delegate once.
		/// </summary>
		static Delegate GetGetPageScaleFactorHandler ()
		{
			if (cb_getPageScaleFactor == null)
				cb_getPageScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPageScaleFactor);
			return cb_getPageScaleFactor;
		}

		/// <summary>
		/// Java-to-managed path for getPageScaleFactor; the float from the virtual property goes
		/// straight back to JNI with no handle conversion.
		/// </summary>
		static float n_GetPageScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageScaleFactor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a float from Java's getPageScaleFactor; "()F" marks a no-argument method returning
		/// float.
		/// </summary>
		public virtual float PageScaleFactor {
			[Android.Runtime.Register ("getPageScaleFactor", "()F", "GetGetPageScaleFactorHandler")]
			get {
				if (id_getPageScaleFactor == IntPtr.Zero)
					id_getPageScaleFactor = JNIEnv.GetMethodID (class_ref, "getPageScaleFactor", "()F");
				// A float result needs the float-typed JNI call variants; calling the int or
				// object variant against a "()F" method ID would not match the signature.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getPageScaleFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageScaleFactor", "()F"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getRenderCoordinates.
		/// </summary>
		static Delegate cb_getRenderCoordinates;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getRenderCoordinates; creates the object-returning callback on first use.
		/// </summary>
		static Delegate GetGetRenderCoordinatesHandler ()
		{
			if (cb_getRenderCoordinates == null)
				cb_getRenderCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderCoordinates);
			return cb_getRenderCoordinates;
		}

		/// <summary>
		/// Java-to-managed path for getRenderCoordinates. The managed RenderCoordinates wrapper is
		/// turned back into a local JNI reference for the caller.
		/// </summary>
		static IntPtr n_GetRenderCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenderCoordinates);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the Java RenderCoordinates object and wraps it in the managed RenderCoordinates
		/// binding type.
		/// </summary>
		public virtual Org.Chromium.Content.Browser.RenderCoordinates RenderCoordinates {
			[Android.Runtime.Register ("getRenderCoordinates", "()Lorg/chromium/content/browser/RenderCoordinates;", "GetGetRenderCoordinatesHandler")]
			get {
				if (id_getRenderCoordinates == IntPtr.Zero)
					id_getRenderCoordinates = JNIEnv.GetMethodID (class_ref, "getRenderCoordinates", "()Lorg/chromium/content/browser/RenderCoordinates;");
				// The typed GetObject call picks or creates the managed wrapper of
				// RenderCoordinates type for the returned reference, taking ownership of the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.RenderCoordinates> (JNIEnv.CallObjectMethod  (Handle, id_getRenderCoordinates), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.RenderCoordinates> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderCoordinates", "()Lorg/chromium/content/browser/RenderCoordinates;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getScale.
		/// </summary>
		static Delegate cb_getScale;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getScale; lazily builds and then reuses the float callback.
		/// </summary>
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Java-to-managed path for getScale; returns the value of the possibly overridden Scale
		/// property.
		/// </summary>
		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a float from Java's getScale, using the same dispatch rule as PageScaleFactor.
		/// </summary>
		public virtual float Scale {
			[Android.Runtime.Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				if (id_getScale == IntPtr.Zero)
					id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getScale);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScale", "()F"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getSelectActionHandler.
		/// </summary>
		static Delegate cb_getSelectActionHandler;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSelectActionHandler; returns the delegate Java binds to the native
		/// callback.
		/// </summary>
		static Delegate GetGetSelectActionHandlerHandler ()
		{
			if (cb_getSelectActionHandler == null)
				cb_getSelectActionHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectActionHandler);
			return cb_getSelectActionHandler;
		}

		/// <summary>
		/// Java-to-managed path for getSelectActionHandler. The interface value from the managed
		/// property is converted back into a JNI reference.
		/// </summary>
		static IntPtr n_GetSelectActionHandler (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectActionHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java WebActionModeCallback$ActionHandler as the managed IActionHandler
		/// interface. The '$' in the JNI signature denotes a nested Java type.
		/// </summary>
		public virtual global::Org.Chromium.Content.Browser.WebActionModeCallback.IActionHandler SelectActionHandler {
			[Android.Runtime.Register ("getSelectActionHandler", "()Lorg/chromium/content/browser/WebActionModeCallback$ActionHandler;", "GetGetSelectActionHandlerHandler")]
			get {
				if (id_getSelectActionHandler == IntPtr.Zero)
					id_getSelectActionHandler = JNIEnv.GetMethodID (class_ref, "getSelectActionHandler", "()Lorg/chromium/content/browser/WebActionModeCallback$ActionHandler;");
				// Because the target is an interface, GetObject yields a managed object
				// implementing IActionHandler over the returned Java reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.WebActionModeCallback.IActionHandler> (JNIEnv.CallObjectMethod  (Handle, id_getSelectActionHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.WebActionModeCallback.IActionHandler> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectActionHandler", "()Lorg/chromium/content/browser/WebActionModeCallback$ActionHandler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSelectPopupForTest.
		/// </summary>
		static Delegate cb_getSelectPopupForTest;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSelectPopupForTest; builds the callback delegate only once.
		/// </summary>
		static Delegate GetGetSelectPopupForTestHandler ()
		{
			if (cb_getSelectPopupForTest == null)
				cb_getSelectPopupForTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectPopupForTest);
			return cb_getSelectPopupForTest;
		}

		/// <summary>
		/// Java-to-managed path for getSelectPopupForTest; returns the property's ISelectPopup as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetSelectPopupForTest (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectPopupForTest);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java input SelectPopup returned by getSelectPopupForTest as the managed
		/// ISelectPopup interface.
		/// </summary>
		public virtual global::Org.Chromium.Content.Browser.Input.ISelectPopup SelectPopupForTest {
			[Android.Runtime.Register ("getSelectPopupForTest", "()Lorg/chromium/content/browser/input/SelectPopup;", "GetGetSelectPopupForTestHandler")]
			get {
				if (id_getSelectPopupForTest == IntPtr.Zero)
					id_getSelectPopupForTest = JNIEnv.GetMethodID (class_ref, "getSelectPopupForTest", "()Lorg/chromium/content/browser/input/SelectPopup;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ISelectPopup> (JNIEnv.CallObjectMethod  (Handle, id_getSelectPopupForTest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ISelectPopup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectPopupForTest", "()Lorg/chromium/content/browser/input/SelectPopup;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSelectedText.
		/// </summary>
		static Delegate cb_getSelectedText;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSelectedText; creates the string-returning callback once.
		/// </summary>
		static Delegate GetGetSelectedTextHandler ()
		{
			if (cb_getSelectedText == null)
				cb_getSelectedText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedText);
			return cb_getSelectedText;
		}

		/// <summary>
		/// Java-to-managed path for getSelectedText. A managed string is not a Java object, so it
		/// needs its own conversion step.
		/// </summary>
		static IntPtr n_GetSelectedText (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed string so it can go back across JNI
			// as a reference.
			return JNIEnv.NewString (__this.SelectedText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the selected text from Java's getSelectedText and converts the returned
		/// java.lang.String into a managed string.
		/// </summary>
		public virtual string SelectedText {
			[Android.Runtime.Register ("getSelectedText", "()Ljava/lang/String;", "GetGetSelectedTextHandler")]
			get {
				if (id_getSelectedText == IntPtr.Zero)
					id_getSelectedText = JNIEnv.GetMethodID (class_ref, "getSelectedText", "()Ljava/lang/String;");
				// JNIEnv.GetString copies the Java string's contents into a managed string and,
				// with TransferLocalRef, releases the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSelectedText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getTopControlsHeightPix.
		/// </summary>
		static Delegate cb_getTopControlsHeightPix;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getTopControlsHeightPix; returns the int callback delegate, creating it on
		/// first call.
		/// </summary>
		static Delegate GetGetTopControlsHeightPixHandler ()
		{
			if (cb_getTopControlsHeightPix == null)
				cb_getTopControlsHeightPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTopControlsHeightPix);
			return cb_getTopControlsHeightPix;
		}

		/// <summary>
		/// Java-to-managed path for getTopControlsHeightPix; the int result goes back as a
		/// primitive.
		/// </summary>
		static int n_GetTopControlsHeightPix (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TopControlsHeightPix;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads an int from Java's getTopControlsHeightPix using the cached method ID or, for
		/// subclasses, a non-virtual call.
		/// </summary>
		public virtual int TopControlsHeightPix {
			[Android.Runtime.Register ("getTopControlsHeightPix", "()I", "GetGetTopControlsHeightPixHandler")]
			get {
				if (id_getTopControlsHeightPix == IntPtr.Zero)
					id_getTopControlsHeightPix = JNIEnv.GetMethodID (class_ref, "getTopControlsHeightPix", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTopControlsHeightPix);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTopControlsHeightPix", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getViewAndroidDelegate.
		/// </summary>
		static Delegate cb_getViewAndroidDelegate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getViewAndroidDelegate; lazily creates the reference-returning callback.
		/// </summary>
		static Delegate GetGetViewAndroidDelegateHandler ()
		{
			if (cb_getViewAndroidDelegate == null)
				cb_getViewAndroidDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewAndroidDelegate);
			return cb_getViewAndroidDelegate;
		}

		/// <summary>
		/// Java-to-managed path for getViewAndroidDelegate; turns the managed interface value back
		/// into a JNI reference.
		/// </summary>
		static IntPtr n_GetViewAndroidDelegate (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewAndroidDelegate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets the Java ui.base ViewAndroidDelegate and exposes it through the managed
		/// IViewAndroidDelegate interface.
		/// </summary>
		public virtual global::Org.Chromium.UI.Base.IViewAndroidDelegate ViewAndroidDelegate {
			[Android.Runtime.Register ("getViewAndroidDelegate", "()Lorg/chromium/ui/base/ViewAndroidDelegate;", "GetGetViewAndroidDelegateHandler")]
			get {
				if (id_getViewAndroidDelegate == IntPtr.Zero)
					id_getViewAndroidDelegate = JNIEnv.GetMethodID (class_ref, "getViewAndroidDelegate", "()Lorg/chromium/ui/base/ViewAndroidDelegate;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.IViewAndroidDelegate> (JNIEnv.CallObjectMethod  (Handle, id_getViewAndroidDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.IViewAndroidDelegate> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewAndroidDelegate", "()Lorg/chromium/ui/base/ViewAndroidDelegate;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getViewportHeightPix.
		/// </summary>
		static Delegate cb_getViewportHeightPix;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getViewportHeightPix; builds the int callback once.
		/// </summary>
		static Delegate GetGetViewportHeightPixHandler ()
		{
			if (cb_getViewportHeightPix == null)
				cb_getViewportHeightPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewportHeightPix);
			return cb_getViewportHeightPix;
		}

		/// <summary>
		/// Java-to-managed path for getViewportHeightPix; returns the managed property value
		/// unchanged.
		/// </summary>
		static int n_GetViewportHeightPix (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewportHeightPix;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads an int from Java's getViewportHeightPix.
		/// </summary>
		public virtual int ViewportHeightPix {
			[Android.Runtime.Register ("getViewportHeightPix", "()I", "GetGetViewportHeightPixHandler")]
			get {
				if (id_getViewportHeightPix == IntPtr.Zero)
					id_getViewportHeightPix = JNIEnv.GetMethodID (class_ref, "getViewportHeightPix", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewportHeightPix);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewportHeightPix", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getViewportHeightWithOSKHiddenPix.
		/// </summary>
		static Delegate cb_getViewportHeightWithOSKHiddenPix;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getViewportHeightWithOSKHiddenPix; creates and caches the int callback.
		/// </summary>
		static Delegate GetGetViewportHeightWithOSKHiddenPixHandler ()
		{
			if (cb_getViewportHeightWithOSKHiddenPix == null)
				cb_getViewportHeightWithOSKHiddenPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewportHeightWithOSKHiddenPix);
			return cb_getViewportHeightWithOSKHiddenPix;
		}

		/// <summary>
		/// Java-to-managed path for getViewportHeightWithOSKHiddenPix; reads the virtual property
		/// so any override is used.
		/// </summary>
		static int n_GetViewportHeightWithOSKHiddenPix (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewportHeightWithOSKHiddenPix;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads an int from Java's getViewportHeightWithOSKHiddenPix, with the same ID caching and
		/// dispatch rule as the other int getters.
		/// </summary>
		public virtual int ViewportHeightWithOSKHiddenPix {
			[Android.Runtime.Register ("getViewportHeightWithOSKHiddenPix", "()I", "GetGetViewportHeightWithOSKHiddenPixHandler")]
			get {
				if (id_getViewportHeightWithOSKHiddenPix == IntPtr.Zero)
					id_getViewportHeightWithOSKHiddenPix = JNIEnv.GetMethodID (class_ref, "getViewportHeightWithOSKHiddenPix", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewportHeightWithOSKHiddenPix);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewportHeightWithOSKHiddenPix", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getViewportWidthPix.
		/// </summary>
		static Delegate cb_getViewportWidthPix;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getViewportWidthPix; builds the int callback on first use.
		/// </summary>
		static Delegate GetGetViewportWidthPixHandler ()
		{
			if (cb_getViewportWidthPix == null)
				cb_getViewportWidthPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewportWidthPix);
			return cb_getViewportWidthPix;
		}

		/// <summary>
		/// Java-to-managed path for getViewportWidthPix.
		/// </summary>
		static int n_GetViewportWidthPix (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewportWidthPix;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads an int from Java's getViewportWidthPix.
		/// </summary>
		public virtual int ViewportWidthPix {
			[Android.Runtime.Register ("getViewportWidthPix", "()I", "GetGetViewportWidthPixHandler")]
			get {
				if (id_getViewportWidthPix == IntPtr.Zero)
					id_getViewportWidthPix = JNIEnv.GetMethodID (class_ref, "getViewportWidthPix", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewportWidthPix);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewportWidthPix", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getWebContents.
		/// </summary>
		static Delegate cb_getWebContents;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getWebContents; creates the reference-returning callback only once.
		/// </summary>
		static Delegate GetGetWebContentsHandler ()
		{
			if (cb_getWebContents == null)
				cb_getWebContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebContents);
			return cb_getWebContents;
		}

		/// <summary>
		/// Java-to-managed path for getWebContents; returns the property's IWebContents as a local
		/// JNI reference.
		/// </summary>
		static IntPtr n_GetWebContents (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WebContents);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets the Java content_public WebContents and exposes it as the managed IWebContents
		/// interface.
		/// </summary>
		public virtual global::Org.Chromium.Content_public.Browser.IWebContents WebContents {
			[Android.Runtime.Register ("getWebContents", "()Lorg/chromium/content_public/browser/WebContents;", "GetGetWebContentsHandler")]
			get {
				if (id_getWebContents == IntPtr.Zero)
					id_getWebContents = JNIEnv.GetMethodID (class_ref, "getWebContents", "()Lorg/chromium/content_public/browser/WebContents;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.IWebContents> (JNIEnv.CallObjectMethod  (Handle, id_getWebContents), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.IWebContents> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebContents", "()Lorg/chromium/content_public/browser/WebContents;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getWindowAndroid.
		/// </summary>
		static Delegate cb_getWindowAndroid;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getWindowAndroid; lazily builds the callback delegate.
		/// </summary>
		static Delegate GetGetWindowAndroidHandler ()
		{
			if (cb_getWindowAndroid == null)
				cb_getWindowAndroid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindowAndroid);
			return cb_getWindowAndroid;
		}

		/// <summary>
		/// Java-to-managed path for getWindowAndroid; converts the managed WindowAndroid wrapper
		/// back into a JNI reference.
		/// </summary>
		static IntPtr n_GetWindowAndroid (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WindowAndroid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the Java ui.base WindowAndroid and wraps it in the managed WindowAndroid class
		/// type rather than an interface.
		/// </summary>
		public virtual global::Org.Chromium.UI.Base.WindowAndroid WindowAndroid {
			[Android.Runtime.Register ("getWindowAndroid", "()Lorg/chromium/ui/base/WindowAndroid;", "GetGetWindowAndroidHandler")]
			get {
				if (id_getWindowAndroid == IntPtr.Zero)
					id_getWindowAndroid = JNIEnv.GetMethodID (class_ref, "getWindowAndroid", "()Lorg/chromium/ui/base/WindowAndroid;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (JNIEnv.CallObjectMethod  (Handle, id_getWindowAndroid), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWindowAndroid", "()Lorg/chromium/ui/base/WindowAndroid;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for addContainerViewObserver; its field name encodes the JNI
		/// parameter type so overloads would not clash.
		/// </summary>
		static Delegate cb_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addContainerViewObserver; produces a void delegate that takes one extra
		/// reference argument.
		/// </summary>
		static Delegate GetAddContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_Handler ()
		{
			if (cb_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ == null)
				cb_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_);
			return cb_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addContainerViewObserver. It wraps both the Java this and the
		/// observer argument, then calls the virtual managed method.
		/// </summary>
		static void n_AddContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The observer reference also stays owned by the JNI caller, so DoNotTransfer is used
			// here too.
			Org.Chromium.Content.Browser.ContainerViewObserver observer = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContainerViewObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.AddContainerViewObserver (observer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers this method against the Java addContainerViewObserver; the "(...)V" signature
		/// means one ContainerViewObserver parameter and no result.
		/// </summary>
		[Android.Runtime.Register ("addContainerViewObserver", "(Lorg/chromium/content/browser/ContainerViewObserver;)V", "GetAddContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_Handler")]
		public virtual unsafe void AddContainerViewObserver (global::Org.Chromium.Content.Browser.ContainerViewObserver observer)
		{
			if (id_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ == IntPtr.Zero)
				id_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_ = JNIEnv.GetMethodID (class_ref, "addContainerViewObserver", "(Lorg/chromium/content/browser/ContainerViewObserver;)V");
			// One JValue slot per Java parameter; the buffer lives only for this call, which fits
			// because JNI reads the arguments synchronously.
			JValue* __args = stackalloc JValue [1];
			// Wrapping the observer in a JValue passes its Java reference as the single object
			// argument.
			__args [0] = new JValue (observer);
			// Same subclass dispatch rule as the getters. The argument buffer is passed on both
			// paths.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContainerViewObserver", "(Lorg/chromium/content/browser/ContainerViewObserver;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for addGestureStateListener.
		/// </summary>
		static Delegate cb_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addGestureStateListener; lazily creates the void callback taking the
		/// listener reference.
		/// </summary>
		static Delegate GetAddGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_Handler ()
		{
			if (cb_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ == null)
				cb_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_);
			return cb_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_;
		}

		/// <summary>
		/// Java-to-managed path for addGestureStateListener; wraps the listener argument and
		/// forwards it to the virtual managed method.
		/// </summary>
		static void n_AddGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Chromium.Content_public.Browser.GestureStateListener listener = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.GestureStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddGestureStateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this method to Java's addGestureStateListener, which takes one content_public
		/// GestureStateListener and returns nothing.
		/// </summary>
		[Android.Runtime.Register ("addGestureStateListener", "(Lorg/chromium/content_public/browser/GestureStateListener;)V", "GetAddGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_Handler")]
		public virtual unsafe void AddGestureStateListener (global::Org.Chromium.Content_public.Browser.GestureStateListener listener)
		{
			if (id_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ == IntPtr.Zero)
				id_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_ = JNIEnv.GetMethodID (class_ref, "addGestureStateListener", "(Lorg/chromium/content_public/browser/GestureStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// Uses a virtual JNI call for the exact bound type, and otherwise a non-virtual call
			// against ThresholdClass, so a managed override calling base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGestureStateListener", "(Lorg/chromium/content_public/browser/GestureStateListener;)V"), __args);
		}

	}
}
