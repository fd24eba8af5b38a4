/*
 * Wraps a Java View subclass with four void methods: two take no argument and two take a boolean.
 * Calling one from C# looks up the Java method ID once, caches it in a static field and invokes
 * the Java method. Each GetXHandler and n_X pair is the path Java takes into a managed override:
 * it wraps the Java object and calls the matching virtual method. All four methods resolve their
 * IDs against class_ref, which is itself cached in java_class_handle.
 */
using System;
using System.Runtime;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Org.Chromium.Content.Browser.Input {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnectionProxyView']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/input/ThreadedInputConnectionProxyView", DoNotGenerateAcw=true)]
	public partial class ThreadedInputConnectionProxyView : global::Android.Views.View {
		/// <summary>
		/// Filled by FindClass on first access to class_ref and reused afterwards; every method ID
		/// lookup below goes through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/ThreadedInputConnectionProxyView", ref java_class_handle);
			}
		}
		/// <summary>
		/// Each method compares this, together with ThresholdType, against the runtime type to
		/// decide between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ThreadedInputConnectionProxyView); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected ThreadedInputConnectionProxyView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Built on first request and kept, so the same delegate instance is handed out each time
		/// Java binds the native method.
		/// </summary>
		static Delegate cb_onOriginalViewAttachedToWindow;
#pragma warning disable 0169
		static Delegate GetOnOriginalViewAttachedToWindowHandler ()
		{
			if (cb_onOriginalViewAttachedToWindow == null)
				cb_onOriginalViewAttachedToWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOriginalViewAttachedToWindow);
			return cb_onOriginalViewAttachedToWindow;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer leaves the incoming reference owned by the caller while
		/// the managed wrapper is looked up or created.
		/// </summary>
		static void n_OnOriginalViewAttachedToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOriginalViewAttachedToWindow ();
		}
#pragma warning restore 0169

		static IntPtr id_onOriginalViewAttachedToWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnectionProxyView']/method[@name='onOriginalViewAttachedToWindow' and count(parameter)=0]"
		[Register ("onOriginalViewAttachedToWindow", "()V", "GetOnOriginalViewAttachedToWindowHandler")]
		public virtual unsafe void OnOriginalViewAttachedToWindow ()
		{
			// The method ID is resolved against class_ref only once; later calls read the cached
			// value.
			if (id_onOriginalViewAttachedToWindow == IntPtr.Zero)
				id_onOriginalViewAttachedToWindow = JNIEnv.GetMethodID (class_ref, "onOriginalViewAttachedToWindow", "()V");
			// When the object is exactly this type, a normal virtual call lets Java dispatch. For
			// a managed subclass, the non-virtual call targets this class's Java implementation,
			// so a base call from an override cannot loop back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onOriginalViewAttachedToWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOriginalViewAttachedToWindow", "()V"));
		}

		/// <summary>
		/// Same lazily cached delegate pattern as the attach handler, for the detach callback.
		/// </summary>
		static Delegate cb_onOriginalViewDetachedFromWindow;
#pragma warning disable 0169
		static Delegate GetOnOriginalViewDetachedFromWindowHandler ()
		{
			if (cb_onOriginalViewDetachedFromWindow == null)
				cb_onOriginalViewDetachedFromWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOriginalViewDetachedFromWindow);
			return cb_onOriginalViewDetachedFromWindow;
		}

		static void n_OnOriginalViewDetachedFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOriginalViewDetachedFromWindow ();
		}
#pragma warning restore 0169

		static IntPtr id_onOriginalViewDetachedFromWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnectionProxyView']/method[@name='onOriginalViewDetachedFromWindow' and count(parameter)=0]"
		[Register ("onOriginalViewDetachedFromWindow", "()V", "GetOnOriginalViewDetachedFromWindowHandler")]
		public virtual unsafe void OnOriginalViewDetachedFromWindow ()
		{
			if (id_onOriginalViewDetachedFromWindow == IntPtr.Zero)
				id_onOriginalViewDetachedFromWindow = JNIEnv.GetMethodID (class_ref, "onOriginalViewDetachedFromWindow", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onOriginalViewDetachedFromWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOriginalViewDetachedFromWindow", "()V"));
		}

		/// <summary>
		/// The delegate signature adds a bool for the Java boolean parameter, matching the (Z)V
		/// signature.
		/// </summary>
		static Delegate cb_onOriginalViewFocusChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnOriginalViewFocusChanged_ZHandler ()
		{
			if (cb_onOriginalViewFocusChanged_Z == null)
				cb_onOriginalViewFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnOriginalViewFocusChanged_Z);
			return cb_onOriginalViewFocusChanged_Z;
		}

		/// <summary>
		/// gainFocus arrives already converted from the Java boolean and is passed straight to the
		/// virtual method.
		/// </summary>
		static void n_OnOriginalViewFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool gainFocus)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOriginalViewFocusChanged (gainFocus);
		}
#pragma warning restore 0169

		static IntPtr id_onOriginalViewFocusChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnectionProxyView']/method[@name='onOriginalViewFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onOriginalViewFocusChanged", "(Z)V", "GetOnOriginalViewFocusChanged_ZHandler")]
		public virtual unsafe void OnOriginalViewFocusChanged (bool gainFocus)
		{
			if (id_onOriginalViewFocusChanged_Z == IntPtr.Zero)
				id_onOriginalViewFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onOriginalViewFocusChanged", "(Z)V");
			// A single stack slot carries the flag; for OnOriginalViewFocusChanged(true) the Java
			// method receives true as its only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (gainFocus);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onOriginalViewFocusChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOriginalViewFocusChanged", "(Z)V"), __args);
		}

		/// <summary>
		/// Window-focus variant with the same cached-delegate approach and a bool argument, like
		/// the view-focus callback.
		/// </summary>
		static Delegate cb_onOriginalViewWindowFocusChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnOriginalViewWindowFocusChanged_ZHandler ()
		{
			if (cb_onOriginalViewWindowFocusChanged_Z == null)
				cb_onOriginalViewWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnOriginalViewWindowFocusChanged_Z);
			return cb_onOriginalViewWindowFocusChanged_Z;
		}

		static void n_OnOriginalViewWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool gainFocus)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnectionProxyView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOriginalViewWindowFocusChanged (gainFocus);
		}
#pragma warning restore 0169

		static IntPtr id_onOriginalViewWindowFocusChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnectionProxyView']/method[@name='onOriginalViewWindowFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onOriginalViewWindowFocusChanged", "(Z)V", "GetOnOriginalViewWindowFocusChanged_ZHandler")]
		public virtual unsafe void OnOriginalViewWindowFocusChanged (bool gainFocus)
		{
			// Resolved lazily like the other three IDs; only the first call pays for the JNI
			// lookup.
			if (id_onOriginalViewWindowFocusChanged_Z == IntPtr.Zero)
				id_onOriginalViewWindowFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onOriginalViewWindowFocusChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (gainFocus);
			// Same dispatch choice as the other methods. The non-virtual branch resolves the
			// method ID again on every call instead of reading the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onOriginalViewWindowFocusChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOriginalViewWindowFocusChanged", "(Z)V"), __args);
		}

	}
}
