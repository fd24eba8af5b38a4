/*
 * Lets managed code call a Java object that implements the PastePopupMenu interface, and lets Java
 * call back into managed implementations of it. The invoker checks the handle against the
 * interface class and keeps a global reference to the object's own runtime class. It resolves each
 * method ID on that class the first time it is used and caches it in the instance. Show, Hide and
 * IsShowing forward to Java, while the static n_* callbacks go the other way.
 */
using System;
using Android.Runtime;


namespace Org.Chromium.Content.Browser.Input {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='PastePopupMenu']"
	[Register ("org/chromium/content/browser/input/PastePopupMenu", DoNotGenerateAcw=true)]
	internal class IPastePopupMenuInvoker : global::Java.Lang.Object, IPastePopupMenu {

		/// <summary>
		/// Global reference to the concrete Java class of this particular object, not to the
		/// interface. Method IDs are resolved against it, which is why they are cached in instance
		/// fields rather than static ones.
		/// </summary>
		IntPtr class_ref;
		public static IPastePopupMenu GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPastePopupMenu> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the interface, naming its actual
			// Java class in the exception. Validate runs as the base constructor's argument, so no
			// wrapper is built around a wrong object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.input.PastePopupMenu"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class global reference and zeros it, so a repeated Dispose skips the
			// delete. The object handle itself is left to the base Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPastePopupMenuInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isShowing;
#pragma warning disable 0169
		static Delegate GetIsShowingHandler ()
		{
			if (cb_isShowing == null)
				cb_isShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowing);
			return cb_isShowing;
		}

		static bool n_IsShowing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IPastePopupMenu __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IPastePopupMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowing;
		}
#pragma warning restore 0169

		IntPtr id_isShowing;
		public bool IsShowing {
			get {
				if (id_isShowing == IntPtr.Zero)
					id_isShowing = JNIEnv.GetMethodID (class_ref, "isShowing", "()Z");
				// Calls go straight through virtual JNI dispatch on the object. The invoker has no
				// nonvirtual branch.
				return JNIEnv.CallBooleanMethod (Handle, id_isShowing);
			}
		}

		static Delegate cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IPastePopupMenu __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IPastePopupMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide ();
		}
#pragma warning restore 0169

		IntPtr id_hide;
		public void Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			JNIEnv.CallVoidMethod (Handle, id_hide);
		}

		static Delegate cb_show_II;
#pragma warning disable 0169
		static Delegate GetShow_IIHandler ()
		{
			if (cb_show_II == null)
				cb_show_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Show_II);
			return cb_show_II;
		}

		static void n_Show_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Chromium.Content.Browser.Input.IPastePopupMenu __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IPastePopupMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_show_II;
		public unsafe void Show (int p0, int p1)
		{
			if (id_show_II == IntPtr.Zero)
				id_show_II = JNIEnv.GetMethodID (class_ref, "show", "(II)V");
			// Two int arguments, in the order of the descriptor (II)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_show_II, __args);
		}

		/// <summary>
		/// The interface class, resolved once when the type is initialized. Only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/input/PastePopupMenu");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPastePopupMenuInvoker); }
		}

	}
}
