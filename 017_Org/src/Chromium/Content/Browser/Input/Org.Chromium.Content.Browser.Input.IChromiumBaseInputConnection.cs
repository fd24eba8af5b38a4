/*
 * Wraps a Java object that implements the input-connection interface named in the Register
 * attribute, so managed callers can use it through IChromiumBaseInputConnection, and also supplies
 * the reverse path by which Java calls reach a managed implementation. Most outbound members
 * resolve a JNI method ID on the wrapped object's runtime class the first time they run. They then
 * pack any arguments into a stack-allocated JValue array, invoke the Java method on Handle, and
 * convert the result back to a managed type. Each inbound path pairs a static n_ method, which
 * finds the managed peer of the Java this-reference and forwards to the interface member, with a
 * Get...Handler method that creates and caches the delegate wrapping it. The constructor must
 * validate the handle and capture class_ref before any member runs, because every method lookup
 * goes through that reference; Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser.input']/interface[@name='ChromiumBaseInputConnection']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/input/ChromiumBaseInputConnection", DoNotGenerateAcw=true)]
	internal class IChromiumBaseInputConnectionInvoker : global::Java.Lang.Object, IChromiumBaseInputConnection {
		/// <summary>
		/// Class reference for the Java interface itself, looked up once when this type is
		/// initialized and shared by all instances. It is used only by Validate to check that an
		/// incoming handle implements the interface. It is not used for method lookups, which go
		/// through the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/input/ChromiumBaseInputConnection");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, which may be any
		/// class implementing the interface. Every GetMethodID call in this type uses it. It is
		/// zero before the constructor body runs and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the per-instance class_ref to the base Java.Lang.Object rather than the static
		/// interface class, so the base class sees the object's actual runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type rather than the interface type, since an interface has no
		/// concrete type of its own to report.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IChromiumBaseInputConnectionInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle through the generic lookup. transfer states
		/// whether ownership of the caller's reference passes to the returned wrapper, so callers
		/// must pick it to match the kind of reference they hold.
		/// </summary>
		public static IChromiumBaseInputConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChromiumBaseInputConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface is rejected before any base-class state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the runtime class of the rejected object beside the expected
			// Java interface name, which shows which unrelated type was passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.input.ChromiumBaseInputConnection"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor, then lets the base class
		/// release the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check covers a wrapper whose constructor never reached the global-reference
			// step, as well as a second Dispose call.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deletion keeps a repeated Dispose from deleting the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, inside the base initializer. Only after the base constructor has
		/// stored Handle can the body ask Java for the object's class.
		/// </summary>
		public IChromiumBaseInputConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame. It is promoted to a global reference so it can be stored in the field, and
			// the local one is freed at once so it does not pile up in the frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for the inbound getHandler callback, shared by all instances. It
		/// stays null until its handler getter is first called.
		/// </summary>
		static Delegate cb_getHandler;
#pragma warning disable 0169
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed object behind native__this without
		/// taking ownership of the caller's reference (DoNotTransfer), reads its Handler property,
		/// and converts the result back into a JNI handle.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference for the Java caller to receive as the
			// method's return value, independent of the managed wrapper's own handle.
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getHandler method ID. Zero means it has not been resolved yet.
		/// Each instance resolves it separately because class_ref can differ between wrapped
		/// objects.
		/// </summary>
		IntPtr id_getHandler;
		public unsafe global::Android.OS.Handler Handler {
			get {
				// The JNI signature "()Landroid/os/Handler;" means no parameters and a Handler
				// return, and it must match the Java declaration exactly or the lookup fails.
				if (id_getHandler == IntPtr.Zero)
					id_getHandler = JNIEnv.GetMethodID (class_ref, "getHandler", "()Landroid/os/Handler;");
				// CallObjectMethod returns a new local reference. TransferLocalRef gives that
				// reference to the wrapper GetObject returns, which is responsible for releasing
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod  (Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_moveCursorToSelectionEndOnUiThread;
#pragma warning disable 0169
		static Delegate GetMoveCursorToSelectionEndOnUiThreadHandler ()
		{
			if (cb_moveCursorToSelectionEndOnUiThread == null)
				cb_moveCursorToSelectionEndOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MoveCursorToSelectionEndOnUiThread);
			return cb_moveCursorToSelectionEndOnUiThread;
		}

		/// <summary>
		/// Void inbound callbacks convert only the receiver and have no result to marshal back to
		/// Java.
		/// </summary>
		static void n_MoveCursorToSelectionEndOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveCursorToSelectionEndOnUiThread ();
		}
#pragma warning restore 0169

		IntPtr id_moveCursorToSelectionEndOnUiThread;
		/// <summary>
		/// No-argument void methods skip the JValue array and pass only the receiver and method ID.
		/// </summary>
		public unsafe void MoveCursorToSelectionEndOnUiThread ()
		{
			if (id_moveCursorToSelectionEndOnUiThread == IntPtr.Zero)
				id_moveCursorToSelectionEndOnUiThread = JNIEnv.GetMethodID (class_ref, "moveCursorToSelectionEndOnUiThread", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_moveCursorToSelectionEndOnUiThread);
		}

		static Delegate cb_onRestartInputOnUiThread;
#pragma warning disable 0169
		static Delegate GetOnRestartInputOnUiThreadHandler ()
		{
			if (cb_onRestartInputOnUiThread == null)
				cb_onRestartInputOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRestartInputOnUiThread);
			return cb_onRestartInputOnUiThread;
		}

		/// <summary>
		/// Same shape as the other void callbacks: resolve the managed peer, then forward the call
		/// with no arguments.
		/// </summary>
		static void n_OnRestartInputOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRestartInputOnUiThread ();
		}
#pragma warning restore 0169

		IntPtr id_onRestartInputOnUiThread;
		/// <summary>
		/// Forwards to the Java method of the same name on the wrapped object. It has no arguments
		/// and no result, and it resolves its method ID on first use.
		/// </summary>
		public unsafe void OnRestartInputOnUiThread ()
		{
			if (id_onRestartInputOnUiThread == IntPtr.Zero)
				id_onRestartInputOnUiThread = JNIEnv.GetMethodID (class_ref, "onRestartInputOnUiThread", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRestartInputOnUiThread);
		}

		static Delegate cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSendKeyEventOnUiThread_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ == null)
				cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendKeyEventOnUiThread_Landroid_view_KeyEvent_);
			return cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Boolean results cross the boundary directly, with no handle conversion. The KeyEvent
		/// argument is wrapped without taking ownership of the caller's reference.
		/// </summary>
		static bool n_SendKeyEventOnUiThread_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendKeyEventOnUiThread (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		/// <summary>
		/// Signature "(Landroid/view/KeyEvent;)Z" takes one object and returns a boolean. It is
		/// resolved separately from the plain sendKeyEvent method further down, so each keeps its
		/// own cached ID.
		/// </summary>
		public unsafe bool SendKeyEventOnUiThread (global::Android.Views.KeyEvent p0)
		{
			if (id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z");
			// The stack-allocated array lives only for this call. That is enough because
			// CallBooleanMethod runs synchronously and reads the arguments before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_, __args);
			return __rm;
		}

		static Delegate cb_unblockOnUiThread;
#pragma warning disable 0169
		static Delegate GetUnblockOnUiThreadHandler ()
		{
			if (cb_unblockOnUiThread == null)
				cb_unblockOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnblockOnUiThread);
			return cb_unblockOnUiThread;
		}

		/// <summary>
		/// Forwards a Java call of unblockOnUiThread to the managed implementation, with nothing to
		/// convert besides the receiver.
		/// </summary>
		static void n_UnblockOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnblockOnUiThread ();
		}
#pragma warning restore 0169

		IntPtr id_unblockOnUiThread;
		public unsafe void UnblockOnUiThread ()
		{
			if (id_unblockOnUiThread == IntPtr.Zero)
				id_unblockOnUiThread = JNIEnv.GetMethodID (class_ref, "unblockOnUiThread", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_unblockOnUiThread);
		}

		static Delegate cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
#pragma warning disable 0169
		static Delegate GetUpdateStateOnUiThread_Ljava_lang_String_IIIIZZHandler ()
		{
			if (cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ == null)
				cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool, bool>) n_UpdateStateOnUiThread_Ljava_lang_String_IIIIZZ);
			return cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		}

		/// <summary>
		/// The seven trailing parameters mirror the Java signature in order: one string, four ints
		/// and two booleans. The string is copied into a managed string without freeing the
		/// caller's reference.
		/// </summary>
		static void n_UpdateStateOnUiThread_Ljava_lang_String_IIIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5, bool p6)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStateOnUiThread (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		IntPtr id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		/// <summary>
		/// For signature "(Ljava/lang/String;IIIIZZ)V", a call with ("ab", 1, 2, 3, 4, true, false)
		/// fills seven JValue slots in the order declared. Slot 0 is the string handle, slots 1 to
		/// 4 hold the ints, and slots 5 and 6 hold the booleans.
		/// </summary>
		public unsafe void UpdateStateOnUiThread (string p0, int p1, int p2, int p3, int p4, bool p5, bool p6)
		{
			if (id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ == IntPtr.Zero)
				id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ = JNIEnv.GetMethodID (class_ref, "updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V");
			// The managed string has to become a Java string before it can be passed. NewString
			// creates a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (Handle, id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ, __args);
			// The local string reference is freed once the synchronous call returns, so repeated
			// updates do not fill the JNI local-reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_beginBatchEdit;
#pragma warning disable 0169
		static Delegate GetBeginBatchEditHandler ()
		{
			if (cb_beginBatchEdit == null)
				cb_beginBatchEdit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BeginBatchEdit);
			return cb_beginBatchEdit;
		}

		/// <summary>
		/// Forwards a Java beginBatchEdit call and hands the boolean result back unchanged.
		/// </summary>
		static bool n_BeginBatchEdit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BeginBatchEdit ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_beginBatchEdit;
		/// <summary>
		/// Resolves the "()Z" method on first use and returns whatever boolean the Java
		/// implementation reports.
		/// </summary>
		public unsafe bool BeginBatchEdit ()
		{
			if (id_beginBatchEdit == IntPtr.Zero)
				id_beginBatchEdit = JNIEnv.GetMethodID (class_ref, "beginBatchEdit", "()Z");
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_beginBatchEdit);
			return __rm;
		}

		static Delegate cb_clearMetaKeyStates_I;
#pragma warning disable 0169
		static Delegate GetClearMetaKeyStates_IHandler ()
		{
			if (cb_clearMetaKeyStates_I == null)
				cb_clearMetaKeyStates_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ClearMetaKeyStates_I);
			return cb_clearMetaKeyStates_I;
		}

		/// <summary>
		/// JNI delivers the meta-key flags as a plain int. They are cast to the MetaKeyStates enum
		/// without range checking, so combined bit flags survive intact.
		/// </summary>
		static bool n_ClearMetaKeyStates_I (IntPtr jnienv, IntPtr native__this, int native_states)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MetaKeyStates states = (global::Android.Views.MetaKeyStates) native_states;
			bool __ret = __this.ClearMetaKeyStates (states);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_clearMetaKeyStates_I;
		/// <summary>
		/// The GeneratedEnum attribute marks a parameter that is an int on the Java side. The cast
		/// back to int below restores the exact bit pattern the Java method expects under signature
		/// "(I)Z".
		/// </summary>
		public unsafe bool ClearMetaKeyStates ([global::Android.Runtime.GeneratedEnum] global::Android.Views.MetaKeyStates states)
		{
			if (id_clearMetaKeyStates_I == IntPtr.Zero)
				id_clearMetaKeyStates_I = JNIEnv.GetMethodID (class_ref, "clearMetaKeyStates", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((int) states);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_clearMetaKeyStates_I, __args);
			return __rm;
		}

		static Delegate cb_commitCompletion_Landroid_view_inputmethod_CompletionInfo_;
#pragma warning disable 0169
		static Delegate GetCommitCompletion_Landroid_view_inputmethod_CompletionInfo_Handler ()
		{
			if (cb_commitCompletion_Landroid_view_inputmethod_CompletionInfo_ == null)
				cb_commitCompletion_Landroid_view_inputmethod_CompletionInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CommitCompletion_Landroid_view_inputmethod_CompletionInfo_);
			return cb_commitCompletion_Landroid_view_inputmethod_CompletionInfo_;
		}

		/// <summary>
		/// The CompletionInfo argument is wrapped with DoNotTransfer because the Java caller still
		/// owns that reference.
		/// </summary>
		static bool n_CommitCompletion_Landroid_view_inputmethod_CompletionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.CompletionInfo text = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.CompletionInfo> (native_text, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CommitCompletion (text);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_commitCompletion_Landroid_view_inputmethod_CompletionInfo_;
		/// <summary>
		/// Passes the CompletionInfo object's handle as the single argument and returns the Java
		/// boolean result.
		/// </summary>
		public unsafe bool CommitCompletion (global::Android.Views.InputMethods.CompletionInfo text)
		{
			if (id_commitCompletion_Landroid_view_inputmethod_CompletionInfo_ == IntPtr.Zero)
				id_commitCompletion_Landroid_view_inputmethod_CompletionInfo_ = JNIEnv.GetMethodID (class_ref, "commitCompletion", "(Landroid/view/inputmethod/CompletionInfo;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (text);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_commitCompletion_Landroid_view_inputmethod_CompletionInfo_, __args);
			return __rm;
		}

		static Delegate cb_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_;
#pragma warning disable 0169
		static Delegate GetCommitCorrection_Landroid_view_inputmethod_CorrectionInfo_Handler ()
		{
			if (cb_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_ == null)
				cb_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CommitCorrection_Landroid_view_inputmethod_CorrectionInfo_);
			return cb_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_;
		}

		/// <summary>
		/// Like the completion callback, it wraps the incoming CorrectionInfo without taking
		/// ownership before forwarding.
		/// </summary>
		static bool n_CommitCorrection_Landroid_view_inputmethod_CorrectionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_correctionInfo)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.CorrectionInfo correctionInfo = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.CorrectionInfo> (native_correctionInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CommitCorrection (correctionInfo);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_;
		/// <summary>
		/// Signature "(Landroid/view/inputmethod/CorrectionInfo;)Z": one object in, a boolean out.
		/// </summary>
		public unsafe bool CommitCorrection (global::Android.Views.InputMethods.CorrectionInfo correctionInfo)
		{
			if (id_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_ == IntPtr.Zero)
				id_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_ = JNIEnv.GetMethodID (class_ref, "commitCorrection", "(Landroid/view/inputmethod/CorrectionInfo;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (correctionInfo);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_commitCorrection_Landroid_view_inputmethod_CorrectionInfo_, __args);
			return __rm;
		}

		static Delegate cb_commitText_Ljava_lang_CharSequence_I;
#pragma warning disable 0169
		static Delegate GetCommitText_Ljava_lang_CharSequence_IHandler ()
		{
			if (cb_commitText_Ljava_lang_CharSequence_I == null)
				cb_commitText_Ljava_lang_CharSequence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_CommitText_Ljava_lang_CharSequence_I);
			return cb_commitText_Ljava_lang_CharSequence_I;
		}

		/// <summary>
		/// The text arrives as a CharSequence handle and is exposed as ICharSequence.
		/// newCursorPosition is passed through as a raw int with no adjustment.
		/// </summary>
		static bool n_CommitText_Ljava_lang_CharSequence_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int newCursorPosition)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CommitText (text, newCursorPosition);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_commitText_Ljava_lang_CharSequence_I;
		/// <summary>
		/// Two arguments fill two JValue slots, the text handle first and the cursor position
		/// second, matching "(Ljava/lang/CharSequence;I)Z".
		/// </summary>
		public unsafe bool CommitText (global::Java.Lang.ICharSequence text, int newCursorPosition)
		{
			if (id_commitText_Ljava_lang_CharSequence_I == IntPtr.Zero)
				id_commitText_Ljava_lang_CharSequence_I = JNIEnv.GetMethodID (class_ref, "commitText", "(Ljava/lang/CharSequence;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (text);
			__args [1] = new JValue (newCursorPosition);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_commitText_Ljava_lang_CharSequence_I, __args);
			return __rm;
		}

		static Delegate cb_deleteSurroundingText_II;
#pragma warning disable 0169
		static Delegate GetDeleteSurroundingText_IIHandler ()
		{
			if (cb_deleteSurroundingText_II == null)
				cb_deleteSurroundingText_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_DeleteSurroundingText_II);
			return cb_deleteSurroundingText_II;
		}

		/// <summary>
		/// Both lengths are forwarded exactly as received. Any limits on them are left to the
		/// implementing method.
		/// </summary>
		static bool n_DeleteSurroundingText_II (IntPtr jnienv, IntPtr native__this, int leftLength, int rightLength)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteSurroundingText (leftLength, rightLength);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_deleteSurroundingText_II;
		/// <summary>
		/// Packs leftLength then rightLength. For a call with (3, 0), slot 0 holds 3 and slot 1
		/// holds 0, matching the "(II)Z" parameter order.
		/// </summary>
		public unsafe bool DeleteSurroundingText (int leftLength, int rightLength)
		{
			if (id_deleteSurroundingText_II == IntPtr.Zero)
				id_deleteSurroundingText_II = JNIEnv.GetMethodID (class_ref, "deleteSurroundingText", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (leftLength);
			__args [1] = new JValue (rightLength);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_deleteSurroundingText_II, __args);
			return __rm;
		}

		static Delegate cb_endBatchEdit;
#pragma warning disable 0169
		static Delegate GetEndBatchEditHandler ()
		{
			if (cb_endBatchEdit == null)
				cb_endBatchEdit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EndBatchEdit);
			return cb_endBatchEdit;
		}

		/// <summary>
		/// Forwards endBatchEdit, the counterpart of BeginBatchEdit, and returns its boolean result
		/// unchanged.
		/// </summary>
		static bool n_EndBatchEdit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EndBatchEdit ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_endBatchEdit;
		/// <summary>
		/// Resolves and calls the Java "()Z" method. Whether batch begin and end calls are balanced
		/// is up to the callers, not this wrapper.
		/// </summary>
		public unsafe bool EndBatchEdit ()
		{
			if (id_endBatchEdit == IntPtr.Zero)
				id_endBatchEdit = JNIEnv.GetMethodID (class_ref, "endBatchEdit", "()Z");
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_endBatchEdit);
			return __rm;
		}

		static Delegate cb_finishComposingText;
#pragma warning disable 0169
		static Delegate GetFinishComposingTextHandler ()
		{
			if (cb_finishComposingText == null)
				cb_finishComposingText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FinishComposingText);
			return cb_finishComposingText;
		}

		/// <summary>
		/// Forwards finishComposingText with no arguments and hands back the boolean.
		/// </summary>
		static bool n_FinishComposingText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.FinishComposingText ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_finishComposingText;
		public unsafe bool FinishComposingText ()
		{
			if (id_finishComposingText == IntPtr.Zero)
				id_finishComposingText = JNIEnv.GetMethodID (class_ref, "finishComposingText", "()Z");
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_finishComposingText);
			return __rm;
		}

		static Delegate cb_getCursorCapsMode_I;
#pragma warning disable 0169
		static Delegate GetGetCursorCapsMode_IHandler ()
		{
			if (cb_getCursorCapsMode_I == null)
				cb_getCursorCapsMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetCursorCapsMode_I);
			return cb_getCursorCapsMode_I;
		}

		/// <summary>
		/// Both directions are ints in JNI. The incoming mode bits are cast to CapitalizationMode
		/// for the managed call, and the managed result is cast back to int for Java.
		/// </summary>
		static int n_GetCursorCapsMode_I (IntPtr jnienv, IntPtr native__this, int native_reqModes)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.CapitalizationMode reqModes = (global::Android.Text.CapitalizationMode) native_reqModes;
			int __ret = (int) __this.GetCursorCapsMode (reqModes);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCursorCapsMode_I;
		/// <summary>
		/// The int returned by the "(I)I" Java method is cast straight to CapitalizationMode, so
		/// any bits Java sets come through, named or not.
		/// </summary>
		public unsafe global::Android.Text.CapitalizationMode GetCursorCapsMode ([global::Android.Runtime.GeneratedEnum] global::Android.Text.CapitalizationMode reqModes)
		{
			if (id_getCursorCapsMode_I == IntPtr.Zero)
				id_getCursorCapsMode_I = JNIEnv.GetMethodID (class_ref, "getCursorCapsMode", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((int) reqModes);
			global::Android.Text.CapitalizationMode __rm = (global::Android.Text.CapitalizationMode) JNIEnv.CallIntMethod  (Handle, id_getCursorCapsMode_I, __args);
			return __rm;
		}

		static Delegate cb_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I;
#pragma warning disable 0169
		static Delegate GetGetExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_IHandler ()
		{
			if (cb_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I == null)
				cb_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I);
			return cb_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I;
		}

		/// <summary>
		/// The request object is wrapped without ownership, and the flags int is cast to
		/// GetTextFlags. The ExtractedText result is turned into a fresh local reference for Java,
		/// as with the Handler callback.
		/// </summary>
		static IntPtr n_GetExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_request, int native_flags)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.ExtractedTextRequest request = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.ExtractedTextRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.GetTextFlags flags = (global::Android.Views.InputMethods.GetTextFlags) native_flags;
			global::Android.Views.InputMethods.ExtractedText __ret = __this.GetExtractedText (request, flags);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I;
		/// <summary>
		/// The returned ExtractedText arrives as a local reference that TransferLocalRef hands to
		/// the new wrapper.
		/// </summary>
		public unsafe global::Android.Views.InputMethods.ExtractedText GetExtractedText (global::Android.Views.InputMethods.ExtractedTextRequest request, [global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.GetTextFlags flags)
		{
			if (id_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I == IntPtr.Zero)
				id_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I = JNIEnv.GetMethodID (class_ref, "getExtractedText", "(Landroid/view/inputmethod/ExtractedTextRequest;I)Landroid/view/inputmethod/ExtractedText;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue ((int) flags);
			global::Android.Views.InputMethods.ExtractedText __rm = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.ExtractedText> (JNIEnv.CallObjectMethod  (Handle, id_getExtractedText_Landroid_view_inputmethod_ExtractedTextRequest_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_getSelectedText_I;
#pragma warning disable 0169
		static Delegate GetGetSelectedText_IHandler ()
		{
			if (cb_getSelectedText_I == null)
				cb_getSelectedText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSelectedText_I);
			return cb_getSelectedText_I;
		}

		/// <summary>
		/// The Java method getSelectedText maps to the managed member GetSelectedTextFormatted. Its
		/// ICharSequence result is converted with CharSequence.ToLocalJniHandle, which handles the
		/// CharSequence interface rather than a plain object.
		/// </summary>
		static IntPtr n_GetSelectedText_I (IntPtr jnienv, IntPtr native__this, int native_flags)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.GetTextFlags flags = (global::Android.Views.InputMethods.GetTextFlags) native_flags;
			global::Java.Lang.ICharSequence __ret = __this.GetSelectedTextFormatted (flags);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getSelectedText_I;
		/// <summary>
		/// The cache field and signature use the Java name getSelectedText, while the managed
		/// member carries the Formatted suffix. Renaming either side alone breaks the link.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence GetSelectedTextFormatted ([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.GetTextFlags flags)
		{
			if (id_getSelectedText_I == IntPtr.Zero)
				id_getSelectedText_I = JNIEnv.GetMethodID (class_ref, "getSelectedText", "(I)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((int) flags);
			global::Java.Lang.ICharSequence __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getSelectedText_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_getTextAfterCursor_II;
#pragma warning disable 0169
		static Delegate GetGetTextAfterCursor_IIHandler ()
		{
			if (cb_getTextAfterCursor_II == null)
				cb_getTextAfterCursor_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetTextAfterCursor_II);
			return cb_getTextAfterCursor_II;
		}

		/// <summary>
		/// n is the requested character count and is forwarded unchanged. The flags int becomes
		/// GetTextFlags, and the CharSequence result is converted back for Java.
		/// </summary>
		static IntPtr n_GetTextAfterCursor_II (IntPtr jnienv, IntPtr native__this, int n, int native_flags)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.GetTextFlags flags = (global::Android.Views.InputMethods.GetTextFlags) native_flags;
			global::Java.Lang.ICharSequence __ret = __this.GetTextAfterCursorFormatted (n, flags);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getTextAfterCursor_II;
		/// <summary>
		/// Signature "(II)Ljava/lang/CharSequence;": the count in slot 0 and the flags as an int in
		/// slot 1. The returned local reference is given to the wrapper.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence GetTextAfterCursorFormatted (int n, [global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.GetTextFlags flags)
		{
			if (id_getTextAfterCursor_II == IntPtr.Zero)
				id_getTextAfterCursor_II = JNIEnv.GetMethodID (class_ref, "getTextAfterCursor", "(II)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (n);
			__args [1] = new JValue ((int) flags);
			global::Java.Lang.ICharSequence __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getTextAfterCursor_II, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_getTextBeforeCursor_II;
#pragma warning disable 0169
		static Delegate GetGetTextBeforeCursor_IIHandler ()
		{
			if (cb_getTextBeforeCursor_II == null)
				cb_getTextBeforeCursor_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetTextBeforeCursor_II);
			return cb_getTextBeforeCursor_II;
		}

		/// <summary>
		/// Mirror of the after-cursor callback, but it calls GetTextBeforeCursorFormatted.
		/// </summary>
		static IntPtr n_GetTextBeforeCursor_II (IntPtr jnienv, IntPtr native__this, int n, int native_flags)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.GetTextFlags flags = (global::Android.Views.InputMethods.GetTextFlags) native_flags;
			global::Java.Lang.ICharSequence __ret = __this.GetTextBeforeCursorFormatted (n, flags);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getTextBeforeCursor_II;
		/// <summary>
		/// Same packing as the after-cursor member. Only the Java method name differs, so each
		/// keeps a separate cached method ID.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence GetTextBeforeCursorFormatted (int n, [global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.GetTextFlags flags)
		{
			if (id_getTextBeforeCursor_II == IntPtr.Zero)
				id_getTextBeforeCursor_II = JNIEnv.GetMethodID (class_ref, "getTextBeforeCursor", "(II)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (n);
			__args [1] = new JValue ((int) flags);
			global::Java.Lang.ICharSequence __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getTextBeforeCursor_II, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_performContextMenuAction_I;
#pragma warning disable 0169
		static Delegate GetPerformContextMenuAction_IHandler ()
		{
			if (cb_performContextMenuAction_I == null)
				cb_performContextMenuAction_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_PerformContextMenuAction_I);
			return cb_performContextMenuAction_I;
		}

		/// <summary>
		/// The menu action id is a plain int, so no enum conversion is applied in either direction.
		/// </summary>
		static bool n_PerformContextMenuAction_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformContextMenuAction (id);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_performContextMenuAction_I;
		/// <summary>
		/// Passes the id straight through as the single JValue for "(I)Z".
		/// </summary>
		public unsafe bool PerformContextMenuAction (int id)
		{
			if (id_performContextMenuAction_I == IntPtr.Zero)
				id_performContextMenuAction_I = JNIEnv.GetMethodID (class_ref, "performContextMenuAction", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_performContextMenuAction_I, __args);
			return __rm;
		}

		static Delegate cb_performEditorAction_I;
#pragma warning disable 0169
		static Delegate GetPerformEditorAction_IHandler ()
		{
			if (cb_performEditorAction_I == null)
				cb_performEditorAction_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_PerformEditorAction_I);
			return cb_performEditorAction_I;
		}

		/// <summary>
		/// The editor action int is cast to ImeAction for the managed implementation.
		/// </summary>
		static bool n_PerformEditorAction_I (IntPtr jnienv, IntPtr native__this, int native_editorAction)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.ImeAction editorAction = (global::Android.Views.InputMethods.ImeAction) native_editorAction;
			bool __ret = __this.PerformEditorAction (editorAction);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_performEditorAction_I;
		/// <summary>
		/// The ImeAction value is cast back to int because the Java signature takes an int.
		/// </summary>
		public unsafe bool PerformEditorAction ([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction editorAction)
		{
			if (id_performEditorAction_I == IntPtr.Zero)
				id_performEditorAction_I = JNIEnv.GetMethodID (class_ref, "performEditorAction", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((int) editorAction);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_performEditorAction_I, __args);
			return __rm;
		}

		static Delegate cb_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPerformPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PerformPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The action string is copied out of the Java string, and the Bundle is wrapped, both
		/// without taking ownership of the caller's references.
		/// </summary>
		static bool n_PerformPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_data)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle data = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_data, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformPrivateCommand (action, data);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_;
		/// <summary>
		/// Mixes a managed string, which needs its own Java copy, with a Bundle, which is passed as
		/// its existing handle.
		/// </summary>
		public unsafe bool PerformPrivateCommand (string action, global::Android.OS.Bundle data)
		{
			if (id_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "performPrivateCommand", "(Ljava/lang/String;Landroid/os/Bundle;)Z");
			// This local string reference belongs to this method and is deleted after the call.
			// The Bundle's handle is owned by its wrapper, so it is not released here.
			IntPtr native_action = JNIEnv.NewString (action);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_action);
			__args [1] = new JValue (data);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_performPrivateCommand_Ljava_lang_String_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_action);
			return __rm;
		}

		static Delegate cb_reportFullscreenMode_Z;
#pragma warning disable 0169
		static Delegate GetReportFullscreenMode_ZHandler ()
		{
			if (cb_reportFullscreenMode_Z == null)
				cb_reportFullscreenMode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_ReportFullscreenMode_Z);
			return cb_reportFullscreenMode_Z;
		}

		/// <summary>
		/// The boolean argument and result both pass through unchanged.
		/// </summary>
		static bool n_ReportFullscreenMode_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ReportFullscreenMode (enabled);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_reportFullscreenMode_Z;
		/// <summary>
		/// Signature "(Z)Z": one boolean in, one boolean out.
		/// </summary>
		public unsafe bool ReportFullscreenMode (bool enabled)
		{
			if (id_reportFullscreenMode_Z == IntPtr.Zero)
				id_reportFullscreenMode_Z = JNIEnv.GetMethodID (class_ref, "reportFullscreenMode", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_reportFullscreenMode_Z, __args);
			return __rm;
		}

		static Delegate cb_sendKeyEvent_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSendKeyEvent_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_sendKeyEvent_Landroid_view_KeyEvent_ == null)
				cb_sendKeyEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendKeyEvent_Landroid_view_KeyEvent_);
			return cb_sendKeyEvent_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Handles the plain sendKeyEvent callback, kept separate from the UI-thread variant above
		/// even though both take a KeyEvent.
		/// </summary>
		static bool n_SendKeyEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendKeyEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendKeyEvent_Landroid_view_KeyEvent_;
		/// <summary>
		/// Resolves "sendKeyEvent" under its own cached ID, separate from sendKeyEventOnUiThread,
		/// so the two calls never share a method ID.
		/// </summary>
		public unsafe bool SendKeyEvent (global::Android.Views.KeyEvent e)
		{
			if (id_sendKeyEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_sendKeyEvent_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "sendKeyEvent", "(Landroid/view/KeyEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_sendKeyEvent_Landroid_view_KeyEvent_, __args);
			return __rm;
		}

		static Delegate cb_setComposingRegion_II;
#pragma warning disable 0169
		static Delegate GetSetComposingRegion_IIHandler ()
		{
			if (cb_setComposingRegion_II == null)
				cb_setComposingRegion_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SetComposingRegion_II);
			return cb_setComposingRegion_II;
		}

		/// <summary>
		/// start and end are forwarded as given, with no ordering or range check in this wrapper.
		/// </summary>
		static bool n_SetComposingRegion_II (IntPtr jnienv, IntPtr native__this, int start, int end)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetComposingRegion (start, end);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setComposingRegion_II;
		/// <summary>
		/// Packs start then end for "(II)Z". For (2, 5), slot 0 holds 2 and slot 1 holds 5.
		/// </summary>
		public unsafe bool SetComposingRegion (int start, int end)
		{
			if (id_setComposingRegion_II == IntPtr.Zero)
				id_setComposingRegion_II = JNIEnv.GetMethodID (class_ref, "setComposingRegion", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_setComposingRegion_II, __args);
			return __rm;
		}

		static Delegate cb_setComposingText_Ljava_lang_CharSequence_I;
#pragma warning disable 0169
		static Delegate GetSetComposingText_Ljava_lang_CharSequence_IHandler ()
		{
			if (cb_setComposingText_Ljava_lang_CharSequence_I == null)
				cb_setComposingText_Ljava_lang_CharSequence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_SetComposingText_Ljava_lang_CharSequence_I);
			return cb_setComposingText_Ljava_lang_CharSequence_I;
		}

		/// <summary>
		/// Like CommitText, the text comes in as a wrapped CharSequence and the cursor position as
		/// a raw int.
		/// </summary>
		static bool n_SetComposingText_Ljava_lang_CharSequence_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int newCursorPosition)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetComposingText (text, newCursorPosition);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setComposingText_Ljava_lang_CharSequence_I;
		/// <summary>
		/// Same argument layout as CommitText, but it calls the Java setComposingText method.
		/// </summary>
		public unsafe bool SetComposingText (global::Java.Lang.ICharSequence text, int newCursorPosition)
		{
			if (id_setComposingText_Ljava_lang_CharSequence_I == IntPtr.Zero)
				id_setComposingText_Ljava_lang_CharSequence_I = JNIEnv.GetMethodID (class_ref, "setComposingText", "(Ljava/lang/CharSequence;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (text);
			__args [1] = new JValue (newCursorPosition);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_setComposingText_Ljava_lang_CharSequence_I, __args);
			return __rm;
		}

		static Delegate cb_setSelection_II;
#pragma warning disable 0169
		static Delegate GetSetSelection_IIHandler ()
		{
			if (cb_setSelection_II == null)
				cb_setSelection_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SetSelection_II);
			return cb_setSelection_II;
		}

		/// <summary>
		/// The selection bounds are passed through exactly as received.
		/// </summary>
		static bool n_SetSelection_II (IntPtr jnienv, IntPtr native__this, int start, int end)
		{
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSelection (start, end);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setSelection_II;
		/// <summary>
		/// Packs start and end in order for "(II)Z" and returns the Java boolean result.
		/// </summary>
		public unsafe bool SetSelection (int start, int end)
		{
			if (id_setSelection_II == IntPtr.Zero)
				id_setSelection_II = JNIEnv.GetMethodID (class_ref, "setSelection", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_setSelection_II, __args);
			return __rm;
		}

		/// <summary>
		/// This member and the three after it have no JNI dispatch in this wrapper. Calling any of
		/// them on a wrapped Java object throws AbstractMethodError instead of reaching Java.
		/// </summary>
		public void CloseConnection ()
		{
			throw new global::Java.Lang.AbstractMethodError ();
		}

		/// <summary>
		/// Throws at once, without resolving a method ID or touching the Java object.
		/// </summary>
		public bool CommitContent (global::Android.Views.InputMethods.InputContentInfo inputContentInfo, global::Android.Views.InputMethods.InputContentFlags flags, global::Android.OS.Bundle opts)
		{
			throw new global::Java.Lang.AbstractMethodError ();
		}

		/// <summary>
		/// Throws AbstractMethodError regardless of the lengths passed.
		/// </summary>
		public bool DeleteSurroundingTextInCodePoints (int beforeLength, int afterLength)
		{
			throw new global::Java.Lang.AbstractMethodError ();
		}

		/// <summary>
		/// Throws AbstractMethodError for any cursorUpdateMode value.
		/// </summary>
		public bool RequestCursorUpdates (int cursorUpdateMode)
		{
			throw new global::Java.Lang.AbstractMethodError ();
		}

	}

}
