/*
 * Wraps a Java object that implements the PositionObserver interface, exposing its x and y
 * positions as properties and its listener add, remove and clear methods, and gives Java static
 * entry points that forward the same calls to a managed implementation. The constructor validates
 * the handle, then keeps a global reference to the object's runtime class. Each member resolves
 * and caches its JNI method ID against that class on first use, and Dispose releases the class
 * reference. Listener arguments cross as Java objects: managed listeners go out as handles, and
 * incoming handles are wrapped as managed listeners.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='PositionObserver']"
	[Register ("org/chromium/content/browser/PositionObserver", DoNotGenerateAcw=true)]
	internal class IPositionObserverInvoker : global::Java.Lang.Object, IPositionObserver {

		/// <summary>
		/// Resolved once when the type initializes, used only for the instance check in Validate,
		/// and never released.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/PositionObserver");

		/// <summary>
		/// Returns the runtime class of the wrapped object held in class_ref rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPositionObserverInvoker); }
		}

		/// <summary>
		/// Global reference owned by this instance; the constructor sets it, Dispose clears it, and
		/// every method ID lookup depends on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; transfer decides who owns the incoming
		/// reference.
		/// </summary>
		public static IPositionObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPositionObserver> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor argument, so an object that does not implement
		/// PositionObserver throws InvalidCastException, naming its real class, before the base
		/// constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.PositionObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only when nonzero and then zeroing the field makes a repeated Dispose
			// harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPositionObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass lasts only for the current JNI frame,
			// so it is promoted to a global reference and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created lazily and held statically, so one delegate serves every registration and stays
		/// reachable for Java.
		/// </summary>
		static Delegate cb_getPositionX;
#pragma warning disable 0169
		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPositionX);
			return cb_getPositionX;
		}

		/// <summary>
		/// Java calls this to read the managed PositionX; DoNotTransfer leaves the caller's
		/// reference untouched.
		/// </summary>
		static int n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PositionX;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPositionX;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='PositionObserver']/method[@name='getPositionX' and count(parameter)=0]"
		public unsafe int PositionX {
			get {
				// "()I" returns a Java int, cached per instance after the first read; PositionY
				// below works the same way.
				if (id_getPositionX == IntPtr.Zero)
					id_getPositionX = JNIEnv.GetMethodID (class_ref, "getPositionX", "()I");
				int __ret = JNIEnv.CallIntMethod (Handle, id_getPositionX);
				return __ret;
			}
		}

		static Delegate cb_getPositionY;
#pragma warning disable 0169
		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPositionY);
			return cb_getPositionY;
		}

		static int n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PositionY;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPositionY;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='PositionObserver']/method[@name='getPositionY' and count(parameter)=0]"
		public unsafe int PositionY {
			get {
				if (id_getPositionY == IntPtr.Zero)
					id_getPositionY = JNIEnv.GetMethodID (class_ref, "getPositionY", "()I");
				int __ret = JNIEnv.CallIntMethod (Handle, id_getPositionY);
				return __ret;
			}
		}

		/// <summary>
		/// Cached the same way as the getters' delegates, with one extra pointer argument for the
		/// listener.
		/// </summary>
		static Delegate cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler ()
		{
			if (cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == null)
				cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lorg_chromium_content_browser_PositionObserver_Listener_);
			return cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		}

		/// <summary>
		/// Both the observer and the listener arrive as Java references; each is resolved to its
		/// managed peer without taking ownership before the call is forwarded.
		/// </summary>
		static void n_AddListener_Lorg_chromium_content_browser_PositionObserver_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.IPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.IPositionObserverListener p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserverListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		public unsafe void AddListener (global::Org.Chromium.Content.Browser.IPositionObserverListener p0)
		{
			// The signature names the nested Listener type with a dollar sign, as JNI writes inner
			// classes.
			if (id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == IntPtr.Zero)
				id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed as its Java object handle in a one-slot stack array.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_, __args);
		}

		static Delegate cb_clearListener;
#pragma warning disable 0169
		static Delegate GetClearListenerHandler ()
		{
			if (cb_clearListener == null)
				cb_clearListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearListener);
			return cb_clearListener;
		}

		static void n_ClearListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearListener ();
		}
#pragma warning restore 0169

		IntPtr id_clearListener;
		/// <summary>
		/// Takes no arguments, so the call uses the method ID alone.
		/// </summary>
		public unsafe void ClearListener ()
		{
			if (id_clearListener == IntPtr.Zero)
				id_clearListener = JNIEnv.GetMethodID (class_ref, "clearListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearListener);
		}

		static Delegate cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler ()
		{
			if (cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == null)
				cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_);
			return cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		}

		static void n_RemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.IPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.IPositionObserverListener p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserverListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		/// <summary>
		/// Sends the listener handle the same way AddListener does, through its own cached method
		/// ID.
		/// </summary>
		public unsafe void RemoveListener (global::Org.Chromium.Content.Browser.IPositionObserverListener p0)
		{
			if (id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == IntPtr.Zero)
				id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_, __args);
		}

	}
}
