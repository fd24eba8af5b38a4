/*
 * Wraps a Java object that implements the SystemCaptioningBridge interface so managed code can
 * call addListener, removeListener and syncToListener on it through ISystemCaptioningBridge. The
 * constructor first checks the handle against the interface class, which is found once per type.
 * It then keeps a global reference to the object's own runtime class. Each outgoing call looks up
 * its JNI method ID on that class the first time and reuses it afterwards. The static n_ methods
 * run the other direction: they turn raw JNI handles from Java into managed objects and call the
 * interface method on the target. Dispose releases the class reference, so method calls belong
 * before it.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge", DoNotGenerateAcw=true)]
	internal class ISystemCaptioningBridgeInvoker : global::Java.Lang.Object, ISystemCaptioningBridge {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface. It
		/// is set in the constructor, read by ThresholdClass and by every method-ID lookup, and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class resolved once when the type is first used and shared by all instances;
		/// Validate tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge");

		/// <summary>
		/// Reports this object's own Java class and this wrapper type to the Java.Lang.Object base
		/// as its threshold pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISystemCaptioningBridgeInvoker); }
		}

		/// <summary>
		/// Returns the managed object for a JNI handle. The transfer value says whether the wrapper
		/// takes over and later releases that handle's reference, or leaves it with the caller.
		/// </summary>
		public static ISystemCaptioningBridge GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISystemCaptioningBridge> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException before the base takes ownership
		/// of it. The message names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once. Zeroing it after deletion makes a
			// repeated Dispose skip the delete, and the base then releases the object handle
			// itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISystemCaptioningBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			try {
				// GetObjectClass yields a local reference that lives only in the current JNI
				// frame. It is promoted to a global one for use in later calls, and the local slot
				// is freed immediately.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			} finally {
			}
		}

		/// <summary>
		/// Delegate wrapping n_AddListener_..., built on first request and kept in a static field
		/// so every registration reuses the same instance.
		/// </summary>
		static Delegate cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the JNI-callable delegate for addListener, creating it with
		/// JNINativeWrapper.CreateDelegate only when the static field is still null.
		/// </summary>
		static Delegate GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Entry point when Java calls addListener: jnienv is the calling thread's JNI environment,
		/// native__this the receiver and native_p0 the listener. Both objects are resolved with
		/// DoNotTransfer because their references belong to the Java caller. The call is then
		/// forwarded to the managed AddListener.
		/// </summary>
		static void n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache kept per instance rather than static. It is looked up on class_ref,
		/// which is the runtime class of this particular object and may differ between wrapped
		/// objects.
		/// </summary>
		IntPtr id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		/// <summary>
		/// Passes the listener as a single JNI argument built on the stack and makes a virtual Java
		/// call, so the implementing class's addListener runs. On the first call the ID field is
		/// IntPtr.Zero, so addListener is looked up with its listener-taking void signature and
		/// stored. A second call skips the lookup.
		/// </summary>
		public unsafe void AddListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0)
		{
			if (id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
		}

		static Delegate cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and static caching as the addListener getter, wrapping the
		/// removeListener callback.
		/// </summary>
		static Delegate GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Same routing as the addListener callback, with both handles resolved without ownership,
		/// ending in the managed RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		/// <summary>
		/// Same shape as AddListener, calling the Java removeListener with a method ID of its own
		/// that is cached on first use.
		/// </summary>
		public unsafe void RemoveListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0)
		{
			if (id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
		}

		static Delegate cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the syncToListener delegate once and reuses it from the static field.
		/// </summary>
		static Delegate GetSyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Java-to-managed path for syncToListener: it resolves receiver and listener without
		/// taking their references, then calls SyncToListener.
		/// </summary>
		static void n_SyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SyncToListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		/// <summary>
		/// Calls the Java syncToListener on the wrapped object with the given listener, caching its
		/// method ID on first use like the other two methods.
		/// </summary>
		public unsafe void SyncToListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener p0)
		{
			if (id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
		}

	}
}
