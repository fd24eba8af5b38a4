/*
 * Forwards onDismiss and paste between managed code and a Java object that implements the paste
 * popup menu's delegate interface. Construction validates the handle against that interface and
 * stores a global reference to the object's runtime class. The two no-argument method IDs are
 * looked up on that class lazily and cached per instance. The static n_OnDismiss and n_Paste
 * callbacks carry Java calls into a managed implementation.
 */
using System;
using Android.Runtime;


namespace Org.Chromium.Content.Browser.Input {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='PastePopupMenu.PastePopupMenuDelegate']"
	[Register ("org/chromium/content/browser/input/PastePopupMenu$PastePopupMenuDelegate", DoNotGenerateAcw=true)]
	internal class IPastePopupMenuPastePopupMenuDelegateInvoker : global::Java.Lang.Object, IPastePopupMenuPastePopupMenuDelegate {

		/// <summary>
		/// Per-object class reference. ThresholdClass returns it, method IDs are resolved on it,
		/// and Dispose releases it.
		/// </summary>
		IntPtr class_ref;
		public static IPastePopupMenuPastePopupMenuDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPastePopupMenuPastePopupMenuDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the object's actual class, when the object does
			// not implement the delegate interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.input.PastePopupMenu.PastePopupMenuDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPastePopupMenuPastePopupMenuDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one so that later calls can still
			// resolve method IDs on it, then the local reference is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDismiss;
#pragma warning disable 0169
		static Delegate GetOnDismissHandler ()
		{
			if (cb_onDismiss == null)
				cb_onDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismiss);
			return cb_onDismiss;
		}

		static void n_OnDismiss (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java caller without taking over its reference,
			// then calls its OnDismiss.
			global::Org.Chromium.Content.Browser.Input.IPastePopupMenuPastePopupMenuDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IPastePopupMenuPastePopupMenuDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDismiss ();
		}
#pragma warning restore 0169

		IntPtr id_onDismiss;
		public void OnDismiss ()
		{
			// Cached per instance, because the ID belongs to this object's concrete class.
			if (id_onDismiss == IntPtr.Zero)
				id_onDismiss = JNIEnv.GetMethodID (class_ref, "onDismiss", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDismiss);
		}

		static Delegate cb_paste;
#pragma warning disable 0169
		static Delegate GetPasteHandler ()
		{
			if (cb_paste == null)
				cb_paste = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Paste);
			return cb_paste;
		}

		static void n_Paste (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as n_OnDismiss, dispatching to the managed Paste.
			global::Org.Chromium.Content.Browser.Input.IPastePopupMenuPastePopupMenuDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IPastePopupMenuPastePopupMenuDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Paste ();
		}
#pragma warning restore 0169

		IntPtr id_paste;
		public void Paste ()
		{
			if (id_paste == IntPtr.Zero)
				id_paste = JNIEnv.GetMethodID (class_ref, "paste", "()V");
			JNIEnv.CallVoidMethod (Handle, id_paste);
		}

		/// <summary>
		/// The $ in the name is the JNI spelling of the nested interface PastePopupMenuDelegate
		/// inside PastePopupMenu.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/input/PastePopupMenu$PastePopupMenuDelegate");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPastePopupMenuPastePopupMenuDelegateInvoker); }
		}

	}
}
