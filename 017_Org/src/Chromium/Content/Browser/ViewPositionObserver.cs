/*
 * Wraps a Java object that is built from an Android View, exposes integer X and Y positions, and
 * accepts listener objects. Calls from managed code look up a JNI method ID on first use, cache
 * it, and then invoke the Java method on Handle. Calls from Java arrive through the static n_
 * callbacks. Each callback finds the managed wrapper for the Java this and calls its virtual
 * member, so a managed subclass can override it. The class handle, method IDs and callback
 * delegates are static, shared by all instances, and filled lazily.
 */
using System;
using Android.Runtime;

using Android.Content;
using Android.Views;

namespace Org.Chromium.Content.Browser {
	[global::Android.Runtime.Register ("org/chromium/content/browser/ViewPositionObserver", DoNotGenerateAcw=true)]
	public class ViewPositionObserver : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.IPositionObserver {

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. The new modifier hides the
		/// base field of the same name, so this type caches its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the cache by ref, so only the first access looks the class up by name
		/// and later accesses reuse the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ViewPositionObserver", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
		/// subclasses. Each forwarding member compares GetType() with ThresholdType to choose
		/// between virtual and nonvirtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewPositionObserver); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. The transfer value says
		/// whether this wrapper takes ownership of the passed JNI reference.
		/// </summary>
		protected ViewPositionObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java constructor that takes a View. It is looked up on the
		/// first construction of the exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_view_View_;
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe ViewPositionObserver (global::Android.Views.View view)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;
			// Holds one JValue slot per constructor parameter, in signature order. The slots live
			// on the stack only for the rest of this constructor.
			JValue* __jargs = stackalloc JValue [1];
			__jargs [0] = new JValue (view);
			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type, found through GetType(), so Java-side calls reach the subclass. The cached
			// constructor ID belongs to this class only and is not used on this path.
			if (GetType () != typeof (ViewPositionObserver)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __jargs), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __jargs);
				return;
			}

			if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
				id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");

			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor with the View argument. Attaching the handle between the two steps lets
			// Java callbacks made during construction find this managed object. TransferLocalRef
			// hands the returned local reference to the wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __jargs), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __jargs);
		}

		/// <summary>
		/// Delegate that the runtime registers as the native implementation of getPositionX. It is
		/// kept in a static field so it is built once and stays reachable.
		/// </summary>
		static Delegate cb_getPositionX;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PositionX. The runtime calls it when connecting the
		/// Java method to managed code.
		/// </summary>
		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPositionX);
			return cb_getPositionX;
		}

		/// <summary>
		/// Entry point for Java calls to getPositionX. It resolves the managed wrapper for the Java
		/// this without taking ownership of the reference, then reads the virtual PositionX so a
		/// subclass override supplies the value.
		/// </summary>
		static int n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ViewPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionX;
		}
#pragma warning restore 0169

		static IntPtr id_getPositionX;
		public virtual unsafe int PositionX {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ViewPositionObserver']/method[@name='getPositionX' and count(parameter)=0]"
			[Register ("getPositionX", "()I", "GetGetPositionXHandler")]
			get {
				if (id_getPositionX == IntPtr.Zero)
					id_getPositionX = JNIEnv.GetMethodID (class_ref, "getPositionX", "()I");
				// For the exact type this is an ordinary virtual call. For a subclass it is a
				// nonvirtual call to this class's Java implementation, because a virtual call
				// would reach the subclass's Java peer and route back into the managed override,
				// recursing whenever that override calls base. The subclass path looks its method
				// ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPositionX);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionX", "()I"));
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

		/// <summary>
		/// Follows the same path as n_GetPositionX, for the Y value.
		/// </summary>
		static int n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ViewPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionY;
		}
#pragma warning restore 0169

		static IntPtr id_getPositionY;
		public virtual unsafe int PositionY {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ViewPositionObserver']/method[@name='getPositionY' and count(parameter)=0]"
			[Register ("getPositionY", "()I", "GetGetPositionYHandler")]
			get {
				// Uses the same caching and dispatch choice as PositionX.
				if (id_getPositionY == IntPtr.Zero)
					id_getPositionY = JNIEnv.GetMethodID (class_ref, "getPositionY", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPositionY);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionY", "()I"));
			}
		}

		static Delegate cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler ()
		{
			if (cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == null)
				cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lorg_chromium_content_browser_PositionObserver_Listener_);
			return cb_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		}

		/// <summary>
		/// The target and the listener both arrive as JNI references owned by the caller, so each
		/// is wrapped with DoNotTransfer before the call is forwarded to the virtual AddListener.
		/// </summary>
		static void n_AddListener_Lorg_chromium_content_browser_PositionObserver_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.ViewPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.IPositionObserverListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserverListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		[Register ("addListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V", "GetAddListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler")]
		public virtual unsafe void AddListener (global::Org.Chromium.Content.Browser.IPositionObserverListener listener)
		{
			if (id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == IntPtr.Zero)
				id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V");
			// The listener is packed as a JNI object argument, so the Java method receives the
			// Java peer of the managed listener.
			JValue* __jargs = stackalloc JValue [1];
			__jargs [0] = new JValue (listener);
			// Follows the same dispatch rule as PositionX: virtual for the exact type, nonvirtual
			// on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addListener_Lorg_chromium_content_browser_PositionObserver_Listener_, __jargs);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V"), __jargs);
		}

		static Delegate cb_clearListener;
#pragma warning disable 0169
		static Delegate GetClearListenerHandler ()
		{
			if (cb_clearListener == null)
				cb_clearListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearListener);
			return cb_clearListener;
		}

		/// <summary>
		/// Java-to-managed path for clearListener, which carries no argument beyond the target
		/// instance.
		/// </summary>
		static void n_ClearListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ViewPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearListener ();
		}
#pragma warning restore 0169

		static IntPtr id_clearListener;
		[Register ("clearListener", "()V", "GetClearListenerHandler")]
		public virtual unsafe void ClearListener ()
		{
			if (id_clearListener == IntPtr.Zero)
				id_clearListener = JNIEnv.GetMethodID (class_ref, "clearListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearListener);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearListener", "()V"));
		}

		static Delegate cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler ()
		{
			if (cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == null)
				cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_);
			return cb_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		}

		/// <summary>
		/// Mirrors the AddListener callback, resolving both references without ownership before
		/// forwarding the removal.
		/// </summary>
		static void n_RemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.ViewPositionObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ViewPositionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.IPositionObserverListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserverListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_;
		[Register ("removeListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V", "GetRemoveListener_Lorg_chromium_content_browser_PositionObserver_Listener_Handler")]
		public virtual unsafe void RemoveListener (global::Org.Chromium.Content.Browser.IPositionObserverListener listener)
		{
			if (id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ == IntPtr.Zero)
				id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V");
			JValue* __jargs = stackalloc JValue [1];
			__jargs [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeListener_Lorg_chromium_content_browser_PositionObserver_Listener_, __jargs);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lorg/chromium/content/browser/PositionObserver$Listener;)V"), __jargs);
		}

		/// <summary>
		/// Builds a listener implementor bound to this observer instance.
		/// </summary>
		IPositionObserverListenerImplementor __CreateIPositionObserverListenerImplementor ()
		{
			return new IPositionObserverListenerImplementor (this);
		}
	}
}
