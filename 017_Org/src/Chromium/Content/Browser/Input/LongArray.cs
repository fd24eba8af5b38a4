/*
 * Exposes the Java input-connection class ThreadedInputConnection to managed code as a subclass of
 * Android's BaseInputConnection, and lets managed subclasses override its Java methods. Each
 * registered member has four parts: a cached delegate (cb_), a connector that builds that delegate
 * (Get…Handler), a static callback Java invokes (n_), and a cached JNI method ID (id_). A managed
 * call looks up the method ID once through class_ref. It then calls into Java virtually or
 * non-virtually depending on whether the runtime type is this class or a managed subclass. Calls
 * from Java come in through the n_ callbacks, which find the managed peer and call the virtual
 * member.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/input/ThreadedInputConnection", DoNotGenerateAcw=true)]
	public class ThreadedInputConnection : global::Android.Views.InputMethods.BaseInputConnection, global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection {
	
		/// <summary>
		/// Wraps a Java object that already exists rather than creating one; the runtime uses it
		/// when a Java reference of this class first reaches managed code. transfer decides whether
		/// this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected ThreadedInputConnection(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate handed to the JNI layer for getHandler; stays null until the
		/// connector below first runs, and is then reused.
		/// </summary>
		static Delegate cb_getHandler;
		/// <summary>
		/// Named as the third argument of the Register attribute on Handler, so the runtime calls
		/// it to get the native callback when a managed subclass is registered with Java. It is
		/// built lazily and without locking.
		/// </summary>
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Entry point when Java calls getHandler on the peer of a managed object. DoNotTransfer is
		/// used because Java still owns native__this. It reads the virtual Handler so a managed
		/// override runs, then returns a new local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}

		/// <summary>
		/// Cached JNI method ID for getHandler on class_ref; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_getHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='getHandler' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Handler Handler {
			// Binds this getter to the Java method getHandler; the signature
			// "()Landroid/os/Handler;" means no arguments and an android.os.Handler result, and it
			// must match the Java declaration exactly or the lookup fails.
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				// The ID is resolved once against class_ref and kept in the static field, so later
				// reads skip the lookup.
				if (id_getHandler == IntPtr.Zero)
					id_getHandler = JNIEnv.GetMethodID (class_ref, "getHandler", "()Landroid/os/Handler;");
				// When the object's type is exactly this class, a virtual JNI call lets Java pick
				// the implementation. For a managed subclass, the call is non-virtual on
				// ThresholdClass so the Java implementation runs; a virtual call would come back
				// through n_GetHandler into the override and repeat. That branch looks the ID up
				// on every call. TransferLocalRef gives the returned local reference to the
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod (Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHandler", "()Landroid/os/Handler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for closeConnection, created on first use by the connector below.
		/// </summary>
		static Delegate cb_closeConnection;
		/// <summary>
		/// Connector named in the Register attribute of CloseConnection; the runtime asks it for
		/// the callback Java invokes.
		/// </summary>
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection == null)
				cb_closeConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseConnection);
			return cb_closeConnection;
		}

		/// <summary>
		/// Called from Java when closeConnection reaches a managed peer; it forwards to the virtual
		/// CloseConnection so an override runs.
		/// </summary>
		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseConnection ();
		}

		/// <summary>
		/// JNI method ID for closeConnection, zero until first looked up.
		/// </summary>
		static IntPtr id_closeConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='closeConnection' and count(parameter)=0]"
		[Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public virtual unsafe void CloseConnection ()
		{
			// The signature "()V" means no arguments and no result.
			if (id_closeConnection == IntPtr.Zero)
				id_closeConnection = JNIEnv.GetMethodID (class_ref, "closeConnection", "()V");
			// Same dispatch rule as Handler: virtual for this exact type, non-virtual on
			// ThresholdClass for a managed subclass so calling the base does not loop back into
			// the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeConnection", "()V"));
		}

		/// <summary>
		/// Cached delegate for the two-int deleteSurroundingTextInCodePoints callback.
		/// </summary>
		static Delegate cb_deleteSurroundingTextInCodePoints_II;
		/// <summary>
		/// Connector that the runtime reads from the Register attribute; it wraps
		/// n_DeleteSurroundingTextInCodePoints_II as a Func with two ints and a bool result.
		/// </summary>
		static Delegate GetDeleteSurroundingTextInCodePoints_IIHandler ()
		{
			if (cb_deleteSurroundingTextInCodePoints_II == null)
				cb_deleteSurroundingTextInCodePoints_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_DeleteSurroundingTextInCodePoints_II);
			return cb_deleteSurroundingTextInCodePoints_II;
		}

		/// <summary>
		/// Java passes the two counts as plain ints, so no conversion is needed; the bool the
		/// managed method returns goes straight back to Java.
		/// </summary>
		static bool n_DeleteSurroundingTextInCodePoints_II (IntPtr jnienv, IntPtr native__this, int beforeLength, int afterLength)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteSurroundingTextInCodePoints (beforeLength, afterLength);
		}

		/// <summary>
		/// Method ID for the "(II)Z" signature: two ints in, boolean out.
		/// </summary>
		static IntPtr id_deleteSurroundingTextInCodePoints_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='deleteSurroundingTextInCodePoints' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("deleteSurroundingTextInCodePoints", "(II)Z", "GetDeleteSurroundingTextInCodePoints_IIHandler")]
		public virtual unsafe bool DeleteSurroundingTextInCodePoints (int beforeLength, int afterLength)
		{
			// Looked up once; later calls reuse the static ID.
			if (id_deleteSurroundingTextInCodePoints_II == IntPtr.Zero)
				id_deleteSurroundingTextInCodePoints_II = JNIEnv.GetMethodID (class_ref, "deleteSurroundingTextInCodePoints", "(II)Z");
			// The argument block lives on the stack for this call only; its slots must follow the
			// Java parameter order, so beforeLength is slot 0 and afterLength is slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (beforeLength);
			__args [1] = new JValue (afterLength);
			// Virtual call for this exact type, otherwise a non-virtual call on ThresholdClass;
			// the boolean from Java is returned unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_deleteSurroundingTextInCodePoints_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteSurroundingTextInCodePoints", "(II)Z"), __args);
		}

		/// <summary>
		/// Cached delegate for moveCursorToSelectionEndOnUiThread, filled on first request.
		/// </summary>
		static Delegate cb_moveCursorToSelectionEndOnUiThread;
		/// <summary>
		/// Connector named by the Register attribute so Java can reach a managed override.
		/// </summary>
		static Delegate GetMoveCursorToSelectionEndOnUiThreadHandler ()
		{
			if (cb_moveCursorToSelectionEndOnUiThread == null)
				cb_moveCursorToSelectionEndOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MoveCursorToSelectionEndOnUiThread);
			return cb_moveCursorToSelectionEndOnUiThread;
		}

		/// <summary>
		/// Forwards a call from Java to the virtual managed method on the peer found for
		/// native__this.
		/// </summary>
		static void n_MoveCursorToSelectionEndOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveCursorToSelectionEndOnUiThread ();
		}

		/// <summary>
		/// Method ID for moveCursorToSelectionEndOnUiThread with signature "()V".
		/// </summary>
		static IntPtr id_moveCursorToSelectionEndOnUiThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='moveCursorToSelectionEndOnUiThread' and count(parameter)=0]"
		[Register ("moveCursorToSelectionEndOnUiThread", "()V", "GetMoveCursorToSelectionEndOnUiThreadHandler")]
		public virtual unsafe void MoveCursorToSelectionEndOnUiThread ()
		{
			// Resolved against class_ref once and cached.
			if (id_moveCursorToSelectionEndOnUiThread == IntPtr.Zero)
				id_moveCursorToSelectionEndOnUiThread = JNIEnv.GetMethodID (class_ref, "moveCursorToSelectionEndOnUiThread", "()V");
			// The non-virtual branch targets ThresholdClass and looks up the ID there on each
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_moveCursorToSelectionEndOnUiThread);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveCursorToSelectionEndOnUiThread", "()V"));
		}

		/// <summary>
		/// Cached delegate for onRestartInputOnUiThread.
		/// </summary>
		static Delegate cb_onRestartInputOnUiThread;
		/// <summary>
		/// Connector the runtime reads from the Register attribute.
		/// </summary>
		static Delegate GetOnRestartInputOnUiThreadHandler ()
		{
			if (cb_onRestartInputOnUiThread == null)
				cb_onRestartInputOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRestartInputOnUiThread);
			return cb_onRestartInputOnUiThread;
		}

		/// <summary>
		/// Java entry point; finds the managed peer without taking ownership of native__this and
		/// calls the virtual method.
		/// </summary>
		static void n_OnRestartInputOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRestartInputOnUiThread ();
		}

		/// <summary>
		/// Method ID for onRestartInputOnUiThread, zero until first use.
		/// </summary>
		static IntPtr id_onRestartInputOnUiThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='onRestartInputOnUiThread' and count(parameter)=0]"
		[Register ("onRestartInputOnUiThread", "()V", "GetOnRestartInputOnUiThreadHandler")]
		public virtual unsafe void OnRestartInputOnUiThread ()
		{
			// The lookup happens once per process through this static field.
			if (id_onRestartInputOnUiThread == IntPtr.Zero)
				id_onRestartInputOnUiThread = JNIEnv.GetMethodID (class_ref, "onRestartInputOnUiThread", "()V");
			// Same virtual or non-virtual choice as the other members, based on GetType() against
			// ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRestartInputOnUiThread);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRestartInputOnUiThread", "()V"));
		}

		/// <summary>
		/// Cached delegate for requestCursorUpdates, which takes one int.
		/// </summary>
		static Delegate cb_requestCursorUpdates_I;
		/// <summary>
		/// Connector that wraps n_RequestCursorUpdates_I as a Func with one int and a bool result.
		/// </summary>
		static Delegate GetRequestCursorUpdates_IHandler ()
		{
			if (cb_requestCursorUpdates_I == null)
				cb_requestCursorUpdates_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_RequestCursorUpdates_I);
			return cb_requestCursorUpdates_I;
		}

		/// <summary>
		/// cursorUpdateMode arrives as a raw int and goes to the managed method unchanged.
		/// </summary>
		static bool n_RequestCursorUpdates_I (IntPtr jnienv, IntPtr native__this, int cursorUpdateMode)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestCursorUpdates (cursorUpdateMode);
		}

		/// <summary>
		/// Method ID for the "(I)Z" signature: one int in, boolean out.
		/// </summary>
		static IntPtr id_requestCursorUpdates_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='requestCursorUpdates' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("requestCursorUpdates", "(I)Z", "GetRequestCursorUpdates_IHandler")]
		public virtual unsafe bool RequestCursorUpdates (int cursorUpdateMode)
		{
			// Cached after the first lookup against class_ref.
			if (id_requestCursorUpdates_I == IntPtr.Zero)
				id_requestCursorUpdates_I = JNIEnv.GetMethodID (class_ref, "requestCursorUpdates", "(I)Z");
			// A single stack slot holds cursorUpdateMode for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cursorUpdateMode);
			// Returns Java's boolean directly from whichever branch runs.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_requestCursorUpdates_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestCursorUpdates", "(I)Z"), __args);
		}

		/// <summary>
		/// Cached delegate for sendKeyEventOnUiThread, whose argument is an android.view.KeyEvent.
		/// </summary>
		static Delegate cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		/// <summary>
		/// Connector named in the Register attribute; the delegate takes the event as a raw JNI
		/// handle.
		/// </summary>
		static Delegate GetSendKeyEventOnUiThread_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ == null)
				cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendKeyEventOnUiThread_Landroid_view_KeyEvent_);
			return cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Java hands over the event as a reference it still owns.
		/// </summary>
		static bool n_SendKeyEventOnUiThread_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is wrapped with DoNotTransfer, so the wrapper does not take over the
			// reference Java passed in.
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.SendKeyEventOnUiThread (e);
		}

		/// <summary>
		/// Method ID for "(Landroid/view/KeyEvent;)Z": one KeyEvent in, boolean out.
		/// </summary>
		static IntPtr id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='sendKeyEventOnUiThread' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z", "GetSendKeyEventOnUiThread_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool SendKeyEventOnUiThread (global::Android.Views.KeyEvent e)
		{
			// Looked up once and cached in the static field.
			if (id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z");
			// One stack slot carries the event's JNI handle; unlike the text methods, no local
			// reference is created here, so nothing is deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// The result is kept in __ret so both branches share one return.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for setCombiningAccent, taking one int.
		/// </summary>
		static Delegate cb_setCombiningAccent_I;
		/// <summary>
		/// Connector that wraps n_SetCombiningAccent_I as an Action with one int.
		/// </summary>
		static Delegate GetSetCombiningAccent_IHandler ()
		{
			if (cb_setCombiningAccent_I == null)
				cb_setCombiningAccent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCombiningAccent_I);
			return cb_setCombiningAccent_I;
		}

		/// <summary>
		/// Passes pendingAccent from Java to the virtual managed method unchanged.
		/// </summary>
		static void n_SetCombiningAccent_I (IntPtr jnienv, IntPtr native__this, int pendingAccent)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCombiningAccent (pendingAccent);
		}

		/// <summary>
		/// Method ID for the "(I)V" signature: one int in, no result.
		/// </summary>
		static IntPtr id_setCombiningAccent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='setCombiningAccent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCombiningAccent", "(I)V", "GetSetCombiningAccent_IHandler")]
		public virtual unsafe void SetCombiningAccent (int pendingAccent)
		{
			// Resolved once against class_ref.
			if (id_setCombiningAccent_I == IntPtr.Zero)
				id_setCombiningAccent_I = JNIEnv.GetMethodID (class_ref, "setCombiningAccent", "(I)V");
			// The accent value is the only argument and occupies slot 0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pendingAccent);
			// Virtual call for this exact type, non-virtual on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCombiningAccent_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCombiningAccent", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for unblockOnUiThread.
		/// </summary>
		static Delegate cb_unblockOnUiThread;
		/// <summary>
		/// Connector the runtime reads from the Register attribute.
		/// </summary>
		static Delegate GetUnblockOnUiThreadHandler ()
		{
			if (cb_unblockOnUiThread == null)
				cb_unblockOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnblockOnUiThread);
			return cb_unblockOnUiThread;
		}

		/// <summary>
		/// Java entry point that forwards to the virtual managed method.
		/// </summary>
		static void n_UnblockOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnblockOnUiThread ();
		}

		/// <summary>
		/// Method ID for unblockOnUiThread with "()V".
		/// </summary>
		static IntPtr id_unblockOnUiThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='unblockOnUiThread' and count(parameter)=0]"
		[Register ("unblockOnUiThread", "()V", "GetUnblockOnUiThreadHandler")]
		public virtual unsafe void UnblockOnUiThread ()
		{
			// Looked up once and cached.
			if (id_unblockOnUiThread == IntPtr.Zero)
				id_unblockOnUiThread = JNIEnv.GetMethodID (class_ref, "unblockOnUiThread", "()V");
			// Same dispatch choice as the other void methods with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unblockOnUiThread);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unblockOnUiThread", "()V"));
		}

		/// <summary>
		/// Cached delegate for updateComposingText, whose arguments are a CharSequence, an int and
		/// a boolean.
		/// </summary>
		static Delegate cb_updateComposingText_Ljava_lang_CharSequence_IZ;
		/// <summary>
		/// Connector wrapping the callback as a Func with a handle, an int, a bool and a bool
		/// result.
		/// </summary>
		static Delegate GetUpdateComposingText_Ljava_lang_CharSequence_IZHandler ()
		{
			if (cb_updateComposingText_Ljava_lang_CharSequence_IZ == null)
				cb_updateComposingText_Ljava_lang_CharSequence_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, bool>) n_UpdateComposingText_Ljava_lang_CharSequence_IZ);
			return cb_updateComposingText_Ljava_lang_CharSequence_IZ;
		}

		/// <summary>
		/// Called from Java; the text comes in as a reference Java still owns.
		/// </summary>
		static bool n_UpdateComposingText_Ljava_lang_CharSequence_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int newCursorPosition, bool isPendingAccent)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as ICharSequence with DoNotTransfer, leaving the reference with Java.
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateComposingText (text, newCursorPosition, isPendingAccent);
		}

		/// <summary>
		/// Method ID for "(Ljava/lang/CharSequence;IZ)Z".
		/// </summary>
		static IntPtr id_updateComposingText_Ljava_lang_CharSequence_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='updateComposingText' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("updateComposingText", "(Ljava/lang/CharSequence;IZ)Z", "GetUpdateComposingText_Ljava_lang_CharSequence_IZHandler")]
		public virtual unsafe bool UpdateComposingText (global::Java.Lang.ICharSequence text, int newCursorPosition, bool isPendingAccent)
		{
			// Resolved once and cached.
			if (id_updateComposingText_Ljava_lang_CharSequence_IZ == IntPtr.Zero)
				id_updateComposingText_Ljava_lang_CharSequence_IZ = JNIEnv.GetMethodID (class_ref, "updateComposingText", "(Ljava/lang/CharSequence;IZ)Z");
			// Creates a local JNI reference for the text that this method owns.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			// The try block makes sure the local reference is released whether the Java call
			// returns or throws.
			try {
				// Three stack slots in Java parameter order: text, newCursorPosition,
				// isPendingAccent.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (newCursorPosition);
				__args [2] = new JValue (isPendingAccent);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_updateComposingText_Ljava_lang_CharSequence_IZ, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateComposingText", "(Ljava/lang/CharSequence;IZ)Z"), __args);
				return __ret;
			} finally {
				// Deletes the local reference made above; without this, repeated calls on one
				// thread would keep adding local references until the frame ends.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='updateComposingText' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		public bool UpdateComposingText (string text, int newCursorPosition, bool isPendingAccent)
		{
			// Overload for a managed string: a non-null text is wrapped in a Java.Lang.String, and
			// null stays null.
			global::Java.Lang.String jls_text = text == null ? null : new global::Java.Lang.String (text);
			// Goes through the virtual ICharSequence overload, so a subclass override of that
			// method also handles calls made with a string.
			bool __ret = UpdateComposingText ((Java.Lang.ICharSequence) jls_text, newCursorPosition, isPendingAccent);
			// The temporary Java string belongs to this method and is disposed once the call
			// returns.
			if (jls_text != null)
				jls_text.Dispose ();
			return __ret;
		}

		/// <summary>
		/// Cached delegate for updateStateOnUiThread, which takes a string, four ints and two
		/// booleans.
		/// </summary>
		static Delegate cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		/// <summary>
		/// Connector wrapping the seven-argument callback as an Action.
		/// </summary>
		static Delegate GetUpdateStateOnUiThread_Ljava_lang_String_IIIIZZHandler ()
		{
			if (cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ == null)
				cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool, bool>) n_UpdateStateOnUiThread_Ljava_lang_String_IIIIZZ);
			return cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		}

		/// <summary>
		/// Java entry point; it gets the text, the selection and composition bounds, and two flags.
		/// </summary>
		static void n_UpdateStateOnUiThread_Ljava_lang_String_IIIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int selectionStart, int selectionEnd, int compositionStart, int compositionEnd, bool singleLine, bool isNonImeChange)
		{
			global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ThreadedInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the original reference stays with
			// Java.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStateOnUiThread (text, selectionStart, selectionEnd, compositionStart, compositionEnd, singleLine, isNonImeChange);
		}

		/// <summary>
		/// Method ID for "(Ljava/lang/String;IIIIZZ)V".
		/// </summary>
		static IntPtr id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ThreadedInputConnection']/method[@name='updateStateOnUiThread' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[Register ("updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V", "GetUpdateStateOnUiThread_Ljava_lang_String_IIIIZZHandler")]
		public virtual unsafe void UpdateStateOnUiThread (string text, int selectionStart, int selectionEnd, int compositionStart, int compositionEnd, bool singleLine, bool isNonImeChange)
		{
			// Looked up once and cached.
			if (id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ == IntPtr.Zero)
				id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ = JNIEnv.GetMethodID (class_ref, "updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V");
			// Creates a new Java string as a local reference owned here; it is deleted in the
			// finally block below.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Seven slots in Java order: text, selectionStart, selectionEnd, compositionStart,
				// compositionEnd, singleLine, isNonImeChange.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (selectionStart);
				__args [2] = new JValue (selectionEnd);
				__args [3] = new JValue (compositionStart);
				__args [4] = new JValue (compositionEnd);
				__args [5] = new JValue (singleLine);
				__args [6] = new JValue (isNonImeChange);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V"), __args);
			} finally {
				// Releases the local string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Cached handle to the Java class, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class runs against this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass reuses java_class_handle when it is already set, so the class is
				// looked up by name only once.
				return JNIEnv.FindClass ("org/chromium/content/browser/input/ThreadedInputConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class that non-virtual calls target, so a managed subclass still reaches this
		/// class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member to choose between a virtual call (exact type) and
		/// a non-virtual call (managed subclass).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ThreadedInputConnection); }
		}

	}
}
