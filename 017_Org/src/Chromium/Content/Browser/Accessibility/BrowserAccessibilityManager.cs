using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility {
	/// <summary>
	/// <para>Manages a service that can expose the Android View hierarchy as a
	///  hierarchy of accessibility nodes, and execute accessibility actions. </para>
	/// </summary>
	/// <java-type>
	/// org.chromium.content.browser.accessibility.BrowserAccessibilityManager
	/// </java-type>
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/BrowserAccessibilityManager", DoNotGenerateAcw=true)]
	public class BrowserAccessibilityManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java int field mAccessibilityFocusId. It stays IntPtr.Zero
		/// until the property is first read or written, then it is reused for every instance.
		/// </summary>
		static IntPtr mAccessibilityFocusId_jfieldId;

		/// <java-name>
		/// mAccessibilityFocusId
		/// </java-name>
		[global::Android.Runtime.Register ("mAccessibilityFocusId")]
		protected int MAccessibilityFocusId {
			// Reads the Java field directly, so no Java method runs and no managed override is
			// involved. The "I" signature must match the Java int field, or GetFieldID fails.
			get {
				if (mAccessibilityFocusId_jfieldId == IntPtr.Zero)
					mAccessibilityFocusId_jfieldId = JNIEnv.GetFieldID (class_ref, "mAccessibilityFocusId", "I");
				return JNIEnv.GetIntField (Handle, mAccessibilityFocusId_jfieldId);
			}
			// Writes the Java field directly. The Java object sees the new value at once, and
			// nothing on the Java side is told that it changed.
			set {
				if (mAccessibilityFocusId_jfieldId == IntPtr.Zero)
					mAccessibilityFocusId_jfieldId = JNIEnv.GetFieldID (class_ref, "mAccessibilityFocusId", "I");
				JNIEnv.SetField (Handle, mAccessibilityFocusId_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for mCurrentRootId. It is resolved lazily, the same way as the focus
		/// field ID.
		/// </summary>
		static IntPtr mCurrentRootId_jfieldId;

		/// <java-name>
		/// mCurrentRootId
		/// </java-name>
		[global::Android.Runtime.Register ("mCurrentRootId")]
		protected int MCurrentRootId {
			// Reads the Java int field directly on each access. Nothing is cached on the managed
			// side, so Java-side changes are always visible.
			get {
				if (mCurrentRootId_jfieldId == IntPtr.Zero)
					mCurrentRootId_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentRootId", "I");
				return JNIEnv.GetIntField (Handle, mCurrentRootId_jfieldId);
			}
			// Writes straight into the Java object's field. No Java setter runs.
			set {
				if (mCurrentRootId_jfieldId == IntPtr.Zero)
					mCurrentRootId_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentRootId", "I");
				JNIEnv.SetField (Handle, mCurrentRootId_jfieldId, value);
			}
		}

		/// <summary>
		/// Global class reference. JNIEnv.FindClass fills it on the first use of class_ref and
		/// reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All method and field IDs in this class are resolved against this Java class. The path
		/// must match the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/BrowserAccessibilityManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both ThresholdClass and ThresholdType identify this binding's own Java and managed
		/// types. The method wrappers compare against them to choose between virtual and
		/// non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserAccessibilityManager); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed. The transfer
		/// value decides whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected BrowserAccessibilityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for "(JLorg/chromium/content/browser/ContentViewCore;)V". It is
		/// used only when the exact binding type is constructed.
		/// </summary>
		static IntPtr id_ctor_JLorg_chromium_content_browser_ContentViewCore_;
		[global::Android.Runtime.Register (".ctor", "(JLorg/chromium/content/browser/ContentViewCore;)V", "")]
		protected unsafe BrowserAccessibilityManager (long nativeBrowserAccessibilityManagerAndroid, global::Org.Chromium.Content.Browser.ContentViewCore contentViewCore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example because Java
			// created it and the managed peer is being attached. Creating a second Java instance
			// here would orphan one of them, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JLorg/chromium/content/browser/ContentViewCore;)V";

			try {
				// Argument order must follow the JNI signature: a long (J) first, then the
				// ContentViewCore object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (nativeBrowserAccessibilityManagerAndroid);
				__args [1] = new JValue (contentViewCore);
				// A managed subclass needs its own Java wrapper class to be instantiated, not the
				// base Java class. Otherwise Java calls would never reach the subclass overrides.
				// The constructor is therefore looked up from the runtime type.
				if (GetType () != typeof (BrowserAccessibilityManager)) {
					// TransferLocalRef hands the new local reference to this wrapper, which turns
					// it into its own handle. The caller must not delete that reference.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Finishes construction only after SetHandle. This way any callback from the
					// Java constructor body into managed code finds the peer already registered.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Exact-type path. The base class constructor ID is resolved once and cached.
				if (id_ctor_JLorg_chromium_content_browser_ContentViewCore_ == IntPtr.Zero)
					id_ctor_JLorg_chromium_content_browser_ContentViewCore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLorg/chromium/content/browser/ContentViewCore;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_JLorg_chromium_content_browser_ContentViewCore_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLorg_chromium_content_browser_ContentViewCore_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java calls when it invokes addAccessibilityNodeInfoActions on a
		/// managed subclass.
		/// </summary>
		static Delegate cb_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on
		/// AddAccessibilityNodeInfoActions, not by any direct call. That is why warning 0169 is
		/// suppressed around it. Renaming this method breaks the registration.
		/// </summary>
		static Delegate GetAddAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZHandler ()
		{
			// The delegate type must match the JNI signature exactly: the JNI env, this, the node,
			// an int view ID and eleven booleans. A mismatch corrupts the arguments at the native
			// boundary.
			if (cb_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ == null)
				cb_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool, bool, bool, bool, bool, bool, bool, bool, bool, bool, bool>) n_AddAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ);
			return cb_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because Java still owns the incoming
		/// references, so the wrappers must not delete them.
		/// </summary>
		static void n_AddAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, int virtualViewId, bool canScrollForward, bool canScrollBackward, bool canScrollUp, bool canScrollDown, bool canScrollLeft, bool canScrollRight, bool clickable, bool editableText, bool enabled, bool focusable, bool focused)
		{
			// Resolves the existing managed peer for the Java object, so the call reaches the
			// managed override.
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java node arrives here as a null wrapper and is passed on unchanged.
			global::Android.Views.Accessibility.AccessibilityNodeInfo node = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.AddAccessibilityNodeInfoActions (node, virtualViewId, canScrollForward, canScrollBackward, canScrollUp, canScrollDown, canScrollLeft, canScrollRight, clickable, editableText, enabled, focusable, focused);
		}
#pragma warning restore 0169

		static IntPtr id_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ;
		/// <summary>
		/// The JNI signature in this attribute must match the Java method. Java dispatches
		/// overrides through it, and a wrong signature stops them from being called.
		/// </summary>
		[global::Android.Runtime.Register ("addAccessibilityNodeInfoActions", "(Landroid/view/accessibility/AccessibilityNodeInfo;IZZZZZZZZZZZ)V", "GetAddAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZHandler")]
		protected virtual unsafe void AddAccessibilityNodeInfoActions (global::Android.Views.Accessibility.AccessibilityNodeInfo node, int virtualViewId, bool canScrollForward, bool canScrollBackward, bool canScrollUp, bool canScrollDown, bool canScrollLeft, bool canScrollRight, bool clickable, bool editableText, bool enabled, bool focusable, bool focused)
		{
			// The method ID is resolved lazily against the base Java class and cached for later
			// calls.
			if (id_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ == IntPtr.Zero)
				id_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ = JNIEnv.GetMethodID (class_ref, "addAccessibilityNodeInfoActions", "(Landroid/view/accessibility/AccessibilityNodeInfo;IZZZZZZZZZZZ)V");
			try {
				// Thirteen slots, one for each parameter in the order of the signature. The
				// booleans map to JNI Z values.
				JValue* __args = stackalloc JValue [13];
				__args [0] = new JValue (node);
				__args [1] = new JValue (virtualViewId);
				__args [2] = new JValue (canScrollForward);
				__args [3] = new JValue (canScrollBackward);
				__args [4] = new JValue (canScrollUp);
				__args [5] = new JValue (canScrollDown);
				__args [6] = new JValue (canScrollLeft);
				__args [7] = new JValue (canScrollRight);
				__args [8] = new JValue (clickable);
				__args [9] = new JValue (editableText);
				__args [10] = new JValue (enabled);
				__args [11] = new JValue (focusable);
				__args [12] = new JValue (focused);
				// The exact binding type uses a normal virtual call. A managed subclass instead
				// uses a non-virtual call on ThresholdClass. Its Java wrapper routes the virtual
				// method back to the managed override, so a base call from that override would
				// otherwise recurse forever.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addAccessibilityNodeInfoActions_Landroid_view_accessibility_AccessibilityNodeInfo_IZZZZZZZZZZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAccessibilityNodeInfoActions", "(Landroid/view/accessibility/AccessibilityNodeInfo;IZZZZZZZZZZZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// createAccessibilityNodeInfo.
		/// </summary>
		static Delegate cb_createAccessibilityNodeInfo_I;
#pragma warning disable 0169
		static Delegate GetCreateAccessibilityNodeInfo_IHandler ()
		{
			if (cb_createAccessibilityNodeInfo_I == null)
				cb_createAccessibilityNodeInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateAccessibilityNodeInfo_I);
			return cb_createAccessibilityNodeInfo_I;
		}

		/// <summary>
		/// The managed result goes back to Java as a new local reference. A null result becomes a
		/// null Java reference.
		/// </summary>
		static IntPtr n_CreateAccessibilityNodeInfo_I (IntPtr jnienv, IntPtr native__this, int virtualViewId)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference. The managed wrapper keeps its
			// own handle.
			return JNIEnv.ToLocalJniHandle (__this.CreateAccessibilityNodeInfo (virtualViewId));
		}
#pragma warning restore 0169

		static IntPtr id_createAccessibilityNodeInfo_I;
		[global::Android.Runtime.Register ("createAccessibilityNodeInfo", "(I)Landroid/view/accessibility/AccessibilityNodeInfo;", "GetCreateAccessibilityNodeInfo_IHandler")]
		protected virtual unsafe global::Android.Views.Accessibility.AccessibilityNodeInfo CreateAccessibilityNodeInfo (int virtualViewId)
		{
			// The method ID is resolved once against class_ref and cached.
			if (id_createAccessibilityNodeInfo_I == IntPtr.Zero)
				id_createAccessibilityNodeInfo_I = JNIEnv.GetMethodID (class_ref, "createAccessibilityNodeInfo", "(I)Landroid/view/accessibility/AccessibilityNodeInfo;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (virtualViewId);
				// TransferLocalRef lets the returned wrapper take ownership of the call's local
				// reference. A null Java result gives a null wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (JNIEnv.CallObjectMethod  (Handle, id_createAccessibilityNodeInfo_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAccessibilityNodeInfo", "(I)Landroid/view/accessibility/AccessibilityNodeInfo;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// findAccessibilityNodeInfosByText.
		/// </summary>
		static Delegate cb_findAccessibilityNodeInfosByText_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetFindAccessibilityNodeInfosByText_Ljava_lang_String_IHandler ()
		{
			if (cb_findAccessibilityNodeInfosByText_Ljava_lang_String_I == null)
				cb_findAccessibilityNodeInfosByText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_FindAccessibilityNodeInfosByText_Ljava_lang_String_I);
			return cb_findAccessibilityNodeInfosByText_Ljava_lang_String_I;
		}

		/// <summary>
		/// The Java string is copied into a managed string. The reference stays owned by Java,
		/// hence DoNotTransfer.
		/// </summary>
		static IntPtr n_FindAccessibilityNodeInfosByText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int virtualViewId)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted into a Java List handle for the return value.
			return global::Android.Runtime.JavaList<global::Android.Views.Accessibility.AccessibilityNodeInfo>.ToLocalJniHandle (__this.FindAccessibilityNodeInfosByText (text, virtualViewId));
		}
#pragma warning restore 0169

		static IntPtr id_findAccessibilityNodeInfosByText_Ljava_lang_String_I;
		[global::Android.Runtime.Register ("findAccessibilityNodeInfosByText", "(Ljava/lang/String;I)Ljava/util/List;", "GetFindAccessibilityNodeInfosByText_Ljava_lang_String_IHandler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::Android.Views.Accessibility.AccessibilityNodeInfo> FindAccessibilityNodeInfosByText (string text, int virtualViewId)
		{
			// The method ID is resolved once and cached.
			if (id_findAccessibilityNodeInfosByText_Ljava_lang_String_I == IntPtr.Zero)
				id_findAccessibilityNodeInfosByText_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "findAccessibilityNodeInfosByText", "(Ljava/lang/String;I)Ljava/util/List;");
			// The managed text becomes a new Java local reference. It must be released once the
			// call is done, and the finally block does that.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (virtualViewId);
				// The returned Java List is wrapped as an IList. The wrapper owns the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Android.Views.Accessibility.AccessibilityNodeInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_findAccessibilityNodeInfosByText_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Android.Views.Accessibility.AccessibilityNodeInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findAccessibilityNodeInfosByText", "(Ljava/lang/String;I)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string's local reference never
				// leaks.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Cached static method ID. A static call has no instance, so there is no virtual or
		/// non-virtual choice to make here.
		/// </summary>
		static IntPtr id_isValidMovementGranularity_I;
		[global::Android.Runtime.Register ("isValidMovementGranularity", "(I)Z", "")]
		protected static unsafe bool IsValidMovementGranularity (int granularity)
		{
			// Resolved with GetStaticMethodID. A plain GetMethodID would not find a static method.
			if (id_isValidMovementGranularity_I == IntPtr.Zero)
				id_isValidMovementGranularity_I = JNIEnv.GetStaticMethodID (class_ref, "isValidMovementGranularity", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (granularity);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isValidMovementGranularity_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// nativeGetSupportedHtmlElementTypes.
		/// </summary>
		static Delegate cb_nativeGetSupportedHtmlElementTypes_J;
#pragma warning disable 0169
		static Delegate GetNativeGetSupportedHtmlElementTypes_JHandler ()
		{
			if (cb_nativeGetSupportedHtmlElementTypes_J == null)
				cb_nativeGetSupportedHtmlElementTypes_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_NativeGetSupportedHtmlElementTypes_J);
			return cb_nativeGetSupportedHtmlElementTypes_J;
		}

		/// <summary>
		/// p0 is the Java long (J) argument, passed through as received.
		/// </summary>
		static IntPtr n_NativeGetSupportedHtmlElementTypes_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is returned to Java as a new local reference that Java then owns.
			return JNIEnv.NewString (__this.NativeGetSupportedHtmlElementTypes (p0));
		}
#pragma warning restore 0169

		static IntPtr id_nativeGetSupportedHtmlElementTypes_J;
		[global::Android.Runtime.Register ("nativeGetSupportedHtmlElementTypes", "(J)Ljava/lang/String;", "GetNativeGetSupportedHtmlElementTypes_JHandler")]
		protected virtual unsafe string NativeGetSupportedHtmlElementTypes (long p0)
		{
			// The method ID is resolved once and cached. The signature takes a long and returns a
			// String.
			if (id_nativeGetSupportedHtmlElementTypes_J == IntPtr.Zero)
				id_nativeGetSupportedHtmlElementTypes_J = JNIEnv.GetMethodID (class_ref, "nativeGetSupportedHtmlElementTypes", "(J)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetString copies the Java string and releases the local reference, because of
				// TransferLocalRef. A null Java string becomes null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nativeGetSupportedHtmlElementTypes_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeGetSupportedHtmlElementTypes", "(J)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// notifyFrameInfoInitialized.
		/// </summary>
		static Delegate cb_notifyFrameInfoInitialized;
#pragma warning disable 0169
		static Delegate GetNotifyFrameInfoInitializedHandler ()
		{
			if (cb_notifyFrameInfoInitialized == null)
				cb_notifyFrameInfoInitialized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyFrameInfoInitialized);
			return cb_notifyFrameInfoInitialized;
		}

		static void n_NotifyFrameInfoInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyFrameInfoInitialized ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the no-argument void method.
		/// </summary>
		static IntPtr id_notifyFrameInfoInitialized;
		[global::Android.Runtime.Register ("notifyFrameInfoInitialized", "()V", "GetNotifyFrameInfoInitializedHandler")]
		public virtual unsafe void NotifyFrameInfoInitialized ()
		{
			if (id_notifyFrameInfoInitialized == IntPtr.Zero)
				id_notifyFrameInfoInitialized = JNIEnv.GetMethodID (class_ref, "notifyFrameInfoInitialized", "()V");
			try {
				// This method takes no arguments, so no argument array is passed. The dispatch
				// choice is the same as in the other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyFrameInfoInitialized);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyFrameInfoInitialized", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of onHoverEvent.
		/// </summary>
		static Delegate cb_onHoverEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnHoverEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onHoverEvent_Landroid_view_MotionEvent_ == null)
				cb_onHoverEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnHoverEvent_Landroid_view_MotionEvent_);
			return cb_onHoverEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The Java boolean result is the handler's return value, passed straight back to the Java
		/// caller.
		/// </summary>
		static bool n_OnHoverEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnHoverEvent (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onHoverEvent.
		/// </summary>
		static IntPtr id_onHoverEvent_Landroid_view_MotionEvent_;
		[global::Android.Runtime.Register ("onHoverEvent", "(Landroid/view/MotionEvent;)Z", "GetOnHoverEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnHoverEvent (global::Android.Views.MotionEvent e)
		{
			if (id_onHoverEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onHoverEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onHoverEvent", "(Landroid/view/MotionEvent;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);
				// Returns the Java method's boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onHoverEvent_Landroid_view_MotionEvent_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHoverEvent", "(Landroid/view/MotionEvent;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of performAction.
		/// </summary>
		static Delegate cb_performAction_IILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPerformAction_IILandroid_os_Bundle_Handler ()
		{
			if (cb_performAction_IILandroid_os_Bundle_ == null)
				cb_performAction_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_PerformAction_IILandroid_os_Bundle_);
			return cb_performAction_IILandroid_os_Bundle_;
		}

		/// <summary>
		/// The arguments Bundle may be a null Java reference. It then reaches the override as null.
		/// </summary>
		static bool n_PerformAction_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int virtualViewId, int action, IntPtr native_arguments)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle arguments = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_arguments, JniHandleOwnership.DoNotTransfer);
			return __this.PerformAction (virtualViewId, action, arguments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for performAction.
		/// </summary>
		static IntPtr id_performAction_IILandroid_os_Bundle_;
		[global::Android.Runtime.Register ("performAction", "(IILandroid/os/Bundle;)Z", "GetPerformAction_IILandroid_os_Bundle_Handler")]
		protected virtual unsafe bool PerformAction (int virtualViewId, int action, global::Android.OS.Bundle arguments)
		{
			if (id_performAction_IILandroid_os_Bundle_ == IntPtr.Zero)
				id_performAction_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "performAction", "(IILandroid/os/Bundle;)Z");
			try {
				// Order: the view ID, then the action, then the Bundle. This matches
				// "(IILandroid/os/Bundle;)Z".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (virtualViewId);
				__args [1] = new JValue (action);
				__args [2] = new JValue (arguments);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_performAction_IILandroid_os_Bundle_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAction", "(IILandroid/os/Bundle;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityEventCollectionInfo.
		/// </summary>
		static Delegate cb_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZHandler ()
		{
			if (cb_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ == null)
				cb_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_SetAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ);
			return cb_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ;
		}

		/// <summary>
		/// The row count, column count and hierarchical flag are passed through unchanged. No range
		/// checks are made here.
		/// </summary>
		static void n_SetAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, int rowCount, int columnCount, bool hierarchical)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityEventCollectionInfo (e, rowCount, columnCount, hierarchical);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityEventCollectionInfo.
		/// </summary>
		static IntPtr id_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ;
		[global::Android.Runtime.Register ("setAccessibilityEventCollectionInfo", "(Landroid/view/accessibility/AccessibilityEvent;IIZ)V", "GetSetAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZHandler")]
		protected virtual unsafe void SetAccessibilityEventCollectionInfo (global::Android.Views.Accessibility.AccessibilityEvent e, int rowCount, int columnCount, bool hierarchical)
		{
			if (id_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ == IntPtr.Zero)
				id_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ = JNIEnv.GetMethodID (class_ref, "setAccessibilityEventCollectionInfo", "(Landroid/view/accessibility/AccessibilityEvent;IIZ)V");
			try {
				// Order: the event, the row count, the column count, then hierarchical, matching
				// "IIZ".
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (e);
				__args [1] = new JValue (rowCount);
				__args [2] = new JValue (columnCount);
				__args [3] = new JValue (hierarchical);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityEventCollectionInfo_Landroid_view_accessibility_AccessibilityEvent_IIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityEventCollectionInfo", "(Landroid/view/accessibility/AccessibilityEvent;IIZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityEventCollectionItemInfo.
		/// </summary>
		static Delegate cb_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIIIHandler ()
		{
			if (cb_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII == null)
				cb_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_SetAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII);
			return cb_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII;
		}

		/// <summary>
		/// The indexes and spans are forwarded unchecked. The Java side sees exactly the ints
		/// given.
		/// </summary>
		static void n_SetAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_e, int rowIndex, int rowSpan, int columnIndex, int columnSpan)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityEventCollectionItemInfo (e, rowIndex, rowSpan, columnIndex, columnSpan);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityEventCollectionItemInfo.
		/// </summary>
		static IntPtr id_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII;
		[global::Android.Runtime.Register ("setAccessibilityEventCollectionItemInfo", "(Landroid/view/accessibility/AccessibilityEvent;IIII)V", "GetSetAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIIIHandler")]
		protected virtual unsafe void SetAccessibilityEventCollectionItemInfo (global::Android.Views.Accessibility.AccessibilityEvent e, int rowIndex, int rowSpan, int columnIndex, int columnSpan)
		{
			if (id_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII == IntPtr.Zero)
				id_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII = JNIEnv.GetMethodID (class_ref, "setAccessibilityEventCollectionItemInfo", "(Landroid/view/accessibility/AccessibilityEvent;IIII)V");
			try {
				// Order: the event, rowIndex, rowSpan, columnIndex, columnSpan. Swapping two ints
				// would still compile, but it would send the wrong values to Java.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (e);
				__args [1] = new JValue (rowIndex);
				__args [2] = new JValue (rowSpan);
				__args [3] = new JValue (columnIndex);
				__args [4] = new JValue (columnSpan);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityEventCollectionItemInfo_Landroid_view_accessibility_AccessibilityEvent_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityEventCollectionItemInfo", "(Landroid/view/accessibility/AccessibilityEvent;IIII)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityEventHeadingFlag.
		/// </summary>
		static Delegate cb_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_ZHandler ()
		{
			if (cb_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z == null)
				cb_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z);
			return cb_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z;
		}

		static void n_SetAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_e, bool heading)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityEventHeadingFlag (e, heading);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityEventHeadingFlag.
		/// </summary>
		static IntPtr id_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z;
		[global::Android.Runtime.Register ("setAccessibilityEventHeadingFlag", "(Landroid/view/accessibility/AccessibilityEvent;Z)V", "GetSetAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_ZHandler")]
		protected virtual unsafe void SetAccessibilityEventHeadingFlag (global::Android.Views.Accessibility.AccessibilityEvent e, bool heading)
		{
			if (id_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z == IntPtr.Zero)
				id_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z = JNIEnv.GetMethodID (class_ref, "setAccessibilityEventHeadingFlag", "(Landroid/view/accessibility/AccessibilityEvent;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (e);
				__args [1] = new JValue (heading);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityEventHeadingFlag_Landroid_view_accessibility_AccessibilityEvent_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityEventHeadingFlag", "(Landroid/view/accessibility/AccessibilityEvent;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityEventLollipopAttributes.
		/// </summary>
		static Delegate cb_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZIIHandler ()
		{
			if (cb_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII == null)
				cb_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, bool, int, int>) n_SetAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII);
			return cb_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII;
		}

		/// <summary>
		/// Four booleans, then inputType and liveRegion as raw ints. These are not translated here.
		/// </summary>
		static void n_SetAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII (IntPtr jnienv, IntPtr native__this, IntPtr native_e, bool canOpenPopup, bool contentInvalid, bool dismissable, bool multiLine, int inputType, int liveRegion)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityEventLollipopAttributes (e, canOpenPopup, contentInvalid, dismissable, multiLine, inputType, liveRegion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityEventLollipopAttributes.
		/// </summary>
		static IntPtr id_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII;
		[global::Android.Runtime.Register ("setAccessibilityEventLollipopAttributes", "(Landroid/view/accessibility/AccessibilityEvent;ZZZZII)V", "GetSetAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZIIHandler")]
		protected virtual unsafe void SetAccessibilityEventLollipopAttributes (global::Android.Views.Accessibility.AccessibilityEvent e, bool canOpenPopup, bool contentInvalid, bool dismissable, bool multiLine, int inputType, int liveRegion)
		{
			if (id_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII == IntPtr.Zero)
				id_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII = JNIEnv.GetMethodID (class_ref, "setAccessibilityEventLollipopAttributes", "(Landroid/view/accessibility/AccessibilityEvent;ZZZZII)V");
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (e);
				__args [1] = new JValue (canOpenPopup);
				__args [2] = new JValue (contentInvalid);
				__args [3] = new JValue (dismissable);
				__args [4] = new JValue (multiLine);
				__args [5] = new JValue (inputType);
				__args [6] = new JValue (liveRegion);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityEventLollipopAttributes_Landroid_view_accessibility_AccessibilityEvent_ZZZZII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityEventLollipopAttributes", "(Landroid/view/accessibility/AccessibilityEvent;ZZZZII)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityEventRangeInfo.
		/// </summary>
		static Delegate cb_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFFHandler ()
		{
			if (cb_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF == null)
				cb_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, float, float, float>) n_SetAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF);
			return cb_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF;
		}

		/// <summary>
		/// The range values are Java floats (F). They are forwarded unchanged, including any NaN or
		/// min greater than max.
		/// </summary>
		static void n_SetAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_e, int rangeType, float min, float max, float current)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityEventRangeInfo (e, rangeType, min, max, current);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityEventRangeInfo.
		/// </summary>
		static IntPtr id_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF;
		[global::Android.Runtime.Register ("setAccessibilityEventRangeInfo", "(Landroid/view/accessibility/AccessibilityEvent;IFFF)V", "GetSetAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFFHandler")]
		protected virtual unsafe void SetAccessibilityEventRangeInfo (global::Android.Views.Accessibility.AccessibilityEvent e, int rangeType, float min, float max, float current)
		{
			if (id_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF == IntPtr.Zero)
				id_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF = JNIEnv.GetMethodID (class_ref, "setAccessibilityEventRangeInfo", "(Landroid/view/accessibility/AccessibilityEvent;IFFF)V");
			try {
				// Order: the event, rangeType, min, max, current. The three floats share one type,
				// so the compiler cannot catch a swap.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (e);
				__args [1] = new JValue (rangeType);
				__args [2] = new JValue (min);
				__args [3] = new JValue (max);
				__args [4] = new JValue (current);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityEventRangeInfo_Landroid_view_accessibility_AccessibilityEvent_IFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityEventRangeInfo", "(Landroid/view/accessibility/AccessibilityEvent;IFFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityNodeInfoCollectionInfo.
		/// </summary>
		static Delegate cb_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZHandler ()
		{
			if (cb_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ == null)
				cb_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_SetAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ);
			return cb_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ;
		}

		static void n_SetAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, int rowCount, int columnCount, bool hierarchical)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityNodeInfo node = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityNodeInfoCollectionInfo (node, rowCount, columnCount, hierarchical);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityNodeInfoCollectionInfo.
		/// </summary>
		static IntPtr id_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ;
		[global::Android.Runtime.Register ("setAccessibilityNodeInfoCollectionInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IIZ)V", "GetSetAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZHandler")]
		protected virtual unsafe void SetAccessibilityNodeInfoCollectionInfo (global::Android.Views.Accessibility.AccessibilityNodeInfo node, int rowCount, int columnCount, bool hierarchical)
		{
			if (id_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ == IntPtr.Zero)
				id_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ = JNIEnv.GetMethodID (class_ref, "setAccessibilityNodeInfoCollectionInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IIZ)V");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (node);
				__args [1] = new JValue (rowCount);
				__args [2] = new JValue (columnCount);
				__args [3] = new JValue (hierarchical);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityNodeInfoCollectionInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityNodeInfoCollectionInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IIZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityNodeInfoCollectionItemInfo.
		/// </summary>
		static Delegate cb_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZHandler ()
		{
			if (cb_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ == null)
				cb_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_SetAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ);
			return cb_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ;
		}

		/// <summary>
		/// Unlike the event variant, this one carries a trailing heading flag ("IIIIZ").
		/// </summary>
		static void n_SetAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, int rowIndex, int rowSpan, int columnIndex, int columnSpan, bool heading)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityNodeInfo node = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityNodeInfoCollectionItemInfo (node, rowIndex, rowSpan, columnIndex, columnSpan, heading);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityNodeInfoCollectionItemInfo.
		/// </summary>
		static IntPtr id_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ;
		[global::Android.Runtime.Register ("setAccessibilityNodeInfoCollectionItemInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IIIIZ)V", "GetSetAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZHandler")]
		protected virtual unsafe void SetAccessibilityNodeInfoCollectionItemInfo (global::Android.Views.Accessibility.AccessibilityNodeInfo node, int rowIndex, int rowSpan, int columnIndex, int columnSpan, bool heading)
		{
			if (id_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ == IntPtr.Zero)
				id_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ = JNIEnv.GetMethodID (class_ref, "setAccessibilityNodeInfoCollectionItemInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IIIIZ)V");
			try {
				// Six slots: the node, four ints in row-then-column order, then heading.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (node);
				__args [1] = new JValue (rowIndex);
				__args [2] = new JValue (rowSpan);
				__args [3] = new JValue (columnIndex);
				__args [4] = new JValue (columnSpan);
				__args [5] = new JValue (heading);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityNodeInfoCollectionItemInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IIIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityNodeInfoCollectionItemInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IIIIZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityNodeInfoKitKatAttributes.
		/// </summary>
		static Delegate cb_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_Handler ()
		{
			if (cb_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_ == null)
				cb_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_SetAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_);
			return cb_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_;
		}

		/// <summary>
		/// roleDescription is copied from Java. A null Java string becomes a null managed string.
		/// </summary>
		static void n_SetAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, bool isRoot, bool isEditableText, IntPtr native_roleDescription)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityNodeInfo node = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_node, JniHandleOwnership.DoNotTransfer);
			string roleDescription = JNIEnv.GetString (native_roleDescription, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityNodeInfoKitKatAttributes (node, isRoot, isEditableText, roleDescription);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityNodeInfoKitKatAttributes.
		/// </summary>
		static IntPtr id_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_;
		[global::Android.Runtime.Register ("setAccessibilityNodeInfoKitKatAttributes", "(Landroid/view/accessibility/AccessibilityNodeInfo;ZZLjava/lang/String;)V", "GetSetAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_Handler")]
		protected virtual unsafe void SetAccessibilityNodeInfoKitKatAttributes (global::Android.Views.Accessibility.AccessibilityNodeInfo node, bool isRoot, bool isEditableText, string roleDescription)
		{
			if (id_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_ == IntPtr.Zero)
				id_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessibilityNodeInfoKitKatAttributes", "(Landroid/view/accessibility/AccessibilityNodeInfo;ZZLjava/lang/String;)V");
			// A local reference for roleDescription is created before the try block, so the
			// finally block can always release it.
			IntPtr native_roleDescription = JNIEnv.NewString (roleDescription);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (node);
				__args [1] = new JValue (isRoot);
				__args [2] = new JValue (isEditableText);
				__args [3] = new JValue (native_roleDescription);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityNodeInfoKitKatAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityNodeInfoKitKatAttributes", "(Landroid/view/accessibility/AccessibilityNodeInfo;ZZLjava/lang/String;)V"), __args);
			} finally {
				// Frees the string's local reference whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_roleDescription);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityNodeInfoLollipopAttributes.
		/// </summary>
		static Delegate cb_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZIIHandler ()
		{
			if (cb_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII == null)
				cb_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, bool, int, int>) n_SetAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII);
			return cb_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII;
		}

		static void n_SetAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII (IntPtr jnienv, IntPtr native__this, IntPtr native_node, bool canOpenPopup, bool contentInvalid, bool dismissable, bool multiLine, int inputType, int liveRegion)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityNodeInfo node = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityNodeInfoLollipopAttributes (node, canOpenPopup, contentInvalid, dismissable, multiLine, inputType, liveRegion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityNodeInfoLollipopAttributes.
		/// </summary>
		static IntPtr id_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII;
		[global::Android.Runtime.Register ("setAccessibilityNodeInfoLollipopAttributes", "(Landroid/view/accessibility/AccessibilityNodeInfo;ZZZZII)V", "GetSetAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZIIHandler")]
		protected virtual unsafe void SetAccessibilityNodeInfoLollipopAttributes (global::Android.Views.Accessibility.AccessibilityNodeInfo node, bool canOpenPopup, bool contentInvalid, bool dismissable, bool multiLine, int inputType, int liveRegion)
		{
			if (id_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII == IntPtr.Zero)
				id_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII = JNIEnv.GetMethodID (class_ref, "setAccessibilityNodeInfoLollipopAttributes", "(Landroid/view/accessibility/AccessibilityNodeInfo;ZZZZII)V");
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (node);
				__args [1] = new JValue (canOpenPopup);
				__args [2] = new JValue (contentInvalid);
				__args [3] = new JValue (dismissable);
				__args [4] = new JValue (multiLine);
				__args [5] = new JValue (inputType);
				__args [6] = new JValue (liveRegion);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityNodeInfoLollipopAttributes_Landroid_view_accessibility_AccessibilityNodeInfo_ZZZZII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityNodeInfoLollipopAttributes", "(Landroid/view/accessibility/AccessibilityNodeInfo;ZZZZII)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityNodeInfoRangeInfo.
		/// </summary>
		static Delegate cb_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFFHandler ()
		{
			if (cb_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF == null)
				cb_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, float, float, float>) n_SetAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF);
			return cb_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF;
		}

		static void n_SetAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_node, int rangeType, float min, float max, float current)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityNodeInfo node = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityNodeInfoRangeInfo (node, rangeType, min, max, current);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityNodeInfoRangeInfo.
		/// </summary>
		static IntPtr id_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF;
		[global::Android.Runtime.Register ("setAccessibilityNodeInfoRangeInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IFFF)V", "GetSetAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFFHandler")]
		protected virtual unsafe void SetAccessibilityNodeInfoRangeInfo (global::Android.Views.Accessibility.AccessibilityNodeInfo node, int rangeType, float min, float max, float current)
		{
			if (id_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF == IntPtr.Zero)
				id_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF = JNIEnv.GetMethodID (class_ref, "setAccessibilityNodeInfoRangeInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IFFF)V");
			try {
				// Order: the node, rangeType, min, max, current, matching "IFFF".
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (node);
				__args [1] = new JValue (rangeType);
				__args [2] = new JValue (min);
				__args [3] = new JValue (max);
				__args [4] = new JValue (current);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityNodeInfoRangeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_IFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityNodeInfoRangeInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;IFFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// setAccessibilityNodeInfoViewIdResourceName.
		/// </summary>
		static Delegate cb_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_ == null)
				cb_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_);
			return cb_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// The resource name is copied out of Java. Java keeps ownership of the reference.
		/// </summary>
		static void n_SetAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, IntPtr native_viewIdResourceName)
		{
			global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.BrowserAccessibilityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityNodeInfo node = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_node, JniHandleOwnership.DoNotTransfer);
			string viewIdResourceName = JNIEnv.GetString (native_viewIdResourceName, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessibilityNodeInfoViewIdResourceName (node, viewIdResourceName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setAccessibilityNodeInfoViewIdResourceName.
		/// </summary>
		static IntPtr id_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setAccessibilityNodeInfoViewIdResourceName", "(Landroid/view/accessibility/AccessibilityNodeInfo;Ljava/lang/String;)V", "GetSetAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetAccessibilityNodeInfoViewIdResourceName (global::Android.Views.Accessibility.AccessibilityNodeInfo node, string viewIdResourceName)
		{
			if (id_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessibilityNodeInfoViewIdResourceName", "(Landroid/view/accessibility/AccessibilityNodeInfo;Ljava/lang/String;)V");
			// A local reference for the name is created here and released in the finally block
			// below.
			IntPtr native_viewIdResourceName = JNIEnv.NewString (viewIdResourceName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (node);
				__args [1] = new JValue (native_viewIdResourceName);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessibilityNodeInfoViewIdResourceName_Landroid_view_accessibility_AccessibilityNodeInfo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessibilityNodeInfoViewIdResourceName", "(Landroid/view/accessibility/AccessibilityNodeInfo;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the name's local reference on both the normal path and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_viewIdResourceName);
			}
		}

	}
}
