/*
 * Wraps a Java ContentViewCore object so .NET code can use it through JNI, and lets Java call back
 * into managed overrides. Managed getters and setters resolve a Java method ID once, cache it in a
 * static field, and invoke it on the wrapped Handle. The static n_ methods run the other way: Java
 * calls them, they find the managed peer and read or write its virtual property. The Get…Handler
 * methods build and cache the delegates for those callbacks, and each Register attribute names its
 * handler. Class handle, method IDs and delegates are all static caches that start empty and fill
 * on first use.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Views.Accessibility;
using Java.Lang;
using Org.Chromium.Content.Browser.Accessibility;
using Org.Chromium.Content.Browser.Accessibility.Captioning;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ContentViewCore", DoNotGenerateAcw=true)]
	public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {

		// attr: org.chromium.content.browser.ContentViewCore.INVALID_RENDER_PROCESS_PID
		[Register ("INVALID_RENDER_PROCESS_PID")]
		public const int InvalidRenderProcessPid = (int) 0;

		/// <summary>
		/// Zero until class_ref is first read; FindClass fills it through the ref argument, so
		/// later reads reuse the same class handle instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup in this class goes through this property, so the Java class is resolved
		/// at most once and shared by all instances and all members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ContentViewCore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target of the nonvirtual JNI calls that members make when the runtime type
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this. Equal means a plain ContentViewCore, so a
		/// normal virtual JNI call is made. Unequal means a managed subclass, so a nonvirtual call
		/// pinned to ThresholdClass is made instead. A virtual call there could dispatch back into
		/// the subclass override and loop.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ContentViewCore); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// over the JNI reference or only borrows it.
		/// </summary>
		protected ContentViewCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/constructor[@name='ContentViewCore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ContentViewCore (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this wrapper, so creating a
			// second one would orphan it; the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated slot for the Context argument; it is valid only while this
			// constructor runs, which covers both the start and finish calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Subclass case: the instance is created from the managed type rather than from
			// class_ref, so the Java object made is the subclass's own Java counterpart and Java
			// calls can reach the managed overrides.
			if (GetType () != typeof (ContentViewCore)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two and SetHandle runs between the halves, so the Java
				// constructor runs only after this wrapper already owns its handle; callbacks made
				// during Java construction can then find it.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Exact-type case: the constructor ID is looked up once, kept in the static field, and
			// then used to allocate and construct a plain Java ContentViewCore.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for getBrowserAccessibilityManager; null until the
		/// handler below first runs.
		/// </summary>
		static Delegate cb_getBrowserAccessibilityManager;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the Android runtime reaches it by name, which
		/// is why the unused-field warning 0169 is switched off around it. The delegate is created
		/// once and the same instance is returned after that.
		/// </summary>
		static Delegate GetGetBrowserAccessibilityManagerHandler ()
		{
			if (cb_getBrowserAccessibilityManager == null)
				cb_getBrowserAccessibilityManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrowserAccessibilityManager);
			return cb_getBrowserAccessibilityManager;
		}

		/// <summary>
		/// Runs when Java calls getBrowserAccessibilityManager on this object. The Java this
		/// reference is only borrowed (DoNotTransfer). The result comes from the managed property,
		/// so a subclass override decides the answer. It is handed back to Java as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetBrowserAccessibilityManager (IntPtr jnienv, IntPtr native__this)
		{
			ContentViewCore __this = global::Java.Lang.Object.GetObject<ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BrowserAccessibilityManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java setBrowserAccessibilityManager callback, filled on first
		/// request from the runtime.
		/// </summary>
		static Delegate cb_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_;
#pragma warning disable 0169
		static Delegate GetSetBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_Handler ()
		{
			if (cb_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_ == null)
				cb_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_);
			return cb_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_;
		}

		/// <summary>
		/// Both incoming references are borrowed, so neither is released here. The Java manager is
		/// wrapped and assigned through the managed setter, which may be overridden.
		/// </summary>
		static void n_SetBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager)
		{
			ContentViewCore __this = global::Java.Lang.Object.GetObject<ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager manager = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			__this.BrowserAccessibilityManager = manager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method-ID caches for the getter and setter, shared by every instance and filled
		/// the first time each accessor runs.
		/// </summary>
		static IntPtr id_getBrowserAccessibilityManager;
		static IntPtr id_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_;
		/// <summary>
		/// Virtual so a managed subclass can override it; the get and set accessors map to the Java
		/// getter and setter named in their Register attributes.
		/// </summary>
		public virtual unsafe global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager BrowserAccessibilityManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='getBrowserAccessibilityManager' and count(parameter)=0]"
			[Register ("getBrowserAccessibilityManager", "()Lorg/chromium/content/browser/accessibility/BrowserAccessibilityManager;", "GetGetBrowserAccessibilityManagerHandler")]
			get {
				// Only the assignment under this if is conditional. The dispatch choice that
				// follows runs on every call, whatever its indentation suggests.
				if (id_getBrowserAccessibilityManager == IntPtr.Zero)
					id_getBrowserAccessibilityManager = JNIEnv.GetMethodID (class_ref, "getBrowserAccessibilityManager", "()Lorg/chromium/content/browser/accessibility/BrowserAccessibilityManager;");
					// Exact type: virtual call using the cached ID. Subclass: nonvirtual call on
					// ThresholdClass, with the method ID looked up again on each call. Either way
					// the returned local reference is given to the wrapper through
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (JNIEnv.CallObjectMethod  (Handle, id_getBrowserAccessibilityManager), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrowserAccessibilityManager", "()Lorg/chromium/content/browser/accessibility/BrowserAccessibilityManager;")), JniHandleOwnership.TransferLocalRef);
			}
			// The third Register argument links this setter to the handler that builds the
			// Java-to-managed delegate for setBrowserAccessibilityManager.
			[Register ("setBrowserAccessibilityManager", "(Lorg/chromium/content/browser/accessibility/BrowserAccessibilityManager;)V", "GetSetBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_Handler")]
			set {
				// The setter ID is cached separately from the getter ID because the two Java
				// methods have different signatures.
				if (id_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_ == IntPtr.Zero)
					id_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_ = JNIEnv.GetMethodID (class_ref, "setBrowserAccessibilityManager", "(Lorg/chromium/content/browser/accessibility/BrowserAccessibilityManager;)V");
				// The new value is packed into a one-element stack array, the form that the JNI
				// call helpers take.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: a subclass is routed through ThresholdClass
				// without virtual dispatch, and the void result means nothing comes back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBrowserAccessibilityManager_Lorg_chromium_content_browser_accessibility_BrowserAccessibilityManager_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBrowserAccessibilityManager", "(Lorg/chromium/content/browser/accessibility/BrowserAccessibilityManager;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Java getContainerView callback; stays null until the runtime asks
		/// for it.
		/// </summary>
		static Delegate cb_getContainerView;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the getter's Register attribute; the delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetGetContainerViewHandler ()
		{
			if (cb_getContainerView == null)
				cb_getContainerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerView);
			return cb_getContainerView;
		}

		/// <summary>
		/// Java asks this object for its container view; the answer comes from the managed
		/// ContainerView property and goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetContainerView (IntPtr jnienv, IntPtr native__this)
		{
			ContentViewCore __this = global::Java.Lang.Object.GetObject<ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContainerView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Java setContainerView callback.
		/// </summary>
		static Delegate cb_setContainerView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once, on first request from the runtime, and returns the
		/// same cached instance after that.
		/// </summary>
		static Delegate GetSetContainerView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_setContainerView_Landroid_view_ViewGroup_ == null)
				cb_setContainerView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContainerView_Landroid_view_ViewGroup_);
			return cb_setContainerView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps the borrowed ViewGroup reference from Java and passes it through the managed
		/// setter, so a subclass override sees the assignment.
		/// </summary>
		static void n_SetContainerView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerView)
		{
			ContentViewCore __this = global::Java.Lang.Object.GetObject<ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup containerView = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_containerView, JniHandleOwnership.DoNotTransfer);
			__this.ContainerView = containerView;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID caches for the getter and setter, filled lazily by the property accessors.
		/// </summary>
		static IntPtr id_getContainerView;
		static IntPtr id_setContainerView_Landroid_view_ViewGroup_;
		/// <summary>
		/// Maps the Java getContainerView and setContainerView methods; the value is an Android
		/// ViewGroup.
		/// </summary>
		public virtual unsafe global::Android.Views.ViewGroup ContainerView {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='getContainerView' and count(parameter)=0]"
			[Register ("getContainerView", "()Landroid/view/ViewGroup;", "GetGetContainerViewHandler")]
			get {
				// Cached once. The branch below is chosen on each call by comparing the runtime
				// type with ThresholdType.
				if (id_getContainerView == IntPtr.Zero)
					id_getContainerView = JNIEnv.GetMethodID (class_ref, "getContainerView", "()Landroid/view/ViewGroup;");
					// The subclass branch skips the cached ID and resolves the method against
					// ThresholdClass before making the nonvirtual call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod  (Handle, id_getContainerView), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContainerView", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef);
			}
			// Links the setter to its Java-to-managed handler by name.
			[Register ("setContainerView", "(Landroid/view/ViewGroup;)V", "GetSetContainerView_Landroid_view_ViewGroup_Handler")]
			set {
				// Setter ID lookup happens at most once across all instances.
				if (id_setContainerView_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_setContainerView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "setContainerView", "(Landroid/view/ViewGroup;)V");
				// The argument slot lives on the stack only for the duration of this setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Void JNI call; a subclass goes through the nonvirtual path so the Java base
				// implementation runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setContainerView_Landroid_view_ViewGroup_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContainerView", "(Landroid/view/ViewGroup;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Java getContentHeightCss callback; this property is read-only, so
		/// it has no setter counterpart.
		/// </summary>
		static Delegate cb_getContentHeightCss;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the float-returning callback delegate and caches it.
		/// </summary>
		static Delegate GetGetContentHeightCssHandler ()
		{
			if (cb_getContentHeightCss == null)
				cb_getContentHeightCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContentHeightCss);
			return cb_getContentHeightCss;
		}

		/// <summary>
		/// Returns the managed property value as a plain float; a primitive needs no JNI handle
		/// conversion or reference ownership.
		/// </summary>
		static float n_GetContentHeightCss (IntPtr jnienv, IntPtr native__this)
		{
			ContentViewCore __this = global::Java.Lang.Object.GetObject<ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentHeightCss;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getContentHeightCss, signature ()F, meaning no arguments and a float
		/// result.
		/// </summary>
		static IntPtr id_getContentHeightCss;
		/// <summary>
		/// Read-only float taken straight from the Java getter, with no wrapping of objects.
		/// </summary>
		public virtual unsafe float ContentHeightCss {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='getContentHeightCss' and count(parameter)=0]"
			[Register ("getContentHeightCss", "()F", "GetGetContentHeightCssHandler")]
			get {
				// Looked up on first read only; the float call below is chosen by runtime type on
				// every read.
				if (id_getContentHeightCss == IntPtr.Zero)
					id_getContentHeightCss = JNIEnv.GetMethodID (class_ref, "getContentHeightCss", "()F");
					// The exact type uses CallFloatMethod. A subclass uses
					// CallNonvirtualFloatMethod against ThresholdClass, resolving the ID again
					// each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getContentHeightCss);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentHeightCss", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java getContentViewClient callback.
		/// </summary>
		static Delegate cb_getContentViewClient;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getter callback delegate once and hands the cached one out afterwards.
		/// </summary>
		static Delegate GetGetContentViewClientHandler ()
		{
			if (cb_getContentViewClient == null)
				cb_getContentViewClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentViewClient);
			return cb_getContentViewClient;
		}

		/// <summary>
		/// Java asks for the client; the managed ContentViewClient property answers, and the result
		/// leaves as a new local reference.
		/// </summary>
		static IntPtr n_GetContentViewClient (IntPtr jnienv, IntPtr native__this)
		{
			ContentViewCore __this = global::Java.Lang.Object.GetObject<ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentViewClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Java setContentViewClient callback.
		/// </summary>
		static Delegate cb_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback delegate once, on first request from the runtime, and returns
		/// the cached instance after that.
		/// </summary>
		static Delegate GetSetContentViewClient_Lorg_chromium_content_browser_ContentViewClient_Handler ()
		{
			if (cb_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_ == null)
				cb_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContentViewClient_Lorg_chromium_content_browser_ContentViewClient_);
			return cb_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_;
		}

		/// <summary>
		/// Wraps the borrowed client reference and assigns it through the managed ContentViewClient
		/// setter.
		/// </summary>
		static void n_SetContentViewClient_Lorg_chromium_content_browser_ContentViewClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			ContentViewCore __this = global::Java.Lang.Object.GetObject<ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.ContentViewClient client = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewClient> (native_client, JniHandleOwnership.DoNotTransfer);
			__this.ContentViewClient = client;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID caches for the ContentViewClient getter and setter, shared across instances.
		/// </summary>
		static IntPtr id_getContentViewClient;
		static IntPtr id_setContentViewClient_Lorg_chromium_content_browser_ContentViewClient_;

		/// <summary>
		/// From here on, fields come in cb_/id_ pairs, one pair per Java method. The suffix after
		/// the name encodes the JNI parameter types, for example _IZ for int then boolean and _JII
		/// for long, int, int. Every id_ starts at zero and every cb_ starts null.
		/// </summary>
		static Delegate cb_getContentWidthCss;
		static IntPtr id_getContentWidthCss;
		static Delegate cb_getContext;
		static IntPtr id_getContext;
		static Delegate cb_getCurrentRenderProcessId;
		static IntPtr id_getCurrentRenderProcessId;
		static Delegate cb_getDeviceScaleFactor;
		static IntPtr id_getDeviceScaleFactor;
		static Delegate cb_hasInsertion;
		static IntPtr id_hasInsertion;
		static Delegate cb_hasSelection;
		static IntPtr id_hasSelection;
		static Delegate cb_getImeAdapterForTest;
		static Delegate cb_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_;
		static IntPtr id_getImeAdapterForTest;
		static IntPtr id_setImeAdapterForTest_Lorg_chromium_content_browser_input_ImeAdapter_;
		static Delegate cb_isAlive;
		static IntPtr id_isAlive;
		static Delegate cb_isFocusedNodeEditable;
		static IntPtr id_isFocusedNodeEditable;
		static Delegate cb_isGamepadAPIActive;
		static IntPtr id_isGamepadAPIActive;
		static Delegate cb_getIsMobileOptimizedHint;
		static IntPtr id_getIsMobileOptimizedHint;
		static Delegate cb_isPastePopupShowing;
		static IntPtr id_isPastePopupShowing;
		static Delegate cb_isScrollInProgress;
		static IntPtr id_isScrollInProgress;
		static Delegate cb_isSelectActionBarShowing;
		static IntPtr id_isSelectActionBarShowing;
		static Delegate cb_isSelectionEditable;
		static IntPtr id_isSelectionEditable;
		static Delegate cb_isTouchExplorationEnabled;
		static IntPtr id_isTouchExplorationEnabled;
		static Delegate cb_getJavascriptInterfaces;
		static IntPtr id_getJavascriptInterfaces;
		/// <summary>
		/// Fields from here through the get… methods carry only an id_ cache; they have no matching
		/// cb_ delegate field in this class.
		/// </summary>
		static Delegate cb_getNativeScrollXForTest;
		static IntPtr id_getNativeScrollXForTest;
		static IntPtr id_getNativeScrollYForTest;
		static IntPtr id_getNewShowKeyboardReceiver;
		static IntPtr id_getPageScaleFactor;
		static IntPtr id_getRenderCoordinates;
		static IntPtr id_getScale;
		static IntPtr id_getSelectActionHandler;
		static IntPtr id_getSelectPopupForTest;
		static IntPtr id_getSelectedText;
		static IntPtr id_getTopControlsHeightPix;
		static IntPtr id_getViewAndroidDelegate;
		static IntPtr id_getViewportHeightPix;
		static IntPtr id_getViewportHeightWithOSKHiddenPix;
		static IntPtr id_getViewportWidthPix;
		static IntPtr id_getWebContents;
		static IntPtr id_getWindowAndroid;
		/// <summary>
		/// Add and remove methods for observers and listeners each have their own ID cache; the
		/// parameter types are spelled out in the suffix.
		/// </summary>
		static IntPtr id_addContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_;
		static IntPtr id_addGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_;
		static Delegate cb_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_;
		static IntPtr id_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_;
		static Delegate cb_addPossiblyUnsafeJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Class_;
		static IntPtr id_addPossiblyUnsafeJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Class_;
		static Delegate cb_attachImeAdapter;
		static IntPtr id_attachImeAdapter;
		static Delegate cb_awakenScrollBars_IZ;
		static IntPtr id_awakenScrollBars_IZ;
		static Delegate cb_canZoomIn;
		static IntPtr id_canZoomIn;
		static Delegate cb_canZoomOut;
		static IntPtr id_canZoomOut;
		static Delegate cb_cancelFling_J;
		static IntPtr id_cancelFling_J;
		static Delegate cb_clearSelection;
		static IntPtr id_clearSelection;
		static Delegate cb_computeHorizontalScrollExtent;
		static IntPtr id_computeHorizontalScrollExtent;
		static Delegate cb_computeHorizontalScrollOffset;
		static IntPtr id_computeHorizontalScrollOffset;
		static Delegate cb_computeHorizontalScrollRange;
		static IntPtr id_computeHorizontalScrollRange;
		static Delegate cb_computeVerticalScrollExtent;
		static IntPtr id_computeVerticalScrollExtent;
		static Delegate cb_computeVerticalScrollOffset;
		static IntPtr id_computeVerticalScrollOffset;
		static Delegate cb_computeVerticalScrollRange;
		static IntPtr id_computeVerticalScrollRange;
		static Delegate cb_createContentViewAndroidDelegate;
		static IntPtr id_createContentViewAndroidDelegate;
		static Delegate cb_destroy;
		static IntPtr id_destroy;
		static Delegate cb_didOverscroll_ZZ;
		static IntPtr id_didOverscroll_ZZ;
		static Delegate cb_dispatchKeyEvent_Landroid_view_KeyEvent_;
		static IntPtr id_dispatchKeyEvent_Landroid_view_KeyEvent_;
		static Delegate cb_doTopControlsShrinkBlinkSize;
		static IntPtr id_doTopControlsShrinkBlinkSize;
		/// <summary>
		/// _IIII marks four int parameters and _JII marks a long followed by two ints, matching the
		/// Java method signatures these IDs are looked up with.
		/// </summary>
		static IntPtr id_extractSmartClipData_IIII;
		static IntPtr id_flingViewport_JII;
		static IntPtr id_fromWebContents_Lorg_chromium_content_public_browser_WebContents_;
		static IntPtr id_hideSelectActionMode;
		/// <summary>
		/// The suffix lists four parameters in order: a ViewGroup, a
		/// ContentViewCore.InternalAccessDelegate, a WebContents and a WindowAndroid.
		/// </summary>
		static IntPtr id_initialize_Landroid_view_ViewGroup_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Lorg_chromium_content_public_browser_WebContents_Lorg_chromium_ui_base_WindowAndroid_;
		static IntPtr id_invokeZoomPicker;
		static IntPtr id_onAccessibilityStateChanged_Z;
		static IntPtr id_onAttachedToWindow;
		static IntPtr id_onCheckIsTextEditor;
		static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		static IntPtr id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_;
		static IntPtr id_onDetachedFromWindow;
		static IntPtr id_onFocusChanged_Z;
		static IntPtr id_onGenericMotionEvent_Landroid_view_MotionEvent_;
		static IntPtr id_onHide;
		/// <summary>
		/// Input-event methods such as hover, key, touch and size changes each keep a delegate
		/// cache plus an ID cache, like the properties above.
		/// </summary>
		static Delegate cb_onHoverEvent_Landroid_view_MotionEvent_;
		static IntPtr id_onHoverEvent_Landroid_view_MotionEvent_;
		static Delegate cb_onKeyUp_ILandroid_view_KeyEvent_;
		static IntPtr id_onKeyUp_ILandroid_view_KeyEvent_;
		static Delegate cb_onPhysicalBackingSizeChanged_II;
		static IntPtr id_onPhysicalBackingSizeChanged_II;
		static Delegate cb_onReceivedProcessTextResult_ILandroid_content_Intent_;
		static IntPtr id_onReceivedProcessTextResult_ILandroid_content_Intent_;
		/// <summary>
		/// onScreenOrientationChanged_I and onSystemCaptioningChanged match the observer and
		/// listener interfaces that the class declaration lists.
		/// </summary>
		static Delegate cb_onScreenOrientationChanged_I;
		static IntPtr id_onScreenOrientationChanged_I;
		static Delegate cb_onShow;
		static IntPtr id_onShow;
		static Delegate cb_onShowKeyboardReceiveResult_I;
		static IntPtr id_onShowKeyboardReceiveResult_I;
		static Delegate cb_onSizeChanged_IIII;
		static IntPtr id_onSizeChanged_IIII;
		static Delegate cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_;
		static IntPtr id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_;
		static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
		static IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		static Delegate cb_onTouchHandleEvent_Landroid_view_MotionEvent_;
		static IntPtr id_onTouchHandleEvent_Landroid_view_MotionEvent_;
		static Delegate cb_onVisibilityChanged_Landroid_view_View_I;
		static IntPtr id_onVisibilityChanged_Landroid_view_View_I;
		static Delegate cb_onWindowFocusChanged_Z;
		static IntPtr id_onWindowFocusChanged_Z;
		static Delegate cb_performAccessibilityAction_ILandroid_os_Bundle_;
		static IntPtr id_performAccessibilityAction_ILandroid_os_Bundle_;
		static Delegate cb_pinchBegin_II;
		static IntPtr id_pinchBegin_II;
		static Delegate cb_pinchBy_IIF;
		static IntPtr id_pinchBy_IIF;
		static Delegate cb_pinchByDelta_F;
		static IntPtr id_pinchByDelta_F;
		static Delegate cb_pinchEnd;
		static IntPtr id_pinchEnd;
		static Delegate cb_preserveSelectionOnNextLossOfFocus;
		static IntPtr id_preserveSelectionOnNextLossOfFocus;
		static Delegate cb_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_;
		static IntPtr id_removeContainerViewObserver_Lorg_chromium_content_browser_ContainerViewObserver_;
		static Delegate cb_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_;
		static IntPtr id_removeGestureStateListener_Lorg_chromium_content_public_browser_GestureStateListener_;
		static Delegate cb_removeJavascriptInterface_Ljava_lang_String_;
		static IntPtr id_removeJavascriptInterface_Ljava_lang_String_;
		static Delegate cb_scrollBy_FFZ;
		static IntPtr id_scrollBy_FFZ;
		static Delegate cb_scrollTo_FF;
		static IntPtr id_scrollTo_FF;
		/// <summary>
		/// _arrayI marks a single int[] parameter.
		/// </summary>
		static Delegate cb_selectPopupMenuItems_arrayI;
		static IntPtr id_selectPopupMenuItems_arrayI;
		static Delegate cb_sendDoubleTapForTest_JII;
		static IntPtr id_sendDoubleTapForTest_JII;
		static Delegate cb_setAccessibilityState_Z;
		static IntPtr id_setAccessibilityState_Z;
		static Delegate cb_setAllowJavascriptInterfacesInspection_Z;
		static IntPtr id_setAllowJavascriptInterfacesInspection_Z;
		static Delegate cb_setBackgroundColor_I;
		static IntPtr id_setBackgroundColor_I;
		static Delegate cb_setBackgroundOpaque_Z;
		static IntPtr id_setBackgroundOpaque_Z;
		static Delegate cb_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_;
		static IntPtr id_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_;
		/// <summary>
		/// Another run of setters with only ID caches; each suffix names the setter's parameter
		/// type, for example _Z for one boolean and _FF for two floats.
		/// </summary>
		static IntPtr id_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_;
		static IntPtr id_setCurrentMotionEventOffsets_FF;
		static IntPtr id_setFullscreenRequiredForOrientationLock_Z;
		static IntPtr id_setObscuredByAnotherView_Z;
		static IntPtr id_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_;
		static IntPtr id_setShouldSetAccessibilityFocusOnPageLoad_Z;
		static IntPtr id_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_;
		static IntPtr id_setSmartClipOffsets_II;
		static IntPtr id_setTopControlsHeight_IZ;
		static IntPtr id_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_;
		static IntPtr id_shouldSetAccessibilityFocusOnPageLoad;
		static IntPtr id_supportsAccessibilityAction_I;
		static IntPtr id_updateDoubleTapSupport_Z;
		static IntPtr id_updateMultiTouchZoomSupport_Z;
		/// <summary>
		/// The final cb_/id_ pairs cover text-selection UI, window updates and the three zoom
		/// actions.
		/// </summary>
		static Delegate cb_updateTextSelectionUI_Z;
		static IntPtr id_updateTextSelectionUI_Z;
		static Delegate cb_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_;
		static IntPtr id_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_;
		static Delegate cb_zoomIn;
		static IntPtr id_zoomIn;
		static Delegate cb_zoomOut;
		static IntPtr id_zoomOut;
		static Delegate cb_zoomReset;
		static IntPtr id_zoomReset;
		/// <summary>
		/// Held through a WeakReference, so this field alone does not keep the referenced object
		/// alive.
		/// </summary>
		WeakReference weak_implementor_SetSmartClipDataListener;
	}
}
