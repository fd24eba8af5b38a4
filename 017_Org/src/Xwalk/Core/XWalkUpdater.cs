/*
 * Exposes the Java org.xwalk.core.XWalkUpdater class to managed code through JNI. Each constructor
 * creates a Java peer, or keeps one that already exists, and each public method caches a JNI
 * method ID before calling the Java method on that peer. Calls also run from Java into managed
 * code: the static n_ methods, reached through the handler getters named in the Register
 * attributes, let Java call managed overrides and managed listener implementations. Each listener
 * interface is bridged in two directions. An Invoker wraps a Java listener object so managed code
 * can call it, and an Implementor is a Java listener object that raises managed EventHandler
 * fields. Class references and virtual-call method IDs are kept in fields after their first
 * lookup.
 */
using System;

using Android.Runtime;

namespace Org.Xwalk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkUpdater']"
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkUpdater", DoNotGenerateAcw=true)]
	public partial class XWalkUpdater : global::Java.Lang.Object {

		/// <summary>
		/// Holds the cached JNI reference to the Java class, filled in by the first read of
		/// class_ref and IntPtr.Zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in the outer class goes through this property, so the Java class
		/// is resolved once and shared by all instances and managed subclasses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class reference through the ref argument when it is still
				// zero and returns the stored value on later reads.
				return JNIEnv.FindClass ("org/xwalk/core/XWalkUpdater", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides how each public method dispatches. An exact
		/// XWalkUpdater calls Java virtually. Any other runtime type calls this class's Java method
		/// nonvirtually, so a managed subclass reaches the Java implementation instead of its own
		/// override again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each public method compares this against GetType(), and only an object whose runtime
		/// type is exactly XWalkUpdater takes the virtual-call branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkUpdater); }
		}

		//
		// Summary:
		//     Class for updating embedded Crosswalk to latest or any given version.
		//
		// Java native class: org.xwalk.core.XWalkUpdater
		protected XWalkUpdater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java constructor that takes a background-update listener and
		/// a context. It stays zero until the first construction of an exact XWalkUpdater through
		/// this overload.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkBackgroundUpdateListener_Landroid_content_Context_;
		//
		// Summary:
		//     Creates an instance of this class.
		//
		// Java declaration:
		//     public XWalkUpdater(XWalkUpdater.XWalkBackgroundUpdateListener listener, android.content.Context context)
		//
		// Parameters:
		//
		//   listener:
		//     the listener of Crosswalk background update.
		//
		//   context:
		//     the context in which the update runs.
		//
		// Java name:
		//     XWalkUpdater
		[Register (".ctor", "(Lorg/xwalk/core/XWalkUpdater$XWalkBackgroundUpdateListener;Landroid/content/Context;)V", "")]
		public unsafe XWalkUpdater (global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener listener, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer already exists for this object, so
			// creating a second Java instance has to be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// This is the JNI signature of the constructor, used unchanged in the subclass branch,
			// where the constructor must be found on the subclass's own Java type.
			const string __id = "(Lorg/xwalk/core/XWalkUpdater$XWalkBackgroundUpdateListener;Landroid/content/Context;)V";
			// The argument array lives on the stack only for this call. Each JValue carries the
			// JNI reference of the managed peer passed in.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (listener);
			__args [1] = new JValue (context);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type so that overridden methods are called back into managed code. For example,
			// a class MyUpdater : XWalkUpdater takes this branch, while new XWalkUpdater(listener,
			// context) takes the branch below.
			if (GetType () != typeof (XWalkUpdater)) {
				// StartCreateInstance hands back a local reference to the new Java object, and
				// TransferLocalRef makes this object take ownership of that reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the new object with the same
				// signature and arguments. It has to follow SetHandle so that Handle is already
				// set.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor's method ID is looked up once, on the first exact-type construction,
			// and reused afterwards.
			if (id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkBackgroundUpdateListener_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkBackgroundUpdateListener_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/XWalkUpdater$XWalkBackgroundUpdateListener;Landroid/content/Context;)V");
			// This is the same two-step creation as the subclass branch, but it uses the cached
			// class and method ID of XWalkUpdater itself.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkBackgroundUpdateListener_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkBackgroundUpdateListener_Landroid_content_Context_, __args);

		}

		/// <summary>
		/// This overload follows the pattern of the first constructor but takes the foreground
		/// XWalkUpdateListener. Its method ID is cached in its own field because the signature
		/// differs.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_;
		//
		// Summary:
		//     Creates an instance of this class.
		//
		// Java declaration:
		//     public XWalkUpdater(XWalkUpdater.XWalkUpdateListener listener, android.content.Context context)
		//
		// Parameters:
		//
		//   listener:
		//     the listener of Crosswalk update.
		//
		//   context:
		//     the context in which the update runs.
		//
		// Java name:
		//     XWalkUpdater
		[Register (".ctor", "(Lorg/xwalk/core/XWalkUpdater$XWalkUpdateListener;Landroid/content/Context;)V", "")]
		public unsafe XWalkUpdater (global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener listener, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructors, an existing handle means the Java peer is already in
			// place and nothing more is built.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/xwalk/core/XWalkUpdater$XWalkUpdateListener;Landroid/content/Context;)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (listener);
			__args [1] = new JValue (context);
			if (GetType () != typeof (XWalkUpdater)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/XWalkUpdater$XWalkUpdateListener;Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_, __args);

		}

		/// <summary>
		/// Cached method ID for the three-argument constructor that also takes a dialog manager.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_Lorg_xwalk_core_XWalkDialogManager_;
		//
		// Summary:
		//     Creates an instance of this class with a given implementation of the dialog
		//     manager.
		//
		// Java declaration:
		//     public XWalkUpdater(XWalkUpdater.XWalkUpdateListener listener, android.content.Context context, XWalkDialogManager dialogManager)
		//
		// Parameters:
		//
		//   listener:
		//     the listener of Crosswalk update.
		//
		//   context:
		//     the context in which the update runs.
		//
		//   dialogManager:
		//     the dialog manager to be used for showing dialog.
		//
		// Java name:
		//     XWalkUpdater
		[Register (".ctor", "(Lorg/xwalk/core/XWalkUpdater$XWalkUpdateListener;Landroid/content/Context;Lorg/xwalk/core/XWalkDialogManager;)V", "")]
		public unsafe XWalkUpdater (global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener listener, global::Android.Content.Context context, global::Org.Xwalk.Core.XWalkDialogManager dialogManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/xwalk/core/XWalkUpdater$XWalkUpdateListener;Landroid/content/Context;Lorg/xwalk/core/XWalkDialogManager;)V";
			// There are three slots, one per Java parameter, filled in declaration order. The
			// order must match the signature string, or the Java constructor would receive
			// references in the wrong positions.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (listener);
			__args [1] = new JValue (context);
			__args [2] = new JValue (dialogManager);
			// Subclass branch, as in the first constructor, here passing all three arguments to
			// the subclass's Java constructor.
			if (GetType () != typeof (XWalkUpdater)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_Lorg_xwalk_core_XWalkDialogManager_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_Lorg_xwalk_core_XWalkDialogManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/XWalkUpdater$XWalkUpdateListener;Landroid/content/Context;Lorg/xwalk/core/XWalkDialogManager;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_Lorg_xwalk_core_XWalkDialogManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_XWalkUpdater_XWalkUpdateListener_Landroid_content_Context_Lorg_xwalk_core_XWalkDialogManager_, __args);

		}

		/// <summary>
		/// This delegate handles Java-to-managed calls of cancelBackgroundDownload. It is built on
		/// the first request and kept in a static field, so the same instance is reused and stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate cb_cancelBackgroundDownload;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CancelBackgroundDownload names this getter as the connector.
		/// The runtime uses it when a managed subclass's Java type needs its native method bound.
		/// </summary>
		static Delegate GetCancelBackgroundDownloadHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_CancelBackgroundDownload so it can be used
			// as the native method. The result is stored, so it is built at most once per process
			// while the field remains set.
			if (cb_cancelBackgroundDownload == null)
				cb_cancelBackgroundDownload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelBackgroundDownload);
			return cb_cancelBackgroundDownload;
		}

		/// <summary>
		/// This is the entry point from Java. It finds the managed peer of the Java object without
		/// taking ownership of the reference, then calls the virtual method so a subclass override
		/// runs.
		/// </summary>
		static bool n_CancelBackgroundDownload (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelBackgroundDownload ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID used only by the virtual branch. The nonvirtual branch looks up its ID
		/// on ThresholdClass on each call.
		/// </summary>
		static IntPtr id_cancelBackgroundDownload;
		//
		// Summary:
		//     Cancels the background downloading.
		//
		// Java declaration:
		//     public boolean cancelBackgroundDownload()
		//
		// Returns:
		//     true if any download is running.
		//
		// Java name:
		//     cancelBackgroundDownload
		[Register ("cancelBackgroundDownload", "()Z", "GetCancelBackgroundDownloadHandler")]
		public virtual bool CancelBackgroundDownload ()
		{
			if (id_cancelBackgroundDownload == IntPtr.Zero)
				id_cancelBackgroundDownload = JNIEnv.GetMethodID (class_ref, "cancelBackgroundDownload", "()Z");
			// Example: on a plain XWalkUpdater, GetType() equals ThresholdType and Java dispatches
			// virtually. On a subclass whose override calls base.CancelBackgroundDownload(), the
			// nonvirtual call runs the Java XWalkUpdater code directly instead of re-entering the
			// override through n_CancelBackgroundDownload.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_cancelBackgroundDownload);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelBackgroundDownload", "()Z"));
		}

		/// <summary>
		/// Same lazily built and cached delegate as for cancelBackgroundDownload, here for
		/// dismissDialog.
		/// </summary>
		static Delegate cb_dismissDialog;
#pragma warning disable 0169
		static Delegate GetDismissDialogHandler ()
		{
			if (cb_dismissDialog == null)
				cb_dismissDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DismissDialog);
			return cb_dismissDialog;
		}

		/// <summary>
		/// Called from Java when dismissDialog is invoked on the Java side of a managed subclass.
		/// It forwards to the managed DismissDialog and returns its boolean to Java.
		/// </summary>
		static bool n_DismissDialog (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DismissDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual call of dismissDialog.
		/// </summary>
		static IntPtr id_dismissDialog;
		//
		// Summary:
		//     Dismisses the dialog shown to confirm update, or background downloading dialog.
		//
		// Java declaration:
		//     public boolean dismissDialog()
		//
		// Returns:
		//     true if any dialog could be dismissed.
		//
		// Java name:
		//     dismissDialog
		[Register ("dismissDialog", "()Z", "GetDismissDialogHandler")]
		public virtual bool DismissDialog ()
		{
			if (id_dismissDialog == IntPtr.Zero)
				id_dismissDialog = JNIEnv.GetMethodID (class_ref, "dismissDialog", "()Z");
			// Dispatch mirrors CancelBackgroundDownload, and the Java boolean is returned
			// unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_dismissDialog);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissDialog", "()Z"));
		}

		/// <summary>
		/// Cached delegate for setXWalkApkUrl, the only method in this class whose callback takes
		/// an argument.
		/// </summary>
		static Delegate cb_setXWalkApkUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetXWalkApkUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setXWalkApkUrl_Ljava_lang_String_ == null)
				cb_setXWalkApkUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetXWalkApkUrl_Ljava_lang_String_);
			return cb_setXWalkApkUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the parameterless callbacks, this one must first turn the Java string reference
		/// into a managed string before calling SetXWalkApkUrl.
		/// </summary>
		static void n_SetXWalkApkUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Xwalk.Core.XWalkUpdater __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference owned by the Java caller. Only the
			// managed copy of its text is passed on.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.SetXWalkApkUrl (url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual call of setXWalkApkUrl.
		/// </summary>
		static IntPtr id_setXWalkApkUrl_Ljava_lang_String_;
		//
		// Summary:
		//     Sets the XWalk apk url.
		//
		// Java declaration:
		//     public void setXWalkApkUrl(String url)
		//
		// Parameters:
		//
		//   url:
		//     the download url of any valid xwalk apk.
		//
		// Java name:
		//     setXWalkApkUrl
		[Register ("setXWalkApkUrl", "(Ljava/lang/String;)V", "GetSetXWalkApkUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void SetXWalkApkUrl (string url)
		{
			if (id_setXWalkApkUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setXWalkApkUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setXWalkApkUrl", "(Ljava/lang/String;)V");
			// Creates a Java string as a local reference that this method owns and must release
			// before returning.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// Same dispatch choice as the other methods, here with one argument slot holding
				// the string reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setXWalkApkUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setXWalkApkUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The finally block deletes the local reference whether the Java call returns or
				// throws, so repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of updateXWalkRuntime, built on first request.
		/// </summary>
		static Delegate cb_updateXWalkRuntime;
#pragma warning disable 0169
		static Delegate GetUpdateXWalkRuntimeHandler ()
		{
			if (cb_updateXWalkRuntime == null)
				cb_updateXWalkRuntime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UpdateXWalkRuntime);
			return cb_updateXWalkRuntime;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It returns the managed override's result to Java
		/// as the method's boolean.
		/// </summary>
		static bool n_UpdateXWalkRuntime (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateXWalkRuntime ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual call of updateXWalkRuntime.
		/// </summary>
		static IntPtr id_updateXWalkRuntime;
		//
		// Summary:
		//     If set xwalk apk url, download it and install it no matter what it is. If not
		//     set, check if current embedded runtime is latest, if being latest, do nothing,
		//     otherwise, download and update to latest version.
		//
		// Java declaration:
		//     public boolean updateXWalkRuntime()
		//
		// Returns:
		//     true if updating starts (downloading or checking update version).
		//
		// Java name:
		//     updateXWalkRuntime
		[Register ("updateXWalkRuntime", "()Z", "GetUpdateXWalkRuntimeHandler")]
		public virtual bool UpdateXWalkRuntime ()
		{
			if (id_updateXWalkRuntime == IntPtr.Zero)
				id_updateXWalkRuntime = JNIEnv.GetMethodID (class_ref, "updateXWalkRuntime", "()Z");
			// The wrapper adds no logic of its own. Whether an update starts is decided entirely
			// by the Java method, and its result is passed through.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_updateXWalkRuntime);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXWalkRuntime", "()Z"));
		}

		/// <summary>
		/// Wraps a Java object that implements XWalkBackgroundUpdateListener so managed code can
		/// call it through the interface. The interface's Register attribute names this type as its
		/// invoker.
		/// </summary>
		[global::Android.Runtime.Register ("org/xwalk/core/XWalkUpdater$XWalkBackgroundUpdateListener", DoNotGenerateAcw=true)]
		internal class IXWalkBackgroundUpdateListenerInvoker : global::Java.Lang.Object, global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener {
			/// <summary>
			/// This is the class of the interface itself, resolved once for the type. It is used
			/// only to check that a handle really implements the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/xwalk/core/XWalkUpdater$XWalkBackgroundUpdateListener");
			/// <summary>
			/// Holds a global reference to the concrete Java class of the wrapped object, owned by
			/// this wrapper. Method IDs are looked up against it, which is why they are instance
			/// fields rather than static ones.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Always the invoker type, so the type's identity matches what the runtime registered
			/// for this interface.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IXWalkBackgroundUpdateListenerInvoker); }
			}

			/// <summary>
			/// Finds or creates the managed object for a Java handle, hiding the base GetObject
			/// with a result typed as the interface.
			/// </summary>
			public static new global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, before the handle is stored. A handle of the
			/// wrong Java type is therefore rejected with InvalidCastException, and no wrapper ends
			/// up holding it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.xwalk.core.XWalkUpdater.XWalkBackgroundUpdateListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal. Resetting it to zero
			/// makes a repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current JNI
			/// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			/// local one is freed at once.
			/// </summary>
			public IXWalkBackgroundUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate used when Java calls onXWalkUpdateCancelled on an object implemented in
			/// managed code. The interface's Register attribute points at this getter.
			/// </summary>
			static Delegate cb_onXWalkUpdateCancelled;
			static Delegate GetOnXWalkUpdateCancelledHandler ()
			{
				if (cb_onXWalkUpdateCancelled == null)
					cb_onXWalkUpdateCancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkUpdateCancelled);
				return cb_onXWalkUpdateCancelled;
			}

			/// <summary>
			/// Finds the managed implementation of the listener behind the Java object and forwards
			/// the call to it.
			/// </summary>
			static void n_OnXWalkUpdateCancelled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkUpdateCancelled ();
			}

			/// <summary>
			/// Cached per wrapper, because class_ref can differ between wrapped objects.
			/// </summary>
			IntPtr id_onXWalkUpdateCancelled;
			public void OnXWalkUpdateCancelled ()
			{
				// Calls the Java method virtually, so the wrapped object's own implementation of
				// the interface method runs.
				if (id_onXWalkUpdateCancelled == IntPtr.Zero)
					id_onXWalkUpdateCancelled = JNIEnv.GetMethodID (class_ref, "onXWalkUpdateCancelled", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onXWalkUpdateCancelled);
			}

			static Delegate cb_onXWalkUpdateCompleted;
			static Delegate GetOnXWalkUpdateCompletedHandler ()
			{
				if (cb_onXWalkUpdateCompleted == null)
					cb_onXWalkUpdateCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkUpdateCompleted);
				return cb_onXWalkUpdateCompleted;
			}

			static void n_OnXWalkUpdateCompleted (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkUpdateCompleted ();
			}

			IntPtr id_onXWalkUpdateCompleted;
			public void OnXWalkUpdateCompleted ()
			{
				if (id_onXWalkUpdateCompleted == IntPtr.Zero)
					id_onXWalkUpdateCompleted = JNIEnv.GetMethodID (class_ref, "onXWalkUpdateCompleted", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onXWalkUpdateCompleted);
			}

			static Delegate cb_onXWalkUpdateFailed;
			static Delegate GetOnXWalkUpdateFailedHandler ()
			{
				if (cb_onXWalkUpdateFailed == null)
					cb_onXWalkUpdateFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkUpdateFailed);
				return cb_onXWalkUpdateFailed;
			}

			static void n_OnXWalkUpdateFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkUpdateFailed ();
			}

			IntPtr id_onXWalkUpdateFailed;
			public void OnXWalkUpdateFailed ()
			{
				if (id_onXWalkUpdateFailed == IntPtr.Zero)
					id_onXWalkUpdateFailed = JNIEnv.GetMethodID (class_ref, "onXWalkUpdateFailed", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onXWalkUpdateFailed);
			}

			static Delegate cb_onXWalkUpdateProgress_I;
			static Delegate GetOnXWalkUpdateProgress_IHandler ()
			{
				if (cb_onXWalkUpdateProgress_I == null)
					cb_onXWalkUpdateProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnXWalkUpdateProgress_I);
				return cb_onXWalkUpdateProgress_I;
			}

			/// <summary>
			/// The progress value arrives as a plain JNI int and is passed straight to the managed
			/// implementation.
			/// </summary>
			static void n_OnXWalkUpdateProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkUpdateProgress (p0);
			}

			IntPtr id_onXWalkUpdateProgress_I;
			/// <summary>
			/// This is the only listener callback with an argument, and it is packed into a single
			/// JValue slot to match the (I)V signature.
			/// </summary>
			public unsafe void OnXWalkUpdateProgress (int p0)
			{
				if (id_onXWalkUpdateProgress_I == IntPtr.Zero)
					id_onXWalkUpdateProgress_I = JNIEnv.GetMethodID (class_ref, "onXWalkUpdateProgress", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onXWalkUpdateProgress_I, __args);
			}

			static Delegate cb_onXWalkUpdateStarted;
			static Delegate GetOnXWalkUpdateStartedHandler ()
			{
				if (cb_onXWalkUpdateStarted == null)
					cb_onXWalkUpdateStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkUpdateStarted);
				return cb_onXWalkUpdateStarted;
			}

			static void n_OnXWalkUpdateStarted (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkUpdateStarted ();
			}

			IntPtr id_onXWalkUpdateStarted;
			public void OnXWalkUpdateStarted ()
			{
				if (id_onXWalkUpdateStarted == IntPtr.Zero)
					id_onXWalkUpdateStarted = JNIEnv.GetMethodID (class_ref, "onXWalkUpdateStarted", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onXWalkUpdateStarted);
			}

		}
		//
		// Summary:
		//     Event args for XWalkUpdater.IXWalkBackgroundUpdateListener.OnXWalkUpdateProgressHandler
		//     event.
		public partial class XWalkUpdateProgressEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Carries the progress value given to OnXWalkUpdateProgress to handlers of
			/// OnXWalkUpdateProgressHandler.
			/// </summary>
			public XWalkUpdateProgressEventArgs (int p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// The value is set once by the constructor and is readable only through P0.
			/// </summary>
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		//
		// Summary:
		//     Implementation of the XWalkUpdater.XWalkBackgroundUpdateListener interface.
		[global::Android.Runtime.Register ("mono/org/xwalk/core/XWalkUpdater_XWalkBackgroundUpdateListenerImplementor")]
		internal sealed partial class IXWalkBackgroundUpdateListenerImplementor : global::Java.Lang.Object, global::Org.Xwalk.Core.XWalkUpdater.IXWalkBackgroundUpdateListener {

		/// <summary>
		/// This object is passed as the sender to every handler and is set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java instance of the implementor class with its no-argument constructor, so
		/// Java code calling the listener methods on it reaches this managed object.
		/// </summary>
		public IXWalkBackgroundUpdateListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/xwalk/core/XWalkUpdater_XWalkBackgroundUpdateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			// For example, if sender is an XWalkUpdater wrapper, every handler receives that same
			// object as its first argument on every callback.
			this.sender = sender;
		}

		/// <summary>
		/// These are public fields, not events. Any code holding the implementor can replace or
		/// combine them, and a null field means that callback is ignored.
		/// </summary>
		public EventHandler OnXWalkUpdateCancelledHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkUpdater']/interface[@name='XWalkBackgroundUpdateListener']/method[@name='onXWalkUpdateCancelled' and count(parameter)=0]"
		public void OnXWalkUpdateCancelled ()
		{
			// The field is read into a local once, so the null check and the call use the same
			// delegate even if another thread clears the field in between.
			var __h = OnXWalkUpdateCancelledHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnXWalkUpdateCompletedHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkUpdater']/interface[@name='XWalkBackgroundUpdateListener']/method[@name='onXWalkUpdateCompleted' and count(parameter)=0]"
		public void OnXWalkUpdateCompleted ()
		{
			var __h = OnXWalkUpdateCompletedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnXWalkUpdateFailedHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkUpdater']/interface[@name='XWalkBackgroundUpdateListener']/method[@name='onXWalkUpdateFailed' and count(parameter)=0]"
		public void OnXWalkUpdateFailed ()
		{
			var __h = OnXWalkUpdateFailedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// This is the only handler with typed event args. Each call allocates a new
		/// XWalkUpdateProgressEventArgs holding the progress value from Java.
		/// </summary>
		public EventHandler<XWalkUpdater.XWalkUpdateProgressEventArgs> OnXWalkUpdateProgressHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkUpdater']/interface[@name='XWalkBackgroundUpdateListener']/method[@name='onXWalkUpdateProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		public void OnXWalkUpdateProgress (int p0)
		{
			var __h = OnXWalkUpdateProgressHandler;
			if (__h != null)
				__h (sender, new XWalkUpdater.XWalkUpdateProgressEventArgs (p0));
		}

		public EventHandler OnXWalkUpdateStartedHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkUpdater']/interface[@name='XWalkBackgroundUpdateListener']/method[@name='onXWalkUpdateStarted' and count(parameter)=0]"
		public void OnXWalkUpdateStarted ()
		{
			var __h = OnXWalkUpdateStartedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

			/// <summary>
			/// Returns true only when all five handler fields are null, meaning the implementor
			/// forwards nothing. For example, with just OnXWalkUpdateProgressHandler set it returns
			/// false, and after that field is set back to null it returns true.
			/// </summary>
			internal static bool __IsEmpty (XWalkUpdater.IXWalkBackgroundUpdateListenerImplementor value)
			{
				return value.OnXWalkUpdateCancelledHandler == null && value.OnXWalkUpdateCompletedHandler == null && value.OnXWalkUpdateFailedHandler == null && value.OnXWalkUpdateProgressHandler == null && value.OnXWalkUpdateStartedHandler == null;
			}
		}

		//
		// Summary:
		//     XWalkBackgroundUpdateListener is used to execute callbacks when background update
		//     event occurs.
		[global::Android.Runtime.Register ("org/xwalk/core/XWalkUpdater$XWalkBackgroundUpdateListener", "", "Org.Xwalk.Core.XWalkUpdater/IXWalkBackgroundUpdateListenerInvoker")]
		public partial interface IXWalkBackgroundUpdateListener : IJavaObject, IDisposable {

			//
			// Summary:
			//     This is callback method to be invoked when a background update process is cancelled.
			//
			// Java declaration:
			//     public void onXWalkUpdateCancelled()
			//
			// Java name:
			//     onXWalkUpdateCancelled
			[Register ("onXWalkUpdateCancelled", "()V", "GetOnXWalkUpdateCancelledHandler:Org.Xwalk.Core.XWalkUpdater/IXWalkBackgroundUpdateListenerInvoker, XwalkBindings")]
			void OnXWalkUpdateCancelled ();

			//
			// Summary:
			//     This is callback method to be invoked when background update completed.
			//
			// Java declaration:
			//     public void onXWalkUpdateCompleted()
			//
			// Java name:
			//     onXWalkUpdateCompleted
			[Register ("onXWalkUpdateCompleted", "()V", "GetOnXWalkUpdateCompletedHandler:Org.Xwalk.Core.XWalkUpdater/IXWalkBackgroundUpdateListenerInvoker, XwalkBindings")]
			void OnXWalkUpdateCompleted ();

			//
			// Summary:
			//     This is callback method to be invoked when background update failed.
			//
			// Java declaration:
			//     public void onXWalkUpdateFailed()
			//
			// Java name:
			//     onXWalkUpdateFailed
			[Register ("onXWalkUpdateFailed", "()V", "GetOnXWalkUpdateFailedHandler:Org.Xwalk.Core.XWalkUpdater/IXWalkBackgroundUpdateListenerInvoker, XwalkBindings")]
			void OnXWalkUpdateFailed ();

			//
			// Summary:
			//     This is callback method to be invoked when background update progress changed.
			//
			// Java declaration:
			//     public void onXWalkUpdateProgress(int progress)
			//
			// Java name:
			//     onXWalkUpdateProgress
			[Register ("onXWalkUpdateProgress", "(I)V", "GetOnXWalkUpdateProgress_IHandler:Org.Xwalk.Core.XWalkUpdater/IXWalkBackgroundUpdateListenerInvoker, XwalkBindings")]
			void OnXWalkUpdateProgress (int p0);

			//
			// Summary:
			//     This is callback method to be invoked when background update starts.
			//
			// Java declaration:
			//     public void onXWalkUpdateStarted()
			//
			// Java name:
			//     onXWalkUpdateStarted
			[Register ("onXWalkUpdateStarted", "()V", "GetOnXWalkUpdateStartedHandler:Org.Xwalk.Core.XWalkUpdater/IXWalkBackgroundUpdateListenerInvoker, XwalkBindings")]
			void OnXWalkUpdateStarted ();

		}

		/// <summary>
		/// Invoker for the single-method XWalkUpdateListener interface. It follows the pattern of
		/// IXWalkBackgroundUpdateListenerInvoker, with its own interface check and its own
		/// per-object class reference.
		/// </summary>
		[global::Android.Runtime.Register ("org/xwalk/core/XWalkUpdater$XWalkUpdateListener", DoNotGenerateAcw=true)]
		internal class IXWalkUpdateListenerInvoker : global::Java.Lang.Object, global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener {
			/// <summary>
			/// Interface class used only by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/xwalk/core/XWalkUpdater$XWalkUpdateListener");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IXWalkUpdateListenerInvoker); }
			}

			public static new global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener> (handle, transfer);
			}

			/// <summary>
			/// The error message names both the actual Java class of the handle and the expected
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.xwalk.core.XWalkUpdater.XWalkUpdateListener"));
				return handle;
			}

			/// <summary>
			/// As in the other invoker, the class reference is freed before the base disposal and
			/// zeroed, so a second call leaves it alone.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the local one, as the
			/// other invoker does.
			/// </summary>
			public IXWalkUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onXWalkUpdateCancelled;
			static Delegate GetOnXWalkUpdateCancelledHandler ()
			{
				if (cb_onXWalkUpdateCancelled == null)
					cb_onXWalkUpdateCancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkUpdateCancelled);
				return cb_onXWalkUpdateCancelled;
			}

			/// <summary>
			/// Called from Java when a managed implementation of XWalkUpdateListener must handle a
			/// cancellation.
			/// </summary>
			static void n_OnXWalkUpdateCancelled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkUpdateCancelled ();
			}

			/// <summary>
			/// Cached per wrapper, because the class it was looked up on belongs to this wrapped
			/// object.
			/// </summary>
			IntPtr id_onXWalkUpdateCancelled;
			public void OnXWalkUpdateCancelled ()
			{
				if (id_onXWalkUpdateCancelled == IntPtr.Zero)
					id_onXWalkUpdateCancelled = JNIEnv.GetMethodID (class_ref, "onXWalkUpdateCancelled", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onXWalkUpdateCancelled);
			}

		}

		//
		// Summary:
		//     Implementation of the XWalkUpdater.XWalkUpdateListener interface.
		[global::Android.Runtime.Register ("mono/org/xwalk/core/XWalkUpdater_XWalkUpdateListenerImplementor")]
		internal sealed partial class IXWalkUpdateListenerImplementor : global::Java.Lang.Object, global::Org.Xwalk.Core.XWalkUpdater.IXWalkUpdateListener {

		object sender;

		/// <summary>
		/// Creates the Java side of this listener, whose only callback raises Handler with the
		/// stored sender.
		/// </summary>
		public IXWalkUpdateListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/xwalk/core/XWalkUpdater_XWalkUpdateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Single handler field for the interface's only callback. A null value means a
		/// cancellation is ignored.
		/// </summary>
		public EventHandler Handler;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkUpdater']/interface[@name='XWalkUpdateListener']/method[@name='onXWalkUpdateCancelled' and count(parameter)=0]"
		public void OnXWalkUpdateCancelled ()
		{
			// The local copy keeps the null check and the invocation on the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

			/// <summary>
			/// Returns true when Handler is null, meaning a cancellation callback would do nothing.
			/// </summary>
			internal static bool __IsEmpty (XWalkUpdater.IXWalkUpdateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		//
		// Summary:
		//     XWalkUpdateListener is used to execute callbacks when update event occurs.
		[global::Android.Runtime.Register ("org/xwalk/core/XWalkUpdater$XWalkUpdateListener", "", "Org.Xwalk.Core.XWalkUpdater/IXWalkUpdateListenerInvoker")]
		public partial interface IXWalkUpdateListener : IJavaObject, IDisposable {

			//
			// Summary:
			//     This is callback method to be invoked when an update process is cancelled.
			//
			// Java declaration:
			//     public void onXWalkUpdateCancelled()
			//
			// Java name:
			//     onXWalkUpdateCancelled
			[Register ("onXWalkUpdateCancelled", "()V", "GetOnXWalkUpdateCancelledHandler:Org.Xwalk.Core.XWalkUpdater/IXWalkUpdateListenerInvoker, XwalkBindings")]
			void OnXWalkUpdateCancelled ();

		}
	}
}
