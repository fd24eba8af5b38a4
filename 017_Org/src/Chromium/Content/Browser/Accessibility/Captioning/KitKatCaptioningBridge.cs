/*
 * Binds the Java class KitKatCaptioningBridge so managed code can obtain an instance and add,
 * remove or sync SystemCaptioningBridgeListener objects on it. GetInstance calls the static Java
 * factory with an Android Context and wraps the returned reference. Each listener method looks up
 * its JNI method ID once, in a static field. It then calls Java virtually, or non-virtually on the
 * Java base class when the object is a managed subclass. The static n_ callbacks serve the reverse
 * path, so Java calls on a subclass's peer reach the managed virtual methods and their overrides.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='KitKatCaptioningBridge']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/KitKatCaptioningBridge", DoNotGenerateAcw=true)]
	public class KitKatCaptioningBridge : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge {

		/// <summary>
		/// Cached JNI handle of the Java class. FindClass fills it through the ref argument on the
		/// first read of class_ref and returns it thereafter.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/KitKatCaptioningBridge", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the fixed Java class and ThresholdType is this exact managed type. The
		/// listener methods compare GetType() with ThresholdType to choose between a virtual and a
		/// non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KitKatCaptioningBridge); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper becomes
		/// responsible for releasing it. The runtime uses it when it builds a managed object for a
		/// handle, such as the one GetInstance receives.
		/// </summary>
		protected KitKatCaptioningBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddListener names this method as its connector, so the link
		/// from Java to managed code depends on this exact name. It creates the native-callable
		/// delegate once and caches it in a static field.
		/// </summary>
		static Delegate GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Reached when Java invokes addListener on an object whose peer is managed. Receiver and
		/// listener are looked up with DoNotTransfer because the Java caller still owns those
		/// references. The call goes through the virtual AddListener, so a managed override runs.
		/// </summary>
		static void n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static because class_ref is the same class for every instance, so one ID serves them
		/// all. A zero value means the lookup has not happened yet.
		/// </summary>
		static IntPtr id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='KitKatCaptioningBridge']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge.SystemCaptioningBridgeListener']]"
		[Register ("addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void AddListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener)
		{
			if (id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				// For the exact type, a normal virtual call lets Java's dispatch pick the method.
				// For a managed subclass, the Java peer would route addListener back to managed
				// code, so a base.AddListener inside an override would loop. The non-virtual call
				// on ThresholdClass runs the Java KitKatCaptioningBridge.addListener instead. For
				// example, for a subclass MyBridge, GetType() is MyBridge, so the else branch is
				// taken, and there the method ID is looked up anew on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the static Java getInstance, shared by all callers.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='KitKatCaptioningBridge']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lorg/chromium/content/browser/accessibility/captioning/KitKatCaptioningBridge;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge GetInstance (global::Android.Content.Context context)
		{
			// getInstance is a static Java method, so its ID comes from GetStaticMethodID on
			// class_ref rather than GetMethodID.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lorg/chromium/content/browser/accessibility/captioning/KitKatCaptioningBridge;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// CallStaticObjectMethod returns a local reference. TransferLocalRef hands it to
				// the managed wrapper, which then owns releasing it, so the caller must not delete
				// it.
				var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RemoveListener; it builds the delegate for
		/// n_RemoveListener_... on first use and caches it.
		/// </summary>
		static Delegate GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Java-to-managed path for removeListener: it resolves both handles without ownership and
		/// calls the virtual RemoveListener, so overrides run.
		/// </summary>
		static void n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared method ID for removeListener, filled on the first call through class_ref.
		/// </summary>
		static IntPtr id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='KitKatCaptioningBridge']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge.SystemCaptioningBridgeListener']]"
		[Register ("removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void RemoveListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener)
		{
			if (id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				// Same choice as in AddListener: a virtual call for the exact type, or a
				// non-virtual call on the Java base class for a managed subclass, so an override
				// calling base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on SyncToListener; it caches the delegate for
		/// n_SyncToListener_... after first creation.
		/// </summary>
		static Delegate GetSyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Java-to-managed path for syncToListener, ending in the virtual SyncToListener with the
		/// resolved listener.
		/// </summary>
		static void n_SyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.KitKatCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SyncToListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared method ID for syncToListener; a zero value means it is looked up on the next
		/// call.
		/// </summary>
		static IntPtr id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='KitKatCaptioningBridge']/method[@name='syncToListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge.SystemCaptioningBridgeListener']]"
		[Register ("syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetSyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void SyncToListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener)
		{
			if (id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				// Virtual call for the exact type; for a subclass, a non-virtual call to the Java
				// base syncToListener, whose method ID is fetched on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Creates a Java-visible listener whose events report this bridge as sender. The new
		/// object starts with no Handler attached.
		/// </summary>
		ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor __CreateISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor ()
		{
			return new ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor (this);
		}
	}
}
