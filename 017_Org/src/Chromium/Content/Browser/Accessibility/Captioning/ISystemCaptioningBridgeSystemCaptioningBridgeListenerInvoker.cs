/*
 * Wraps a Java SystemCaptioningBridge$SystemCaptioningBridgeListener object so managed code can
 * call onSystemCaptioningChanged on it with a TextTrackSettings value. It follows the same
 * lifecycle as the bridge wrapper. The handle is checked against the listener interface class
 * before the base takes it. A global reference to the object's runtime class is then held until
 * Dispose, and the method ID is looked up on that class once per instance. The static n_ callback
 * handles the Java-to-managed direction by resolving the receiver and the settings and calling the
 * managed method.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener", DoNotGenerateAcw=true)]
	internal class ISystemCaptioningBridgeSystemCaptioningBridgeListenerInvoker : global::Java.Lang.Object, ISystemCaptioningBridgeSystemCaptioningBridgeListener {

		/// <summary>
		/// Runtime class of the wrapped listener. It is deleted and zeroed in Dispose, so a second
		/// Dispose does nothing.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISystemCaptioningBridgeSystemCaptioningBridgeListenerInvoker); }
		}

		public static ISystemCaptioningBridgeSystemCaptioningBridgeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISystemCaptioningBridgeSystemCaptioningBridgeListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's real class, when the handle does not
		/// implement the listener interface. It is called before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge.SystemCaptioningBridgeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISystemCaptioningBridgeSystemCaptioningBridgeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			try {
				// The local class reference is copied to a global one so it survives past this JNI
				// frame, then freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			} finally {
			}
		}

		static Delegate cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for onSystemCaptioningChanged once and keeps it in a
		/// static field.
		/// </summary>
		static Delegate GetOnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_Handler ()
		{
			if (cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ == null)
				cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_);
			return cb_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_;
		}

		/// <summary>
		/// Called from Java: resolves the receiver and the TextTrackSettings argument without
		/// taking ownership of their references, then invokes the managed
		/// OnSystemCaptioningChanged.
		/// </summary>
		static void n_OnSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSystemCaptioningChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, since the ID comes from this object's own class_ref. A zero value
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_;
		public unsafe void OnSystemCaptioningChanged (global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings p0)
		{
			if (id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ == IntPtr.Zero)
				id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_ = JNIEnv.GetMethodID (class_ref, "onSystemCaptioningChanged", "(Lorg/chromium/content/browser/accessibility/captioning/TextTrackSettings;)V");
			// The settings object is packed as the one JNI argument, and the call is virtual, so
			// the listener's own implementation runs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onSystemCaptioningChanged_Lorg_chromium_content_browser_accessibility_captioning_TextTrackSettings_, __args);
		}

	}
}
