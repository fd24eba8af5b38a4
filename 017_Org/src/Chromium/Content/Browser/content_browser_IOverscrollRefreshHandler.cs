/*
 * Wraps a Java object that implements the OverscrollRefreshHandler interface so managed code can
 * call its pull, release, reset, setEnabled and start methods, and gives Java static entry points
 * that forward those same calls to a managed implementation. The constructor checks the handle
 * against the interface class, then keeps a global reference to the object's runtime class. Each
 * call method resolves its JNI method ID against that class on first use and caches the ID on the
 * instance. Dispose releases the class reference before the base disposal runs.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='OverscrollRefreshHandler']"
	[Register ("org/chromium/content/browser/OverscrollRefreshHandler", DoNotGenerateAcw=true)]
	internal class IOverscrollRefreshHandlerInvoker : global::Java.Lang.Object, IOverscrollRefreshHandler {

		/// <summary>
		/// Resolved once when the type initializes and used only by Validate for the instance
		/// check; it is never released.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/OverscrollRefreshHandler");

		/// <summary>
		/// The object's own runtime class held in class_ref, not the interface class found above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOverscrollRefreshHandlerInvoker); }
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor, deleted in Dispose,
		/// and the class every method ID is looked up against.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; transfer states whether the wrapper takes over
		/// the caller's reference.
		/// </summary>
		public static IOverscrollRefreshHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOverscrollRefreshHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a mismatched handle throws before the base
		/// constructor ever receives it; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.OverscrollRefreshHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, stops a second Dispose from
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOverscrollRefreshHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on first request and kept in a static field, so every registration gets the same
		/// delegate and it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_pull_F;
#pragma warning disable 0169
		static Delegate GetPull_FHandler ()
		{
			if (cb_pull_F == null)
				cb_pull_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Pull_F);
			return cb_pull_F;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer leaves the reference with the caller, and the float is
		/// passed straight through to the managed Pull.
		/// </summary>
		static void n_Pull_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pull (p0);
		}
#pragma warning restore 0169

		IntPtr id_pull_F;
		public unsafe void Pull (float p0)
		{
			// Signature "(F)V" means one float argument and no result; the ID stays cached for
			// this instance after the first call.
			if (id_pull_F == IntPtr.Zero)
				id_pull_F = JNIEnv.GetMethodID (class_ref, "pull", "(F)V");
			// A one-slot argument array on the stack carries the float to the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_pull_F, __args);
		}

		static Delegate cb_release_Z;
#pragma warning disable 0169
		static Delegate GetRelease_ZHandler ()
		{
			if (cb_release_Z == null)
				cb_release_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Release_Z);
			return cb_release_Z;
		}

		static void n_Release_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release (p0);
		}
#pragma warning restore 0169

		IntPtr id_release_Z;
		public unsafe void Release (bool p0)
		{
			// "(Z)V" takes a single Java boolean, packed the same way as Pull's float.
			if (id_release_Z == IntPtr.Zero)
				id_release_Z = JNIEnv.GetMethodID (class_ref, "release", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_release_Z, __args);
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			// No arguments, so the call goes out without an argument array.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEnabled_Z;
		public unsafe void SetEnabled (bool p0)
		{
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setEnabled_Z, __args);
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Start);
			return cb_start;
		}

		static bool n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Start ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_start;
		/// <summary>
		/// "()Z" returns a Java boolean, which is handed back unchanged.
		/// </summary>
		public unsafe bool Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()Z");
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_start);
			return __ret;
		}

	}
}
