/*
 * Bridges the managed ContentViewCore class and its nested Java interfaces InternalAccessDelegate
 * and SmartClipDataListener to the Java objects they wrap, through JNI. Calls from managed code go
 * out through bound methods: each one looks up a JNI method ID on first use and caches it, packs
 * its arguments into a stack-allocated JValue array, and invokes the Java method on Handle. Calls
 * from Java come in through static n_ callbacks. A Get...Handler method wraps each callback in a
 * delegate once, and the callback turns raw handles back into managed objects before forwarding to
 * the managed method. The two Invoker classes wrap a Java object known only by its interface and
 * hold a global reference to its concrete class, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']"
	public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='updateMultiTouchZoomSupport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateMultiTouchZoomSupport", "(Z)V", "GetUpdateMultiTouchZoomSupport_ZHandler")]
		public virtual unsafe void UpdateMultiTouchZoomSupport (bool supportsMultiTouchZoom)
		{
			// The ID is resolved by name and JNI signature against class_ref only while the cached
			// field is still zero, so later calls skip the lookup; (Z)V means one boolean
			// parameter and a void return.
			if (id_updateMultiTouchZoomSupport_Z == IntPtr.Zero)
				id_updateMultiTouchZoomSupport_Z = JNIEnv.GetMethodID (class_ref, "updateMultiTouchZoomSupport", "(Z)V");
			try {
				// stackalloc places the one-slot argument array on the stack, so nothing has to be
				// freed, but the pointer is valid only until this method returns; this is why the
				// method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (supportsMultiTouchZoom);
				// When the runtime type is exactly the bound type, a virtual call lets Java pick
				// the most-derived override. A managed subclass instead gets a nonvirtual call
				// against ThresholdClass, so that a managed override calling base reaches the Java
				// implementation rather than bouncing back into itself. On that path the method ID
				// is looked up again on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateMultiTouchZoomSupport_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMultiTouchZoomSupport", "(Z)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native entry point for updateTextSelectionUI. The delegate is built on the
		/// first request and kept in a static field, so every later request returns the same
		/// instance and it stays reachable while Java may invoke it.
		/// </summary>
		static Delegate GetUpdateTextSelectionUI_ZHandler ()
		{
			if (cb_updateTextSelectionUI_Z == null)
				cb_updateTextSelectionUI_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateTextSelectionUI_Z);
			return cb_updateTextSelectionUI_Z;
		}

		/// <summary>
		/// Called from Java with raw JNI values: the environment pointer and the Java object's
		/// handle, plus the primitive argument, which arrives already as a bool.
		/// </summary>
		static void n_UpdateTextSelectionUI_Z (IntPtr jnienv, IntPtr native__this, bool focused)
		{
			// DoNotTransfer finds or wraps the managed peer without taking ownership of the
			// caller's reference. The call then goes through the virtual managed method, so a
			// managed override runs rather than the Java one directly.
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTextSelectionUI (focused);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='updateTextSelectionUI' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateTextSelectionUI", "(Z)V", "GetUpdateTextSelectionUI_ZHandler")]
		public virtual unsafe void UpdateTextSelectionUI (bool focused)
		{
			// Same lazy ID cache as UpdateMultiTouchZoomSupport. The ID belongs to the bound class
			// and is reused for every instance.
			if (id_updateTextSelectionUI_Z == IntPtr.Zero)
				id_updateTextSelectionUI_Z = JNIEnv.GetMethodID (class_ref, "updateTextSelectionUI", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (focused);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateTextSelectionUI_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateTextSelectionUI", "(Z)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for updateWindowAndroid, whose Action takes a third IntPtr because the object
		/// argument crosses JNI as a handle, not a value.
		/// </summary>
		static Delegate GetUpdateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_Handler ()
		{
			if (cb_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_ == null)
				cb_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_);
			return cb_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_;
		}

		static void n_UpdateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_ (IntPtr jnienv, IntPtr native__this, IntPtr native_windowAndroid)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The WindowAndroid argument is wrapped from its handle with the same non-owning rule
			// as the receiver, before the managed method sees it.
			global::Org.Chromium.UI.Base.WindowAndroid windowAndroid = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (native_windowAndroid, JniHandleOwnership.DoNotTransfer);
			__this.UpdateWindowAndroid (windowAndroid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='updateWindowAndroid' and count(parameter)=1 and parameter[1][@type='org.chromium.ui.base.WindowAndroid']]"
		[Register ("updateWindowAndroid", "(Lorg/chromium/ui/base/WindowAndroid;)V", "GetUpdateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_Handler")]
		public virtual unsafe void UpdateWindowAndroid (global::Org.Chromium.UI.Base.WindowAndroid windowAndroid)
		{
			if (id_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_ == IntPtr.Zero)
				id_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_ = JNIEnv.GetMethodID (class_ref, "updateWindowAndroid", "(Lorg/chromium/ui/base/WindowAndroid;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue built from the managed wrapper carries its underlying Java reference,
				// so Java receives the object the wrapper stands for.
				__args [0] = new JValue (windowAndroid);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateWindowAndroid_Lorg_chromium_ui_base_WindowAndroid_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateWindowAndroid", "(Lorg/chromium/ui/base/WindowAndroid;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for zoomIn; Func rather than Action because Java expects a boolean back.
		/// </summary>
		static Delegate GetZoomInHandler ()
		{
			if (cb_zoomIn == null)
				cb_zoomIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomIn);
			return cb_zoomIn;
		}

		/// <summary>
		/// The boolean from the managed ZoomIn, or from its override, is handed straight back to
		/// the Java caller.
		/// </summary>
		static bool n_ZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomIn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='zoomIn' and count(parameter)=0]"
		[Register ("zoomIn", "()Z", "GetZoomInHandler")]
		public virtual unsafe bool ZoomIn ()
		{
			// The signature ()Z means no parameters and a boolean result.
			if (id_zoomIn == IntPtr.Zero)
				id_zoomIn = JNIEnv.GetMethodID (class_ref, "zoomIn", "()Z");
			try {
				// No argument array is needed, and the Boolean form of the call is used so the
				// Java result becomes this method's return value.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_zoomIn);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomIn", "()Z"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as GetZoomInHandler, wired to n_ZoomOut.
		/// </summary>
		static Delegate GetZoomOutHandler ()
		{
			if (cb_zoomOut == null)
				cb_zoomOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomOut);
			return cb_zoomOut;
		}

		static bool n_ZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomOut ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='zoomOut' and count(parameter)=0]"
		[Register ("zoomOut", "()Z", "GetZoomOutHandler")]
		public virtual unsafe bool ZoomOut ()
		{
			// Same lookup-then-dispatch shape as ZoomIn, against zoomOut.
			if (id_zoomOut == IntPtr.Zero)
				id_zoomOut = JNIEnv.GetMethodID (class_ref, "zoomOut", "()Z");
			try {
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_zoomOut);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomOut", "()Z"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern, wired to n_ZoomReset.
		/// </summary>
		static Delegate GetZoomResetHandler ()
		{
			if (cb_zoomReset == null)
				cb_zoomReset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomReset);
			return cb_zoomReset;
		}

		static bool n_ZoomReset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomReset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='zoomReset' and count(parameter)=0]"
		[Register ("zoomReset", "()Z", "GetZoomResetHandler")]
		public virtual unsafe bool ZoomReset ()
		{
			// Same lookup-then-dispatch shape as ZoomIn, against zoomReset.
			if (id_zoomReset == IntPtr.Zero)
				id_zoomReset = JNIEnv.GetMethodID (class_ref, "zoomReset", "()Z");
			try {
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_zoomReset);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomReset", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Exposes the Java SmartClipDataListener callback as a .NET event, with all subscribers
		/// sharing one listener object on the Java side.
		/// </summary>
		public event EventHandler<SmartClipDataEventArgs> SmartClipData {
			// On subscribe, EventHelper reuses the implementor held through
			// weak_implementor_SetSmartClipDataListener. If there is none, it creates one with
			// __CreateISmartClipDataListenerImplementor and passes it to SetSmartClipDataListener,
			// then appends the handler. For example, two subscriptions produce one implementor
			// carrying two handlers.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener, global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListenerImplementor> (ref weak_implementor_SetSmartClipDataListener, __CreateISmartClipDataListenerImplementor, SetSmartClipDataListener, __h => __h.Handler += value); }
			// On unsubscribe, the handler is removed. Once the implementor reports __IsEmpty,
			// SetSmartClipDataListener(null) detaches the listener from Java, so removing both
			// handlers from the example above clears it.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener, global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListenerImplementor> (ref weak_implementor_SetSmartClipDataListener, global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListenerImplementor.__IsEmpty, v => SetSmartClipDataListener (null), __h => __h.Handler -= value); }
		}

		/// <summary>
		/// Factory passed to EventHelper; giving the implementor this instance ties it to the
		/// ContentViewCore that raises the event.
		/// </summary>
		global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListenerImplementor __CreateISmartClipDataListenerImplementor ()
		{
			return new global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListenerImplementor (this);
		}

		public partial class SmartClipDataEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// The three values delivered by onSmartClipDataExtracted, stored in call order: two
			/// strings and a Rect.
			/// </summary>
			private string p0;
			private string p1;
			private global::Android.Graphics.Rect p2;

			/// <summary>
			/// Keeps the arguments exactly as received; null values are stored without checks.
			/// </summary>
			public SmartClipDataEventArgs (string p0, string p1, global::Android.Graphics.Rect p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		[global::Android.Runtime.Register ("org/chromium/content/browser/ContentViewCore$InternalAccessDelegate", DoNotGenerateAcw=true)]
		internal partial class IInternalAccessDelegateInvoker : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate {

			/// <summary>
			/// Per-instance global reference to the concrete Java class of the wrapped object, not
			/// the interface class. Method IDs below are resolved against it.
			/// </summary>
			IntPtr class_ref;

		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is initialized
		/// and used only by Validate to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ContentViewCore$InternalAccessDelegate");

		/// <summary>
		/// Returns the concrete class of this object rather than the interface, since that is where
		/// the methods are resolved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only this invoker type counts as the bound type when the base class compares runtime
		/// types.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IInternalAccessDelegateInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so lookups through this type come back typed as the interface.
		/// </summary>
		public static new global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException before any wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the object's actual Java class next to the expected interface, to
			// show what was passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ContentViewCore.InternalAccessDelegate"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor before the base class
		/// releases Handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate first; ownership is handled by the base constructor
		/// according to transfer.
		/// </summary>
		public IInternalAccessDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this call and be used on
			// any later call.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Freeing it keeps
			// the JNI local reference table from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static because it is shared by all instances and created once by
		/// GetAwakenScrollBarsHandler.
		/// </summary>
		static Delegate cb_awakenScrollBars;
#pragma warning disable 0169
		static Delegate GetAwakenScrollBarsHandler ()
		{
			if (cb_awakenScrollBars == null)
				cb_awakenScrollBars = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AwakenScrollBars);
			return cb_awakenScrollBars;
		}

		/// <summary>
		/// Java entry point; the receiver is resolved as the interface, so any managed
		/// implementation of it receives the call.
		/// </summary>
		static bool n_AwakenScrollBars (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AwakenScrollBars ();
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not a static one, because it is resolved against this object's own
		/// class_ref, and different objects behind the interface can have different classes.
		/// </summary>
		IntPtr id_awakenScrollBars;
		public bool AwakenScrollBars ()
		{
			if (id_awakenScrollBars == IntPtr.Zero)
				id_awakenScrollBars = JNIEnv.GetMethodID (class_ref, "awakenScrollBars", "()Z");
			try {
					// No ThresholdType check here. The invoker only stands for a Java object, so
					// the call always goes virtually to the Java implementation.
					return JNIEnv.CallBooleanMethod (Handle, id_awakenScrollBars);
			} finally {
			}
		}

		static Delegate cb_onScrollChanged_IIII;
#pragma warning disable 0169
		static Delegate GetOnScrollChanged_IIIIHandler ()
		{
			if (cb_onScrollChanged_IIII == null)
				cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrollChanged_IIII);
			return cb_onScrollChanged_IIII;
		}

		/// <summary>
		/// The four ints come straight from Java and are forwarded in the same order.
		/// </summary>
		static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrollChanged (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled per instance, like id_awakenScrollBars.
		/// </summary>
		IntPtr id_onScrollChanged_IIII;
		public unsafe void OnScrollChanged (int p0, int p1, int p2, int p3)
		{
			if (id_onScrollChanged_IIII == IntPtr.Zero)
				id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
			// Four slots filled p0 to p3 in order to match the (IIII)V signature; reordering these
			// lines would swap the values Java receives.
			JValue *__args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onScrollChanged_IIII, __args);
		}

		/// <summary>
		/// Cached delegate for super_awakenScrollBars, whose callback takes an int and a bool and
		/// returns a bool.
		/// </summary>
		static Delegate cb_super_awakenScrollBars_IZ;
#pragma warning disable 0169
		static Delegate GetSuper_awakenScrollBars_IZHandler ()
		{
			if (cb_super_awakenScrollBars_IZ == null)
				cb_super_awakenScrollBars_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool>) n_Super_awakenScrollBars_IZ);
			return cb_super_awakenScrollBars_IZ;
		}

		/// <summary>
		/// Java passes the int and bool as primitives, so only the receiver needs converting.
		/// </summary>
		static bool n_Super_awakenScrollBars_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Super_awakenScrollBars (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for super_awakenScrollBars.
		/// </summary>
		IntPtr id_super_awakenScrollBars_IZ;
		public unsafe bool Super_awakenScrollBars (int p0, bool p1)
		{
			if (id_super_awakenScrollBars_IZ == IntPtr.Zero)
				id_super_awakenScrollBars_IZ = JNIEnv.GetMethodID (class_ref, "super_awakenScrollBars", "(IZ)Z");
			// The signature (IZ)Z puts the int first and the boolean second, which the slot order
			// must follow.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_super_awakenScrollBars_IZ, __args);
		}

		static Delegate cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_dispatchKeyEvent_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_ == null)
				cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Super_dispatchKeyEvent_Landroid_view_KeyEvent_);
			return cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// The KeyEvent arrives as a handle and must be wrapped before the managed method can use
		/// it.
		/// </summary>
		static bool n_Super_dispatchKeyEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership of the reference Java passed in.
			global::Android.Views.KeyEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Super_dispatchKeyEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for super_dispatchKeyEvent.
		/// </summary>
		IntPtr id_super_dispatchKeyEvent_Landroid_view_KeyEvent_;
		public unsafe bool Super_dispatchKeyEvent (global::Android.Views.KeyEvent p0)
		{
			if (id_super_dispatchKeyEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_super_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "super_dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_super_dispatchKeyEvent_Landroid_view_KeyEvent_, __args);
		}

		/// <summary>
		/// Cached delegate for super_onConfigurationChanged, a void callback with one object
		/// argument.
		/// </summary>
		static Delegate cb_super_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_super_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_super_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Super_onConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_super_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Converts the Configuration handle to its managed wrapper, then forwards it.
		/// </summary>
		static void n_Super_onConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onConfigurationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for super_onConfigurationChanged.
		/// </summary>
		IntPtr id_super_onConfigurationChanged_Landroid_content_res_Configuration_;
		public unsafe void Super_onConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			if (id_super_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_super_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "super_onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_super_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
		}

		/// <summary>
		/// Cached delegate for super_onGenericMotionEvent, which returns Java's boolean result.
		/// </summary>
		static Delegate cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_ == null)
				cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Super_onGenericMotionEvent_Landroid_view_MotionEvent_);
			return cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The MotionEvent handle is wrapped non-owningly, like the KeyEvent in the key callbacks.
		/// </summary>
		static bool n_Super_onGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Super_onGenericMotionEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for super_onGenericMotionEvent.
		/// </summary>
		IntPtr id_super_onGenericMotionEvent_Landroid_view_MotionEvent_;
		public unsafe bool Super_onGenericMotionEvent (global::Android.Views.MotionEvent p0)
		{
			if (id_super_onGenericMotionEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_super_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "super_onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_super_onGenericMotionEvent_Landroid_view_MotionEvent_, __args);
		}

		/// <summary>
		/// Cached delegate for super_onKeyUp; its Func shape is an int key code slot, an event
		/// handle, and a boolean result.
		/// </summary>
		static Delegate cb_super_onKeyUp_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onKeyUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_super_onKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_super_onKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_Super_onKeyUp_ILandroid_view_KeyEvent_);
			return cb_super_onKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Only the second argument is an object handle; the int is passed through as is.
		/// </summary>
		static bool n_Super_onKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Super_onKeyUp (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; the signature (ILandroid/view/KeyEvent;)Z fixes the
		/// argument order as int, then KeyEvent.
		/// </summary>
		IntPtr id_super_onKeyUp_ILandroid_view_KeyEvent_;
		public unsafe bool Super_onKeyUp (int p0, global::Android.Views.KeyEvent p1)
		{
			if (id_super_onKeyUp_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_super_onKeyUp_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "super_onKeyUp", "(ILandroid/view/KeyEvent;)Z");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_super_onKeyUp_ILandroid_view_KeyEvent_, __args);
		}

	}

		[global::Android.Runtime.Register ("org/chromium/content/browser/ContentViewCore$SmartClipDataListener", DoNotGenerateAcw=true)]
		internal partial class ISmartClipDataListenerInvoker : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener {

			/// <summary>
			/// Concrete class of the wrapped listener, held as a global reference from construction
			/// until Dispose.
			/// </summary>
			IntPtr class_ref;

		/// <summary>
		/// The listener interface class, used only to validate handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ContentViewCore$SmartClipDataListener");

		/// <summary>
		/// Resolves methods against the listener's real class instead of the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Marks this invoker as the bound type for the base class's type comparison.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (ISmartClipDataListenerInvoker); }
		}

		/// <summary>
		/// Returns the wrapper typed as the listener interface.
		/// </summary>
		public static new global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener> (handle, transfer);
		}

		/// <summary>
		/// Same pre-construction check as the delegate invoker, against the SmartClipDataListener
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ContentViewCore.SmartClipDataListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once, then lets the base class release Handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, and the class reference is taken the same
		/// local-to-global way as in the delegate invoker.
		/// </summary>
		public ISmartClipDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate shared by all listener invokers for the onSmartClipDataExtracted
		/// callback.
		/// </summary>
		static Delegate cb_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_;
		/// <summary>
		/// Per-instance ID, resolved against this listener's concrete class.
		/// </summary>
		IntPtr id_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetOnSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_Handler ()
		{
			if (cb_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_ == null)
				cb_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_);
			return cb_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Receives two Java string handles and a Rect handle from Java.
		/// </summary>
		static void n_OnSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into managed strings; DoNotTransfer leaves the caller's
			// references untouched.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSmartClipDataExtracted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the extracted data to the Java listener. The strings must become Java objects
		/// first, while the Rect is passed as its wrapper's reference.
		/// </summary>
		public unsafe void OnSmartClipDataExtracted (string p0, string p1, global::Android.Graphics.Rect p2)
		{
			if (id_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_ == IntPtr.Zero)
				id_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "onSmartClipDataExtracted", "(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Rect;)V");
			// NewString creates new local references that this method owns and must free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue *__args = stackalloc JValue [3];
			// The string slots take the raw handles created above, not the managed strings.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSmartClipDataExtracted_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Rect_, __args);
			// The two string local references are freed after the Java call returns, since nothing
			// else releases them.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
	}
}
