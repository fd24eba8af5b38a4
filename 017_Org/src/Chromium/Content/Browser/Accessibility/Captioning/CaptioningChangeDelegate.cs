/*
 * Lets managed code call a Java captioning class and its nested enums, and lets that Java class
 * call back into managed code, all through JNI. Each member looks up a JNI class, method or field
 * ID the first time it runs, keeps it in a static field, and then makes the call with its
 * arguments packed into a stack-allocated JValue array. Instance methods that Java can call back
 * have a static n_ entry point. The runtime reaches that entry point through a cached delegate
 * named in the Register attribute, finds the managed peer and invokes the virtual member, so an
 * override in a managed subclass runs when Java calls it. Outbound calls from a subclass use
 * nonvirtual dispatch against this class, so the Java method of this class runs instead of
 * bouncing back into the override. Strings sent to Java become local references that are deleted
 * in finally blocks, and returned objects are taken with TransferLocalRef, so the wrapper owns
 * each returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Text;
using Javax.Security.Auth.Callback;
using Java.Lang;
using Java.IO;
using Java.Security;
using Java.Util.Concurrent;
using Javax.Net.Ssl;
using Java.Util;
using Java.Nio.Charset;
using Javax.Security.Cert;
using Java.Nio;
using Java.Nio.Channels;
using Java.Util.Zip;
using Java.Util.RegularExpression;
using Java.Text;
using Android.Graphics;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate", DoNotGenerateAcw=true)]
	public class CaptioningChangeDelegate : global::Java.Lang.Object {

		/// <summary>
		/// A const is copied into every caller when it compiles, so reading
		/// DefaultCaptioningPrefValue never reaches Java. The Register attribute only records which
		/// Java static field it mirrors, and a change on the Java side is not seen until this value
		/// is edited and the callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_CAPTIONING_PREF_VALUE")]
		public const  string DefaultCaptioningPrefValue = (string) "";
		/// <summary>
		/// Holds the global reference to the Java class once JNIEnv.FindClass has loaded it through
		/// class_ref. It hides the inherited field, so this class and each nested enum keep their
		/// own handle instead of sharing one.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every method and field ID below is resolved against this reference, so each of them
		/// depends on the Java class being loadable. The first read pays for the class lookup and
		/// fills java_class_handle, and later reads return the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks the class whose Java methods this wrapper calls
		/// directly. Instance calls compare the runtime type with ThresholdType, and for a subclass
		/// they look up and call the method of ThresholdClass without virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared by reference with GetType() in every instance call, so it has to name exactly
		/// this class for the exact-type fast path to apply.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CaptioningChangeDelegate); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed. The transfer
		/// value says whether the peer takes over javaReference and releases it later, or leaves it
		/// with the caller.
		/// </summary>
		protected CaptioningChangeDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up once and then reused. Only the
		/// exact-type path below uses it, because a subclass is created through its own Java class
		/// instead.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/constructor[@name='CaptioningChangeDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CaptioningChangeDelegate ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set when this managed peer was attached to an existing
			// Java object before the constructor body ran. Going on in that case would create a
			// second Java object for the same managed one.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so an exception from the JNI calls below reaches the
			// caller unchanged.
			try {
				// A managed subclass has its own Java class, and that class forwards overridden
				// methods back to managed code. The object is therefore created from GetType()
				// with the "()V" signature instead of from class_ref. Otherwise Java would hold a
				// plain instance whose methods never reach the overrides.
				if (GetType () != typeof (CaptioningChangeDelegate)) {
					// StartCreateInstance returns a local reference, and TransferLocalRef makes
					// SetHandle take it over, so the reference is owned by this peer rather than
					// leaked. Allocation and the constructor call are separate steps, so the
					// handle is already bound to this peer when the Java constructor runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the object just allocated. This
					// completes creation for the subclass path.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Stops here, so the exact-type path below cannot create a second Java object
					// for the same peer.
					return;
				}

				// The exact type is constructed from this class's own Java constructor. The static
				// ID is shared by every instance, so the lookup happens once per process.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass path, but using the class reference and
				// the cached constructor ID. Ownership of the returned local reference again
				// passes to this peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Keeps the delegate that the runtime receives when it registers native methods for a Java
		/// subclass. A static field keeps the delegate alive, so the native pointer Java holds for
		/// it stays valid.
		/// </summary>
		static Delegate cb_hasActiveListener;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on HasActiveListener, not through any
		/// C# call, which is why the unused-member warning is turned off around it.
		/// JNINativeWrapper.CreateDelegate wraps n_HasActiveListener so that a managed exception is
		/// handed back to Java instead of escaping through native frames.
		/// </summary>
		static Delegate GetHasActiveListenerHandler ()
		{
			// Built on the first request only, so repeated registrations share one delegate.
			if (cb_hasActiveListener == null)
				cb_hasActiveListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasActiveListener);
			return cb_hasActiveListener;
		}

		/// <summary>
		/// Entry point for Java calling hasActiveListener on an object whose Java class forwards to
		/// managed code. jnienv is the calling thread's JNI environment and native__this is the
		/// Java receiver.
		/// </summary>
		static bool n_HasActiveListener (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver reference belongs to the JNI call frame, so it is read with
			// DoNotTransfer and left for JNI to release. GetObject returns the managed peer for
			// that Java object.
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so an override in a managed subclass supplies the
			// answer that Java receives.
			return __this.HasActiveListener;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for hasActiveListener with signature ()Z, zero until the getter first
		/// runs.
		/// </summary>
		static IntPtr id_hasActiveListener;
		/// <summary>
		/// Outbound side of hasActiveListener. Example: a subclass overriding HasActiveListener
		/// that reads base.HasActiveListener has a GetType() different from ThresholdType, so the
		/// nonvirtual branch runs the Java method of this class. A virtual call would reach the
		/// subclass's Java override, return through n_HasActiveListener into the same override and
		/// recurse without end.
		/// </summary>
		public virtual unsafe bool HasActiveListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='hasActiveListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasActiveListener", "()Z", "GetHasActiveListenerHandler")]
			get {
				// A method ID stays valid while the class stays loaded, so caching it in a static
				// field lets every instance and thread reuse one lookup.
				if (id_hasActiveListener == IntPtr.Zero)
					id_hasActiveListener = JNIEnv.GetMethodID (class_ref, "hasActiveListener", "()Z");
				try {
					// For the exact type, the Java object is a plain instance of this class, so an
					// ordinary virtual call reaches the right method. The JNI boolean result comes
					// back as a C# bool.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasActiveListener);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasActiveListener", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for addListener, kept alive by the static field for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on AddListener, which is how the
		/// runtime locates it when wiring a subclass.
		/// </summary>
		static Delegate GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Java-to-managed entry for addListener. Both the receiver and the listener arrive as
		/// references owned by the JNI frame.
		/// </summary>
		static void n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is read with DoNotTransfer, so this method does not delete the caller's
			// reference. GetObject returns the existing peer of that Java object or a new wrapper
			// for it.
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override receives the listener that Java
			// passed in.
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addListener. The $ in its JNI signature is how JNI names the nested
		/// listener type.
		/// </summary>
		static IntPtr id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge.SystemCaptioningBridgeListener']]"
		[global::Android.Runtime.Register ("addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void AddListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener)
		{
			// The lookup runs against class_ref on the first call only. Later calls reuse the
			// stored ID.
			if (id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			// One JValue per Java parameter. stackalloc memory lives only until this method
			// returns, so the array needs no pinning or freeing.
			JValue* __args = stackalloc JValue [1];
			// JValue stores the listener's Java handle. The listener therefore has to have a Java
			// peer, which a managed implementation gets by deriving from Java.Lang.Object.
			__args [0] = new JValue (listener);
			try {
				// Same dispatch rule as HasActiveListener: a virtual call for the exact type, and
				// a nonvirtual call on ThresholdClass for a subclass, so base.AddListener from an
				// override reaches Java's implementation instead of the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the static androidColorToCssColor, looked up with GetStaticMethodID
		/// because no instance is involved.
		/// </summary>
		static IntPtr id_androidColorToCssColor_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='androidColorToCssColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("androidColorToCssColor", "(Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe string AndroidColorToCssColor (global::Java.Lang.Integer color)
		{
			if (id_androidColorToCssColor_Ljava_lang_Integer_ == IntPtr.Zero)
				id_androidColorToCssColor_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "androidColorToCssColor", "(Ljava/lang/Integer;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The boxed Java Integer is passed by its handle, not as a primitive int. That matches
			// the Ljava/lang/Integer; parameter in the signature.
			__args [0] = new JValue (color);
			try {
				// GetString copies the returned Java string into a managed string, and
				// TransferLocalRef makes it delete the local reference afterwards. Without that,
				// each call would leave a local reference behind in the current JNI frame.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_androidColorToCssColor_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the static androidFontScaleToPercentage, which takes a primitive float, as
		/// the F in its signature shows.
		/// </summary>
		static IntPtr id_androidFontScaleToPercentage_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='androidFontScaleToPercentage' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("androidFontScaleToPercentage", "(F)Ljava/lang/String;", "")]
		public static unsafe string AndroidFontScaleToPercentage (float fontScale)
		{
			if (id_androidFontScaleToPercentage_F == IntPtr.Zero)
				id_androidFontScaleToPercentage_F = JNIEnv.GetStaticMethodID (class_ref, "androidFontScaleToPercentage", "(F)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (fontScale);
			try {
				// The result is converted and its local reference is released in one step, the
				// same way AndroidColorToCssColor does it.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_androidFontScaleToPercentage_F, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for notifyListener, held in a static field so it outlives the
		/// registration that hands it to Java.
		/// </summary>
		static Delegate cb_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the Register attribute on NotifyListener. The delegate is created only
		/// on the first request.
		/// </summary>
		static Delegate GetNotifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Java-to-managed entry for notifyListener. It resolves the receiver and the listener from
		/// references borrowed from the JNI frame and forwards to the virtual method.
		/// </summary>
		static void n_NotifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// A managed override of NotifyListener runs here when Java calls notifyListener on a
			// subclass instance.
			__this.NotifyListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyListener, cached after its first lookup against class_ref.
		/// </summary>
		static IntPtr id_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='notifyListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge.SystemCaptioningBridgeListener']]"
		[global::Android.Runtime.Register ("notifyListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetNotifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void NotifyListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener)
		{
			if (id_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "notifyListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			// One argument slot holding the listener's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			try {
				// A subclass calls Java's notifyListener nonvirtually, so base.NotifyListener
				// inside an override does not come back through n_NotifyListener.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onEnabledChanged, whose Java signature takes a single
		/// boolean.
		/// </summary>
		static Delegate cb_onEnabledChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Located by name from the Register attribute on OnEnabledChanged.
		/// </summary>
		static Delegate GetOnEnabledChanged_ZHandler ()
		{
			if (cb_onEnabledChanged_Z == null)
				cb_onEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnEnabledChanged_Z);
			return cb_onEnabledChanged_Z;
		}

		/// <summary>
		/// Java-to-managed entry for onEnabledChanged. The boolean arrives already converted to a
		/// C# bool, and only the receiver needs resolving.
		/// </summary>
		static void n_OnEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method so a subclass override sees each change that Java
			// reports.
			__this.OnEnabledChanged (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onEnabledChanged with signature (Z)V.
		/// </summary>
		static IntPtr id_onEnabledChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='onEnabledChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("onEnabledChanged", "(Z)V", "GetOnEnabledChanged_ZHandler")]
		public virtual unsafe void OnEnabledChanged (bool enabled)
		{
			// Worked trace: a subclass overrides OnEnabledChanged and calls
			// base.OnEnabledChanged(true). The ID is found here once, GetType() differs from
			// ThresholdType, and the call runs Java's onEnabledChanged of this class with true. A
			// virtual call would reach the subclass's Java override, which calls
			// n_OnEnabledChanged_Z, which calls the managed override again.
			if (id_onEnabledChanged_Z == IntPtr.Zero)
				id_onEnabledChanged_Z = JNIEnv.GetMethodID (class_ref, "onEnabledChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is packed as a JNI boolean in the single argument slot.
			__args [0] = new JValue (enabled);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEnabledChanged_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEnabledChanged", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onFontScaleChanged, which carries a primitive float.
		/// </summary>
		static Delegate cb_onFontScaleChanged_F;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on OnFontScaleChanged and created on first request
		/// only.
		/// </summary>
		static Delegate GetOnFontScaleChanged_FHandler ()
		{
			if (cb_onFontScaleChanged_F == null)
				cb_onFontScaleChanged_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnFontScaleChanged_F);
			return cb_onFontScaleChanged_F;
		}

		/// <summary>
		/// Java-to-managed entry for onFontScaleChanged. The float arrives as a C# float and is
		/// handed straight to the virtual method.
		/// </summary>
		static void n_OnFontScaleChanged_F (IntPtr jnienv, IntPtr native__this, float fontScale)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFontScaleChanged (fontScale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFontScaleChanged with signature (F)V.
		/// </summary>
		static IntPtr id_onFontScaleChanged_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='onFontScaleChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("onFontScaleChanged", "(F)V", "GetOnFontScaleChanged_FHandler")]
		public virtual unsafe void OnFontScaleChanged (float fontScale)
		{
			if (id_onFontScaleChanged_F == IntPtr.Zero)
				id_onFontScaleChanged_F = JNIEnv.GetMethodID (class_ref, "onFontScaleChanged", "(F)V");
			JValue* __args = stackalloc JValue [1];
			// The float is passed by value, so no reference needs deleting afterwards.
			__args [0] = new JValue (fontScale);
			try {
				// The same threshold check as the other instance methods chooses between a virtual
				// call and a nonvirtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFontScaleChanged_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFontScaleChanged", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onLocaleChanged, whose argument is a java.util.Locale.
		/// </summary>
		static Delegate cb_onLocaleChanged_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the Register attribute on OnLocaleChanged.
		/// </summary>
		static Delegate GetOnLocaleChanged_Ljava_util_Locale_Handler ()
		{
			if (cb_onLocaleChanged_Ljava_util_Locale_ == null)
				cb_onLocaleChanged_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocaleChanged_Ljava_util_Locale_);
			return cb_onLocaleChanged_Ljava_util_Locale_;
		}

		/// <summary>
		/// Java-to-managed entry for onLocaleChanged. The locale reference is borrowed from the JNI
		/// frame.
		/// </summary>
		static void n_OnLocaleChanged_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java locale as Java.Util.Locale with DoNotTransfer, so the frame keeps
			// ownership of the reference. A null reference from Java becomes a null locale.
			global::Java.Util.Locale locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			__this.OnLocaleChanged (locale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLocaleChanged with signature (Ljava/util/Locale;)V.
		/// </summary>
		static IntPtr id_onLocaleChanged_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='onLocaleChanged' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[global::Android.Runtime.Register ("onLocaleChanged", "(Ljava/util/Locale;)V", "GetOnLocaleChanged_Ljava_util_Locale_Handler")]
		public virtual unsafe void OnLocaleChanged (global::Java.Util.Locale locale)
		{
			if (id_onLocaleChanged_Ljava_util_Locale_ == IntPtr.Zero)
				id_onLocaleChanged_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "onLocaleChanged", "(Ljava/util/Locale;)V");
			JValue* __args = stackalloc JValue [1];
			// The locale goes across by its existing Java handle, so no new local reference is
			// created and nothing needs deleting.
			__args [0] = new JValue (locale);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onLocaleChanged_Ljava_util_Locale_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLocaleChanged", "(Ljava/util/Locale;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onUserStyleChanged, whose argument is a CaptioningStyle
		/// object.
		/// </summary>
		static Delegate cb_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on OnUserStyleChanged.
		/// </summary>
		static Delegate GetOnUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_Handler ()
		{
			if (cb_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_ == null)
				cb_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_);
			return cb_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_;
		}

		/// <summary>
		/// Java-to-managed entry for onUserStyleChanged. It resolves the receiver and the style
		/// from borrowed references and forwards them to the virtual method.
		/// </summary>
		static void n_OnUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userStyle)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The style is wrapped with DoNotTransfer, so the JNI frame keeps ownership of its
			// reference.
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle userStyle = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle> (native_userStyle, JniHandleOwnership.DoNotTransfer);
			__this.OnUserStyleChanged (userStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onUserStyleChanged, cached after the first call.
		/// </summary>
		static IntPtr id_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='onUserStyleChanged' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.CaptioningStyle']]"
		[global::Android.Runtime.Register ("onUserStyleChanged", "(Lorg/chromium/content/browser/accessibility/captioning/CaptioningStyle;)V", "GetOnUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_Handler")]
		public virtual unsafe void OnUserStyleChanged (global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle userStyle)
		{
			if (id_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_ == IntPtr.Zero)
				id_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_ = JNIEnv.GetMethodID (class_ref, "onUserStyleChanged", "(Lorg/chromium/content/browser/accessibility/captioning/CaptioningStyle;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the style's Java handle as the only argument.
			__args [0] = new JValue (userStyle);
			try {
				// A subclass calling base.OnUserStyleChanged reaches Java's implementation through
				// the nonvirtual branch instead of its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUserStyleChanged_Lorg_chromium_content_browser_accessibility_captioning_CaptioningStyle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserStyleChanged", "(Lorg/chromium/content/browser/accessibility/captioning/CaptioningStyle;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for removeListener, kept alive in a static field.
		/// </summary>
		static Delegate cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on RemoveListener.
		/// </summary>
		static Delegate GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Java-to-managed entry for removeListener. It mirrors the addListener entry: it resolves
		/// the receiver and the listener, then calls the virtual method.
		/// </summary>
		static void n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeListener, which uses the same listener parameter type as
		/// addListener.
		/// </summary>
		static IntPtr id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.accessibility.captioning.SystemCaptioningBridge.SystemCaptioningBridgeListener']]"
		[global::Android.Runtime.Register ("removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void RemoveListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener)
		{
			if (id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed by its Java handle. The Java side receives the same Java
			// object that this wrapper refers to.
			__args [0] = new JValue (listener);
			try {
				// Same dispatch rule as AddListener, so overrides of the two methods behave alike
				// when they call the base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
			} finally {
			}
		}

		private ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor __CreateISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor ()
		{
			return new ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor (this);
		}

	/// <summary>
	/// Java enum of edge styles, nested in the delegate class. It is sealed and its constructor is
	/// internal, so instances only come from Java through the static properties, ValueOf, Values
	/// and FromSystemEdgeAttribute.
	/// </summary>
	[Register ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute", DoNotGenerateAcw=true)]
	public sealed class ClosedCaptionEdgeAttribute : global::Java.Lang.Enum {

		/// <summary>
		/// Field IDs of the five Java enum constants. Each stays zero until its property is first
		/// read.
		/// </summary>
		static IntPtr DEPRESSED_jfieldId;
		static IntPtr DROP_SHADOW_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr OUTLINE_jfieldId;
		static IntPtr RAISED_jfieldId;

		/// <summary>
		/// Separate from the outer class's handle, because it caches the nested Java class named
		/// with $ in class_ref below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The nested class is looked up by its binary name, with $ separating the outer
				// and inner class.
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClosedCaptionEdgeAttribute); }
		}

		/// <summary>
		/// Only the runtime wraps existing Java enum objects through this constructor. Managed code
		/// cannot create new constants.
		/// </summary>
		internal ClosedCaptionEdgeAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getTextShadow;
		/// <summary>
		/// The class is sealed, so no subclass can exist and the getter always makes a plain
		/// virtual call with no threshold check. The returned string's local reference is released
		/// by GetString.
		/// </summary>
		public unsafe string TextShadow {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionEdgeAttribute']/method[@name='getTextShadow' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTextShadow", "()Ljava/lang/String;", "GetGetTextShadowHandler")]
			get {
				if (id_getTextShadow == IntPtr.Zero)
					id_getTextShadow = JNIEnv.GetMethodID (class_ref, "getTextShadow", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTextShadow), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static factory mapping an Integer edge type plus a color string to an enum value. Its ID
		/// is looked up with the combined two-parameter signature.
		/// </summary>
		static IntPtr id_fromSystemEdgeAttribute_Ljava_lang_Integer_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionEdgeAttribute']/method[@name='fromSystemEdgeAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromSystemEdgeAttribute", "(Ljava/lang/Integer;Ljava/lang/String;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute FromSystemEdgeAttribute (global::Java.Lang.Integer type, string color)
		{
			if (id_fromSystemEdgeAttribute_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_fromSystemEdgeAttribute_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromSystemEdgeAttribute", "(Ljava/lang/Integer;Ljava/lang/String;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
			// The managed string becomes a new Java string local reference before the try. The
			// finally below deletes it whether the call returns or throws.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				JValue* __args = stackalloc JValue [2];
				// Slot 0 carries the boxed Integer's handle and slot 1 the new Java string. The
				// order must match the (Integer, String) signature.
				__args [0] = new JValue (type);
				__args [1] = new JValue (native_color);
				// The returned enum reference is a local reference, so TransferLocalRef lets the
				// wrapper own and release it.
				global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromSystemEdgeAttribute_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting here keeps repeated calls from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Static setter that takes a color string. Its method ID is cached like the others.
		/// </summary>
		static IntPtr id_setDefaultEdgeColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionEdgeAttribute']/method[@name='setDefaultEdgeColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDefaultEdgeColor", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetDefaultEdgeColor (string color)
		{
			if (id_setDefaultEdgeColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setDefaultEdgeColor_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultEdgeColor", "(Ljava/lang/String;)V");
			// A Java string is created from color, and the finally block below deletes it after
			// the call.
			IntPtr native_color = JNIEnv.NewString (color);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_color);
			try {
				// Static void call on the class. The Java side receives the Java string created
				// above.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultEdgeColor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_color);
			}
		}

		/// <summary>
		/// Static setter that takes a shadow offset string, with the same string handling as
		/// SetDefaultEdgeColor.
		/// </summary>
		static IntPtr id_setShadowOffset_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionEdgeAttribute']/method[@name='setShadowOffset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setShadowOffset", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetShadowOffset (string shadowOffset)
		{
			if (id_setShadowOffset_Ljava_lang_String_ == IntPtr.Zero)
				id_setShadowOffset_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setShadowOffset", "(Ljava/lang/String;)V");
			// The Java string local reference is created before the try and freed in its finally.
			IntPtr native_shadowOffset = JNIEnv.NewString (shadowOffset);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_shadowOffset);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setShadowOffset_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_shadowOffset);
			}
		}

		/// <summary>
		/// Standard Java enum lookup by exact constant name. For example, "DROP_SHADOW" gives
		/// DropShadow, while "DropShadow" matches no constant and Java raises
		/// IllegalArgumentException, which reaches managed code as an exception.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionEdgeAttribute']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
			// The name becomes a Java string local reference that the finally block deletes.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// The returned constant is wrapped with TransferLocalRef, so its local reference
				// is owned by the wrapper.
				global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID for the Java values() method, which takes no arguments.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionEdgeAttribute']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
			try {
				// Java's values() returns a fresh array in declaration order. GetArray then builds
				// a managed array of wrappers from it, so changing the returned array leaves the
				// enum itself unchanged.
				return (global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute));
			} finally {
			}
		}

		/// <summary>
		/// Each read makes a JNI static field read and wraps the result. GetStaticObjectField
		/// returns a new local reference, hence TransferLocalRef.
		/// </summary>
		[Register ("DEPRESSED")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute Depressed {
			get {
				// The field ID is found by name and enum type signature on first read, then
				// reused.
				if (DEPRESSED_jfieldId == IntPtr.Zero)
					DEPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEPRESSED", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute> (JNIEnv.GetStaticObjectField (class_ref, DEPRESSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Managed name for the DROP_SHADOW constant, read the same way as Depressed.
		/// </summary>
		[Register ("DROP_SHADOW")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute DropShadow {
			get {
				if (DROP_SHADOW_jfieldId == IntPtr.Zero)
					DROP_SHADOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DROP_SHADOW", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute> (JNIEnv.GetStaticObjectField (class_ref, DROP_SHADOW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// None is a real enum constant read from Java's NONE field, not a null reference, so code
		/// testing for "no edge" compares against this value.
		/// </summary>
		[Register ("NONE")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Managed name for OUTLINE. Its field ID is cached separately from the others.
		/// </summary>
		[Register ("OUTLINE")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute Outline {
			get {
				if (OUTLINE_jfieldId == IntPtr.Zero)
					OUTLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUTLINE", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute> (JNIEnv.GetStaticObjectField (class_ref, OUTLINE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Managed name for RAISED. It is the last of the five constants whose IDs are declared
		/// above.
		/// </summary>
		[Register ("RAISED")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute Raised {
			get {
				if (RAISED_jfieldId == IntPtr.Zero)
					RAISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RAISED", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionEdgeAttribute;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionEdgeAttribute> (JNIEnv.GetStaticObjectField (class_ref, RAISED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont", DoNotGenerateAcw=true)]
	public sealed class ClosedCaptionFont : global::Java.Lang.Enum {

		/// <summary>
		/// Field IDs for the ten font constants. Each is filled the first time its property is
		/// read.
		/// </summary>
		static IntPtr CASUAL_jfieldId;
		static IntPtr CURSIVE_jfieldId;
		static IntPtr DEFAULT_jfieldId;
		static IntPtr MONOSPACE_jfieldId;
		static IntPtr SANS_SERIF_jfieldId;
		static IntPtr SANS_SERIF_CONDENSED_jfieldId;
		static IntPtr SANS_SERIF_MONOSPACE_jfieldId;
		static IntPtr SANS_SERIF_SMALLCAPS_jfieldId;
		static IntPtr SERIF_jfieldId;
		static IntPtr SERIF_MONOSPACE_jfieldId;

		/// <summary>
		/// This nested font enum keeps its own cached class reference, separate from the outer
		/// class and the edge enum.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClosedCaptionFont); }
		}

		/// <summary>
		/// Only the runtime uses this constructor to wrap existing Java constants, because the
		/// class is sealed and no constructor is public.
		/// </summary>
		internal ClosedCaptionFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getFontFamily;
		/// <summary>
		/// Sealed class, so the getter calls getFontFamily virtually with no subclass check. The
		/// returned string's local reference is freed by GetString.
		/// </summary>
		public unsafe string FontFamily {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont']/method[@name='getFontFamily' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFontFamily", "()Ljava/lang/String;", "GetGetFontFamilyHandler")]
			get {
				if (id_getFontFamily == IntPtr.Zero)
					id_getFontFamily = JNIEnv.GetMethodID (class_ref, "getFontFamily", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFontFamily), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static factory from an Android Typeface to a font constant, typed by the
		/// Landroid/graphics/Typeface; parameter.
		/// </summary>
		static IntPtr id_fromSystemFont_Landroid_graphics_Typeface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont']/method[@name='fromSystemFont' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
		[global::Android.Runtime.Register ("fromSystemFont", "(Landroid/graphics/Typeface;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont FromSystemFont (global::Android.Graphics.Typeface typeFace)
		{
			if (id_fromSystemFont_Landroid_graphics_Typeface_ == IntPtr.Zero)
				id_fromSystemFont_Landroid_graphics_Typeface_ = JNIEnv.GetStaticMethodID (class_ref, "fromSystemFont", "(Landroid/graphics/Typeface;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
			// The Typeface is passed by its existing handle, so the wrapper creates no local
			// reference of its own. That is why this method has no try/finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (typeFace);
			// The returned constant comes back as a local reference that the wrapper takes over
			// through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromSystemFont_Landroid_graphics_Typeface_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Exact-name lookup. For example, "SANS_SERIF_MONOSPACE" gives SansSerifMonospace, and any
		/// name that differs from the Java constant name is rejected by Java.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
			// The name's Java string is freed in the finally block after the lookup.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached ID for values(), which returns every font constant in declaration order.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
			try {
				// The Java array is turned into a managed array of ClosedCaptionFont wrappers. The
				// result is a new array on each call.
				return (global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont));
			} finally {
			}
		}

		/// <summary>
		/// Each font property reads its Java static field through a cached field ID and wraps the
		/// returned local reference.
		/// </summary>
		[Register ("CASUAL")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont Casual {
			get {
				if (CASUAL_jfieldId == IntPtr.Zero)
					CASUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CASUAL", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, CASUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CURSIVE")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont Cursive {
			get {
				if (CURSIVE_jfieldId == IntPtr.Zero)
					CURSIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CURSIVE", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, CURSIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Default maps to the Java constant named DEFAULT. It is an ordinary enum value read like
		/// the others, not a C# default.
		/// </summary>
		[Register ("DEFAULT")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont Default {
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MONOSPACE")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont Monospace {
			get {
				if (MONOSPACE_jfieldId == IntPtr.Zero)
					MONOSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOSPACE", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, MONOSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SansSerif and the three SANS_SERIF_ properties below each have their own field ID, so
		/// reading one does not resolve the others.
		/// </summary>
		[Register ("SANS_SERIF")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont SansSerif {
			get {
				if (SANS_SERIF_jfieldId == IntPtr.Zero)
					SANS_SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANS_SERIF", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, SANS_SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SANS_SERIF_CONDENSED")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont SansSerifCondensed {
			get {
				if (SANS_SERIF_CONDENSED_jfieldId == IntPtr.Zero)
					SANS_SERIF_CONDENSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANS_SERIF_CONDENSED", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, SANS_SERIF_CONDENSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SANS_SERIF_MONOSPACE")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont SansSerifMonospace {
			get {
				if (SANS_SERIF_MONOSPACE_jfieldId == IntPtr.Zero)
					SANS_SERIF_MONOSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANS_SERIF_MONOSPACE", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, SANS_SERIF_MONOSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SANS_SERIF_SMALLCAPS")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont SansSerifSmallcaps {
			get {
				if (SANS_SERIF_SMALLCAPS_jfieldId == IntPtr.Zero)
					SANS_SERIF_SMALLCAPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANS_SERIF_SMALLCAPS", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, SANS_SERIF_SMALLCAPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Serif and SerifMonospace are the last two of the ten constants with IDs declared above.
		/// </summary>
		[Register ("SERIF")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont Serif {
			get {
				if (SERIF_jfieldId == IntPtr.Zero)
					SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIF", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SERIF_MONOSPACE")]
		public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont SerifMonospace {
			get {
				if (SERIF_MONOSPACE_jfieldId == IntPtr.Zero)
					SERIF_MONOSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIF_MONOSPACE", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont> (JNIEnv.GetStaticObjectField (class_ref, SERIF_MONOSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont.Flags']"
		[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont$Flags", DoNotGenerateAcw=true)]
		public sealed class Flags : global::Java.Lang.Enum {

			/// <summary>
			/// Field IDs for the three constants of the nested Flags enum.
			/// </summary>
			static IntPtr MONOSPACE_jfieldId;
			static IntPtr SANS_SERIF_jfieldId;
			static IntPtr SERIF_jfieldId;

			/// <summary>
			/// Flags is nested one level deeper, so its class handle caches the name with two $
			/// separators.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont$Flags", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Flags); }
			}

			/// <summary>
			/// As with the other enums, only the runtime creates Flags wrappers.
			/// </summary>
			internal Flags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The lookup signature returns java.lang.Enum, so the method is typed as
			/// Java.Lang.Enum. A caller that needs a Flags value converts the result.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont.Flags']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;");
				// The name's Java string local reference is released in the finally block below.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Java.Lang.Enum __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached ID for Flags.values(), whose signature returns a Flags array.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningChangeDelegate.ClosedCaptionFont.Flags']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont$Flags;", "")]
			public static unsafe global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont$Flags;");
				try {
					// GetArray builds a managed Flags array from the returned Java array and
					// releases the array's local reference.
					return (global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags));
				} finally {
				}
			}

			/// <summary>
			/// Each Flags property reads one Java static field and wraps it, caching only the field
			/// ID and not the value.
			/// </summary>
			[Register ("MONOSPACE")]
			public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags Monospace {
				get {
					if (MONOSPACE_jfieldId == IntPtr.Zero)
						MONOSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONOSPACE", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont$Flags;");
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags> (JNIEnv.GetStaticObjectField (class_ref, MONOSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SansSerif here is a Flags constant, distinct from ClosedCaptionFont.SansSerif of the
			/// enclosing enum.
			/// </summary>
			[Register ("SANS_SERIF")]
			public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags SansSerif {
				get {
					if (SANS_SERIF_jfieldId == IntPtr.Zero)
						SANS_SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANS_SERIF", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont$Flags;");
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags> (JNIEnv.GetStaticObjectField (class_ref, SANS_SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Serif is the third and last Flags constant declared above.
			/// </summary>
			[Register ("SERIF")]
			public static global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags Serif {
				get {
					if (SERIF_jfieldId == IntPtr.Zero)
						SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIF", "Lorg/chromium/content/browser/accessibility/captioning/CaptioningChangeDelegate$ClosedCaptionFont$Flags;");
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningChangeDelegate.ClosedCaptionFont.Flags> (JNIEnv.GetStaticObjectField (class_ref, SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

	}
	}
}
