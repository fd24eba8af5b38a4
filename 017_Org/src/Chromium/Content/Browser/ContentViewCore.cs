/*
 * Exposes a Java content-view object to managed code over JNI, turning its Java getters and
 * setters into C# properties. Each property accessor looks up its Java method ID once and caches
 * it. It then calls the Java method, either virtually or non-virtually against ThresholdClass,
 * depending on the instance's runtime type. Each property also has a pair of static members that
 * let Java call back into managed code. A connector builds and caches a delegate. An n_ callback
 * recovers the managed wrapper from the raw Java handle and forwards to the property, so a managed
 * override can answer a call that starts in Java. Object results come back as local references
 * that the returned wrapper takes over, while handles passed into callbacks stay owned by the Java
 * caller.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	/// <summary>
	///   <para>Java representation of the native ContentViewCore, which holds a tab's content and renders it. Note that another implementation exists on the native side, WebContentsImpl, which is used only by the ContentShell. In most cases, there should be minimal or no java code overrides between WebContentsImpl and ContentViewCore.</para>
	/// </summary>
	/// <java-name>org/chromium/content/browser/ContentViewCore</java-name>
	public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {

		/// <summary>
		///   <para>Returns the current ContentViewClient.</para>
		/// </summary>
		/// <java-name>getContentViewClient</java-name>
		public unsafe virtual global::Org.Chromium.Content.Browser.ContentViewClient ContentViewClient {
			// Register ties this getter to the Java method name, its JNI signature (no arguments,
			// returns a ContentViewClient reference) and the connector name. The runtime uses that
			// connector to find the callback delegate when a managed subclass overrides the
			// property.
			[Register ("getContentViewClient", "()Lorg/chromium/content/browser/ContentViewClient;", "GetGetContentViewClientHandler")]
			get {
				// The method ID is looked up against class_ref only while the cached field still
				// holds IntPtr.Zero. For example, the first read finds zero and stores the ID; a
				// second read sees a non-zero value and goes straight to the call.
				if (id_getContentViewClient == IntPtr.Zero)
					id_getContentViewClient = JNIEnv.GetMethodID (class_ref, "getContentViewClient", "()Lorg/chromium/content/browser/ContentViewClient;");
				try {

					// If the runtime type is exactly ThresholdType, a plain virtual JNI call uses
					// the cached ID. For any other type, the call is made non-virtually against
					// ThresholdClass, with an ID looked up on every call, so the Java body on that
					// class runs rather than dispatching back into a managed override.
					// TransferLocalRef hands the returned local reference to the wrapper that
					// GetObject produces.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContentViewClient), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewClient> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentViewClient", "()Lorg/chromium/content/browser/ContentViewClient;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// This setter's signature takes one ContentViewClient reference and returns void (V).
			// Its connector name encodes that parameter type so it stays distinct from the
			// getter's.
			[Register ("setContentViewClient", "(Lorg/chromium/content/browser/ContentViewClient;)V", "GetSetContentViewClient_Lorg_chromium_content_browser_ContentViewClient_Handler")]
			set {
				// The setter keeps its own cached ID, separate from the getter's, because the two
				// Java methods have different names and signatures and therefore different method
				// IDs.
				if (id_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_ == IntPtr.Zero)
					id_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_ = JNIEnv.GetMethodID (class_ref, "setContentViewClient", "(Lorg/chromium/content/browser/ContentViewClient;)V");
				try {
					// A one-slot argument array matches the single parameter in the JNI signature.
					// It lives on the stack only for the duration of this call, which is all JNI
					// needs, since the arguments are read during the call itself.
					JValue* __args = stackalloc JValue [1];
					// JValue carries the Java handle of the managed wrapper passed in, so the Java
					// method receives the same underlying Java object.
					__args [0] = new JValue (value);
					// This uses the same dispatch rule as the getter: a virtual call for the exact
					// ThresholdType, otherwise a non-virtual call on ThresholdClass. The latter
					// keeps an overriding managed setter from being re-entered through Java.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentViewClient", "(Lorg/chromium/content/browser/ContentViewClient;)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector is named in the getter's Register attribute. The delegate is built on the
		/// first request and then stored in cb_getContentWidthCss, so every later request returns
		/// the same instance, and the static field keeps it referenced.
		/// </summary>
		static Delegate GetGetContentWidthCssHandler ()
		{
			// The Func shape mirrors the JNI callback: the JNIEnv pointer, the Java this handle,
			// and a float result matching the ()F signature.
			if (cb_getContentWidthCss == null)
				cb_getContentWidthCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContentWidthCss);
			return cb_getContentWidthCss;
		}

		/// <summary>
		/// Java invokes this callback when it calls getContentWidthCss on an object whose managed
		/// peer overrides the property.
		/// </summary>
		static float n_GetContentWidthCss (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming handle belongs to the calling Java frame.
			// The lookup finds or creates the managed peer without taking ownership of the
			// reference.
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is read through virtual dispatch, so a managed override supplies the
			// value returned to Java.
			return __this.ContentWidthCss;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Returns the width of the main document for this view, in logical HTML pixels.</para>
		/// </summary>
		/// <java-name>getContentWidthCss</java-name>
		public virtual float ContentWidthCss {
			// In ()F, the empty parentheses mean no arguments and F means a Java float, which maps
			// directly to C# float.
			[Register ("getContentWidthCss", "()F", "GetGetContentWidthCssHandler")]
			get {
				if (id_getContentWidthCss == IntPtr.Zero)
					id_getContentWidthCss = JNIEnv.GetMethodID (class_ref, "getContentWidthCss", "()F");
				try {

					// A primitive float comes back by value, so unlike the object-returning
					// getters, no wrapper or reference ownership is involved.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getContentWidthCss);
					else
						return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentWidthCss", "()F"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Context connector uses an IntPtr result rather than a primitive, because getContext
		/// returns an object reference that must cross JNI as a handle.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java calls this callback to fetch the Context from a managed override of the property.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Context into a local JNI reference for the return
			// value; the Java caller's frame then owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// The property is read-only here; it has only a getter bound to getContext.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				try {

					// The Java result arrives as a local reference. With TransferLocalRef, the
					// returned Context wrapper assumes responsibility for that reference instead
					// of this method releasing it.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetCurrentRenderProcessIdHandler ()
		{
			if (cb_getCurrentRenderProcessId == null)
				cb_getCurrentRenderProcessId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentRenderProcessId);
			return cb_getCurrentRenderProcessId;
		}

		static int n_GetCurrentRenderProcessId (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper is recovered with DoNotTransfer, which leaves the caller's reference
			// untouched, and the int comes from the virtual property read.
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentRenderProcessId;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Get the current render process ID handle. This is the renderer process on which the main frame lives.</para>
		/// </summary>
		/// <summary>
		///   <para>Retrieves a handle to the current render process.</para>
		/// </summary>
		/// <returns>
		///   <para>Current render process handle.</para>
		/// </returns>
		/// <java-name>getCurrentRenderProcessId</java-name>
		public virtual int CurrentRenderProcessId {
			// In ()I, no arguments are taken and a Java int is returned, which maps to a 32-bit C#
			// int with no conversion.
			[Register ("getCurrentRenderProcessId", "()I", "GetGetCurrentRenderProcessIdHandler")]
			get {
				if (id_getCurrentRenderProcessId == IntPtr.Zero)
					id_getCurrentRenderProcessId = JNIEnv.GetMethodID (class_ref, "getCurrentRenderProcessId", "()I");
				try {

					// The int result is returned directly from whichever JNI call the type check
					// selects.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentRenderProcessId);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentRenderProcessId", "()I"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector caches its delegate on first use in cb_getDeviceScaleFactor, like the
		/// other connectors.
		/// </summary>
		static Delegate GetGetDeviceScaleFactorHandler ()
		{
			if (cb_getDeviceScaleFactor == null)
				cb_getDeviceScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDeviceScaleFactor);
			return cb_getDeviceScaleFactor;
		}

		static float n_GetDeviceScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever float the managed property yields, including a negative value, goes back to
			// Java unchanged.
			return __this.DeviceScaleFactor;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Retrieves the scale factor of the display the screen is on.</para>
		/// </summary>
		/// <returns>
		///   <para>The scale factor of the display the view is connected to, -1 if the view is not attached.</para>
		/// </returns>
		/// <java-name>getDeviceScaleFactor</java-name>
		public virtual float DeviceScaleFactor {
			// ()F means no arguments and a Java float result.
			[Register ("getDeviceScaleFactor", "()F", "GetGetDeviceScaleFactorHandler")]
			get {
				if (id_getDeviceScaleFactor == IntPtr.Zero)
					id_getDeviceScaleFactor = JNIEnv.GetMethodID (class_ref, "getDeviceScaleFactor", "()F");
				try {

					// The float result passes through without any conversion, so every value the
					// Java method returns reaches the caller exactly as produced.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceScaleFactor);
					else
						return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceScaleFactor", "()F"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The bool delegate return matches the Z (Java boolean) result of hasInsertion.
		/// </summary>
		static Delegate GetHasInsertionHandler ()
		{
			if (cb_hasInsertion == null)
				cb_hasInsertion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasInsertion);
			return cb_hasInsertion;
		}

		static bool n_HasInsertion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool read from the property is returned to Java as its boolean result.
			return __this.HasInsertion;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Returns true iff there is an insertion point.</para>
		/// </summary>
		/// <java-name>hasInsertion</java-name>
		public virtual bool HasInsertion {
			// Z in ()Z is the JNI code for a Java boolean.
			[Register ("hasInsertion", "()Z", "GetHasInsertionHandler")]
			get {
				if (id_hasInsertion == IntPtr.Zero)
					id_hasInsertion = JNIEnv.GetMethodID (class_ref, "hasInsertion", "()Z");
				try {

					// CallBooleanMethod maps the Java boolean result onto a C# bool.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasInsertion);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasInsertion", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for hasSelection follows the same build-once-then-reuse pattern, backed
		/// by cb_hasSelection.
		/// </summary>
		static Delegate GetHasSelectionHandler ()
		{
			if (cb_hasSelection == null)
				cb_hasSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSelection);
			return cb_hasSelection;
		}

		static bool n_HasSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwarding through the virtual property lets a managed subclass decide what
			// selection state Java sees.
			return __this.HasSelection;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Returns true iff a non-empty selection exists.</para>
		/// </summary>
		/// <java-name>hasSelection</java-name>
		public virtual bool HasSelection {
			// ()Z declares a no-argument method that returns a Java boolean.
			[Register ("hasSelection", "()Z", "GetHasSelectionHandler")]
			get {
				if (id_hasSelection == IntPtr.Zero)
					id_hasSelection = JNIEnv.GetMethodID (class_ref, "hasSelection", "()Z");
				try {

					// The two branches return the same kind of value and differ only in whether
					// Java dispatch may select an override.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasSelection);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSelection", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector's Func returns IntPtr because getImeAdapterForTest returns an object
		/// reference.
		/// </summary>
		static Delegate GetGetImeAdapterForTestHandler ()
		{
			if (cb_getImeAdapterForTest == null)
				cb_getImeAdapterForTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImeAdapterForTest);
			return cb_getImeAdapterForTest;
		}

		static IntPtr n_GetImeAdapterForTest (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The adapter read from the property is converted into a local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ImeAdapterForTest);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The setter callback is an Action rather than a Func because setImeAdapterForTest returns
		/// void; its third IntPtr is the adapter argument.
		/// </summary>
		static Delegate GetSetImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_Handler ()
		{
			if (cb_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_ == null)
				cb_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_);
			return cb_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_;
		}

		/// <summary>
		/// The native_imeAdapter parameter is the raw Java handle of the argument passed by the
		/// Java caller.
		/// </summary>
		static void n_SetImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imeAdapter)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle also uses DoNotTransfer, since it belongs to the Java caller's
			// frame rather than to this callback.
			global::Org.Chromium.Content.Browser.Input.ImeAdapter imeAdapter = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (native_imeAdapter, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property routes the value to a managed override of the setter
			// if one exists.
			__this.ImeAdapterForTest = imeAdapter;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Get the ImeAdapter instance.</para>
		/// </summary>
		/// <summary>
		///   <para>Retrieves the ImeAdapter instance attached to ContentViewCore.</para>
		/// </summary>
		/// <returns>
		///   <para>The ImeAdapter instance attached to ContentViewCore.</para>
		/// </returns>
		/// <java-name>getImeAdapterForTest</java-name>
		public unsafe virtual global::Org.Chromium.Content.Browser.Input.ImeAdapter ImeAdapterForTest {
			// The getter's signature returns an ImeAdapter from the content.browser.input package.
			[Register ("getImeAdapterForTest", "()Lorg/chromium/content/browser/input/ImeAdapter;", "GetGetImeAdapterForTestHandler")]
			get {
				if (id_getImeAdapterForTest == IntPtr.Zero)
					id_getImeAdapterForTest = JNIEnv.GetMethodID (class_ref, "getImeAdapterForTest", "()Lorg/chromium/content/browser/input/ImeAdapter;");
				try {

					// The returned local reference is wrapped as an ImeAdapter, and ownership of
					// the reference moves to that wrapper.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImeAdapterForTest), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImeAdapterForTest", "()Lorg/chromium/content/browser/input/ImeAdapter;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter signature (Lorg/chromium/content/browser/input/ImeAdapter;)V takes one
			// adapter reference and returns void.
			[Register ("setImeAdapterForTest", "(Lorg/chromium/content/browser/input/ImeAdapter;)V", "GetSetImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_Handler")]
			set {
				// This ID is cached separately from the getter's, since the setter is a different
				// Java method.
				if (id_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_ == IntPtr.Zero)
					id_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_ = JNIEnv.GetMethodID (class_ref, "setImeAdapterForTest", "(Lorg/chromium/content/browser/input/ImeAdapter;)V");
				try {
					// The single stack slot matches the one adapter parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The type check decides between a virtual call with the cached ID and a
					// non-virtual call on ThresholdClass.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImeAdapterForTest", "(Lorg/chromium/content/browser/input/ImeAdapter;)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The isAlive connector caches its delegate in cb_isAlive on first request.
		/// </summary>
		static Delegate GetIsAliveHandler ()
		{
			if (cb_isAlive == null)
				cb_isAlive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAlive);
			return cb_isAlive;
		}

		static bool n_IsAlive (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The liveness answer comes from the property, so a managed override can supply it
			// when Java asks.
			return __this.IsAlive;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>This is intended to be used as a test API. Returns false if the ContentView has been destroyed.</para>
		/// </summary>
		/// <summary>
		///   <para>Method to determine if the ContentView has been destroyed or not.</para>
		/// </summary>
		/// <returns>
		///   <para>False if ContentView has been destroyed.</para>
		/// </returns>
		/// <java-name>isAlive</java-name>
		public virtual bool IsAlive {
			// isAlive takes no arguments and returns a Java boolean (()Z).
			[Register ("isAlive", "()Z", "GetIsAliveHandler")]
			get {
				if (id_isAlive == IntPtr.Zero)
					id_isAlive = JNIEnv.GetMethodID (class_ref, "isAlive", "()Z");
				try {

					// Both branches return the Java boolean converted to bool.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAlive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlive", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves isFocusedNodeEditable and caches its delegate in
		/// cb_isFocusedNodeEditable.
		/// </summary>
		static Delegate GetIsFocusedNodeEditableHandler ()
		{
			if (cb_isFocusedNodeEditable == null)
				cb_isFocusedNodeEditable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFocusedNodeEditable);
			return cb_isFocusedNodeEditable;
		}

		static bool n_IsFocusedNodeEditable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback reads the property on the recovered wrapper and returns the bool to
			// Java.
			return __this.IsFocusedNodeEditable;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Returns true if the currently focused node is editable, e.g. text input.</para>
		/// </summary>
		/// <java-name>isFocusedNodeEditable</java-name>
		public virtual bool IsFocusedNodeEditable {
			[Register ("isFocusedNodeEditable", "()Z", "GetIsFocusedNodeEditableHandler")]
			get {
				if (id_isFocusedNodeEditable == IntPtr.Zero)
					id_isFocusedNodeEditable = JNIEnv.GetMethodID (class_ref, "isFocusedNodeEditable", "()Z");
				try {

					// The cached ID is used only on the exact-type path; the other path looks up
					// the ID on ThresholdClass each time.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFocusedNodeEditable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFocusedNodeEditable", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for isGamepadAPIActive builds its delegate once and keeps it in
		/// cb_isGamepadAPIActive.
		/// </summary>
		static Delegate GetIsGamepadAPIActiveHandler ()
		{
			if (cb_isGamepadAPIActive == null)
				cb_isGamepadAPIActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGamepadAPIActive);
			return cb_isGamepadAPIActive;
		}

		static bool n_IsGamepadAPIActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is taken from the virtual property, so an override decides what Java
			// receives.
			return __this.IsGamepadAPIActive;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Returns whether the gamepad API is active.</para>
		/// </summary>
		/// <java-name>isGamepadAPIActive</java-name>
		public virtual bool IsGamepadAPIActive {
			[Register ("isGamepadAPIActive", "()Z", "GetIsGamepadAPIActiveHandler")]
			get {
				if (id_isGamepadAPIActive == IntPtr.Zero)
					id_isGamepadAPIActive = JNIEnv.GetMethodID (class_ref, "isGamepadAPIActive", "()Z");
				try {

					// This getter is boolean-returning, like the other is/has getters.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isGamepadAPIActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGamepadAPIActive", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector and callback keep the Java name getIsMobileOptimizedHint, while the C#
		/// property drops the get prefix and is IsMobileOptimizedHint.
		/// </summary>
		static Delegate GetGetIsMobileOptimizedHintHandler ()
		{
			if (cb_getIsMobileOptimizedHint == null)
				cb_getIsMobileOptimizedHint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsMobileOptimizedHint);
			return cb_getIsMobileOptimizedHint;
		}

		static bool n_GetIsMobileOptimizedHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback maps Java's getIsMobileOptimizedHint call onto the
			// IsMobileOptimizedHint property.
			return __this.IsMobileOptimizedHint;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>This can be used to determine if the web content is optimized for mobile use. For example, if the web content provided a doctype and set-up the viewport meta tag to enable a web page to indicate to the browser that the page is optimized for mobile devices. The actual heuristics are defined in the native code. Use ContentViewClient.onDidLoadPageMobileOptimizedHint being called so that callers can get the hint when the parameters are determined.</para>
		/// </summary>
		/// <java-name>getIsMobileOptimizedHint</java-name>
		public virtual bool IsMobileOptimizedHint {
			// Register maps the C# name back to getIsMobileOptimizedHint with signature ()Z.
			[Register ("getIsMobileOptimizedHint", "()Z", "GetGetIsMobileOptimizedHintHandler")]
			get {
				if (id_getIsMobileOptimizedHint == IntPtr.Zero)
					id_getIsMobileOptimizedHint = JNIEnv.GetMethodID (class_ref, "getIsMobileOptimizedHint", "()Z");
				try {

					// The hint is read from Java on each access and is not stored on the managed
					// side.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getIsMobileOptimizedHint);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsMobileOptimizedHint", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is built for isPastePopupShowing and cached in cb_isPastePopupShowing.
		/// </summary>
		static Delegate GetIsPastePopupShowingHandler ()
		{
			if (cb_isPastePopupShowing == null)
				cb_isPastePopupShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPastePopupShowing);
			return cb_isPastePopupShowing;
		}

		static bool n_IsPastePopupShowing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The popup state comes from the property and is returned to Java as a boolean.
			return __this.IsPastePopupShowing;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Whether or not the paste popup is currently showing.</para>
		/// </summary>
		/// <summary>
		///   <para>Determines whether or not the paste popup is currently being shown.</para>
		/// </summary>
		/// <returns>
		///   <para>Whether the popup is showing.</para>
		/// </returns>
		/// <java-name>isPastePopupShowing</java-name>
		public virtual bool IsPastePopupShowing {
			[Register ("isPastePopupShowing", "()Z", "GetIsPastePopupShowingHandler")]
			get {
				if (id_isPastePopupShowing == IntPtr.Zero)
					id_isPastePopupShowing = JNIEnv.GetMethodID (class_ref, "isPastePopupShowing", "()Z");
				try {

					// Each read makes a fresh JNI call, so the result reflects the Java object's
					// state at that moment.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isPastePopupShowing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPastePopupShowing", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for isScrollInProgress creates its delegate only while
		/// cb_isScrollInProgress is still null.
		/// </summary>
		static Delegate GetIsScrollInProgressHandler ()
		{
			if (cb_isScrollInProgress == null)
				cb_isScrollInProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScrollInProgress);
			return cb_isScrollInProgress;
		}

		static bool n_IsScrollInProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback forwards to the virtual property on the managed peer.
			return __this.IsScrollInProgress;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Whether or not a scroll is in progress.</para>
		/// </summary>
		/// <summary>
		///   <para>Determines whether or not a scroll is currently in progress.</para>
		/// </summary>
		/// <returns>
		///   <para>Whether a scroll is in progress.</para>
		/// </returns>
		/// <java-name>isScrollInProgress</java-name>
		public virtual bool IsScrollInProgress {
			[Register ("isScrollInProgress", "()Z", "GetIsScrollInProgressHandler")]
			get {
				if (id_isScrollInProgress == IntPtr.Zero)
					id_isScrollInProgress = JNIEnv.GetMethodID (class_ref, "isScrollInProgress", "()Z");
				try {

					// As with the other boolean getters, the result is queried from Java on every
					// access and never kept.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isScrollInProgress);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isScrollInProgress", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for isSelectActionBarShowing caches its delegate in
		/// cb_isSelectActionBarShowing.
		/// </summary>
		static Delegate GetIsSelectActionBarShowingHandler ()
		{
			if (cb_isSelectActionBarShowing == null)
				cb_isSelectActionBarShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelectActionBarShowing);
			return cb_isSelectActionBarShowing;
		}

		static bool n_IsSelectActionBarShowing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback returns the action-bar state read from the property.
			return __this.IsSelectActionBarShowing;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Whether or not the select action bar is currently showing.</para>
		/// </summary>
		/// <summary>
		///   <para>Determines whether or not the selection bar is being shown.</para>
		/// </summary>
		/// <returns>
		///   <para>Whether the action bar is being shown.</para>
		/// </returns>
		/// <java-name>isSelectActionBarShowing</java-name>
		public virtual bool IsSelectActionBarShowing {
			[Register ("isSelectActionBarShowing", "()Z", "GetIsSelectActionBarShowingHandler")]
			get {
				if (id_isSelectActionBarShowing == IntPtr.Zero)
					id_isSelectActionBarShowing = JNIEnv.GetMethodID (class_ref, "isSelectActionBarShowing", "()Z");
				try {

					// No argument array is needed because the Java method takes no parameters.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSelectActionBarShowing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSelectActionBarShowing", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for isSelectionEditable stores its delegate on first use.
		/// </summary>
		static Delegate GetIsSelectionEditableHandler ()
		{
			if (cb_isSelectionEditable == null)
				cb_isSelectionEditable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelectionEditable);
			return cb_isSelectionEditable;
		}

		static bool n_IsSelectionEditable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback reads the property on the managed peer found for the Java handle.
			return __this.IsSelectionEditable;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Returns boolean indicating if the selection is editable.</para>
		/// </summary>
		/// <java-name>isSelectionEditable</java-name>
		public virtual bool IsSelectionEditable {
			[Register ("isSelectionEditable", "()Z", "GetIsSelectionEditableHandler")]
			get {
				if (id_isSelectionEditable == IntPtr.Zero)
					id_isSelectionEditable = JNIEnv.GetMethodID (class_ref, "isSelectionEditable", "()Z");
				try {

					// The type check against ThresholdType picks virtual or non-virtual dispatch,
					// as in the other getters.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSelectionEditable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSelectionEditable", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for isTouchExplorationEnabled creates its delegate once and reuses it.
		/// </summary>
		static Delegate GetIsTouchExplorationEnabledHandler ()
		{
			if (cb_isTouchExplorationEnabled == null)
				cb_isTouchExplorationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTouchExplorationEnabled);
			return cb_isTouchExplorationEnabled;
		}

		static bool n_IsTouchExplorationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback passes the property's bool back as Java's boolean result.
			return __this.IsTouchExplorationEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>For accessibility: whether touch exploration is currently enabled.</para>
		/// </summary>
		/// <java-name>isTouchExplorationEnabled</java-name>
		public virtual bool IsTouchExplorationEnabled {
			[Register ("isTouchExplorationEnabled", "()Z", "GetIsTouchExplorationEnabledHandler")]
			get {
				if (id_isTouchExplorationEnabled == IntPtr.Zero)
					id_isTouchExplorationEnabled = JNIEnv.GetMethodID (class_ref, "isTouchExplorationEnabled", "()Z");
				try {

					// The value is read from Java on each access, not cached.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTouchExplorationEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTouchExplorationEnabled", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector's Func returns IntPtr because getJavascriptInterfaces returns a
		/// java.util.Map reference.
		/// </summary>
		static Delegate GetGetJavascriptInterfacesHandler ()
		{
			if (cb_getJavascriptInterfaces == null)
				cb_getJavascriptInterfaces = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJavascriptInterfaces);
			return cb_getJavascriptInterfaces;
		}

		static IntPtr n_GetJavascriptInterfaces (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle converts the managed dictionary into a local
			// java.util.Map reference that Java receives as the return value.
			return global::Android.Runtime.JavaDictionary<string, global::Android.Util.Pair>.ToLocalJniHandle (__this.JavascriptInterfaces);
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Return the current mapping from injected-objects' names to their injected-objects and permitted origins. This method is only present in order to facilitate testing, and should not be used outside testing.</para>
		/// </summary>
		/// <java-name>getJavascriptInterfaces</java-name>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Android.Util.Pair> JavascriptInterfaces {
			// The Java signature returns a raw java.util.Map; its key and value types appear only
			// in the C# property type.
			[Register ("getJavascriptInterfaces", "()Ljava/util/Map;", "GetGetJavascriptInterfacesHandler")]
			get {
				if (id_getJavascriptInterfaces == IntPtr.Zero)
					id_getJavascriptInterfaces = JNIEnv.GetMethodID (class_ref, "getJavascriptInterfaces", "()Ljava/util/Map;");
				try {

					// FromJniHandle wraps the returned Map as an IDictionary of string to Pair and
					// takes over the local reference under TransferLocalRef.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Android.Util.Pair>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getJavascriptInterfaces), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Android.Util.Pair>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJavascriptInterfaces", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for getNativeScrollXForTest returns int to match its integer result.
		/// </summary>
		static Delegate GetGetNativeScrollXForTestHandler ()
		{
			if (cb_getNativeScrollXForTest == null)
				cb_getNativeScrollXForTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNativeScrollXForTest);
			return cb_getNativeScrollXForTest;
		}

		/// <summary>
		/// Java calls this to read the horizontal scroll value from the managed peer.
		/// </summary>
		static int n_GetNativeScrollXForTest (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is read from the NativeScrollXForTest property on the recovered wrapper and
			// returned to Java.
			return __this.NativeScrollXForTest;
		}
#pragma warning restore 0169
	}
}
