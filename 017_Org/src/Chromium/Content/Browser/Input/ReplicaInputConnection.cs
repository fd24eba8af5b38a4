/*
 * Binds the Java classes ReplicaInputConnection and its nested ImeState to .NET through JNI, so
 * managed code can call their Java methods and fields and Java can call back into managed
 * overrides. Each outbound member looks up a JNI method or field ID on first use and caches it,
 * packs arguments into a stack-allocated JValue array, and picks a virtual or non-virtual call by
 * comparing GetType() with ThresholdType. Each inbound path runs from a cb_ delegate to an n_
 * method; the delegate is handed out by the Get...Handler method named in a Register attribute,
 * and the n_ method wraps the Java receiver and calls the virtual member. Strings and other
 * objects cross as JNI local references that are released in finally blocks once the call returns.
 */
using Android.Runtime;
using System;

namespace Org.Chromium.Content.Browser.Input {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android runtime that the Java class already exists, so no
	/// Java wrapper class is produced for this type; the managed type only wraps instances of it.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("org/chromium/content/browser/input/ReplicaInputConnection", DoNotGenerateAcw=true)]
	public class ReplicaInputConnection : Android.Views.InputMethods.BaseInputConnection, IChromiumBaseInputConnection {

		/// <summary>
		/// Holds the class reference that FindClass fills on first use and returns on later calls;
		/// `new` hides the base class field of the same name so this class keeps its own cache.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/ReplicaInputConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of non-virtual calls when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound method compares this with GetType(). When they are equal the object is a
		/// plain wrapper and a virtual JNI call is used. When they differ the object is a managed
		/// subclass, and a non-virtual call to this class's Java implementation avoids dispatching
		/// back into the subclass override and recursing.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ReplicaInputConnection); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected ReplicaInputConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		#pragma warning disable 0169
		/// <summary>
		/// Created on the first request and then reused; the static field keeps the delegate alive
		/// while Java may still call through it.
		/// </summary>
		private static Delegate cb_getHandler;
		private static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Entry point for Java calls to getHandler on a managed subclass. DoNotTransfer leaves the
		/// incoming reference owned by the caller, and the result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}

		static IntPtr id_getHandler;
		public virtual unsafe global::Android.OS.Handler Handler {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection']/method[@name='getHandler' and count(parameter)=0]"
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				// The method ID is looked up once against this class and stored in a static field,
				// so one lookup serves every instance.
				if (id_getHandler == IntPtr.Zero)
					id_getHandler = JNIEnv.GetMethodID (class_ref, "getHandler", "()Landroid/os/Handler;");
				// TransferLocalRef makes the Handler wrapper take over the local reference
				// returned by the call, so it is not leaked. In the non-virtual branch the method
				// ID is looked up on every call instead of being cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod (Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHandler", "()Landroid/os/Handler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning restore 0169

		#pragma warning disable 0169
		private static Delegate cb_moveCursorToSelectionEndOnUiThread;
		/// <summary>
		/// The name of this method appears in the Register attribute below, which is how the
		/// runtime finds the delegate when binding the Java method to managed code.
		/// </summary>
		private static Delegate GetMoveCursorToSelectionEndOnUiThreadHandler ()
		{
			if (cb_moveCursorToSelectionEndOnUiThread == null)
				cb_moveCursorToSelectionEndOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MoveCursorToSelectionEndOnUiThread);
			return cb_moveCursorToSelectionEndOnUiThread;
		}

		/// <summary>
		/// Java-side callback: it resolves the managed peer of the receiver and calls the virtual
		/// method, so a subclass override runs.
		/// </summary>
		static void n_MoveCursorToSelectionEndOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveCursorToSelectionEndOnUiThread ();
		}

		static IntPtr id_moveCursorToSelectionEndOnUiThread;
		[Android.Runtime.RegisterAttribute ("moveCursorToSelectionEndOnUiThread", "()V", "GetMoveCursorToSelectionEndOnUiThreadHandler")]
		public virtual unsafe void MoveCursorToSelectionEndOnUiThread ()
		{
			// Same lazy caching as the other members; the ID depends only on the class, not on the
			// instance.
			if (id_moveCursorToSelectionEndOnUiThread == IntPtr.Zero)
				id_moveCursorToSelectionEndOnUiThread = JNIEnv.GetMethodID (class_ref, "moveCursorToSelectionEndOnUiThread", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_moveCursorToSelectionEndOnUiThread);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveCursorToSelectionEndOnUiThread", "()V"));
		}

		#pragma warning restore 0169

		#pragma warning disable 0169
		private static Delegate cb_onRestartInputOnUiThread;
		private static Delegate GetOnRestartInputOnUiThreadHandler ()
		{
			if (cb_onRestartInputOnUiThread == null)
				cb_onRestartInputOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRestartInputOnUiThread);
			return cb_onRestartInputOnUiThread;
		}

		/// <summary>
		/// Forwards a Java call of onRestartInputOnUiThread to the managed virtual method on the
		/// peer object.
		/// </summary>
		static void n_OnRestartInputOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRestartInputOnUiThread ();
		}

		static IntPtr id_onRestartInputOnUiThread;
		[Android.Runtime.RegisterAttribute ("onRestartInputOnUiThread", "()V", "GetOnRestartInputOnUiThreadHandler")]
		public virtual unsafe void OnRestartInputOnUiThread ()
		{
			if (id_onRestartInputOnUiThread == IntPtr.Zero)
				id_onRestartInputOnUiThread = JNIEnv.GetMethodID (class_ref, "onRestartInputOnUiThread", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRestartInputOnUiThread);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRestartInputOnUiThread", "()V"));
		}

		#pragma warning restore 0169

		#pragma warning disable 0169
		private static Delegate cb_requestCursorUpdates_I;
		private static Delegate GetRequestCursorUpdates_IHandler ()
		{
			if (cb_requestCursorUpdates_I == null)
				cb_requestCursorUpdates_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_RequestCursorUpdates_I);
			return cb_requestCursorUpdates_I;
		}

		/// <summary>
		/// The int mode passes through unchanged, and the managed result becomes the Java boolean
		/// return value.
		/// </summary>
		static bool n_RequestCursorUpdates_I (IntPtr jnienv, IntPtr native__this, int cursorUpdateMode)
		{
			global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestCursorUpdates (cursorUpdateMode);
		}

		static IntPtr id_requestCursorUpdates_I;
		[Android.Runtime.RegisterAttribute ("requestCursorUpdates", "(I)Z", "GetRequestCursorUpdates_IHandler")]
		public virtual unsafe bool RequestCursorUpdates (int cursorUpdateMode)
		{
			if (id_requestCursorUpdates_I == IntPtr.Zero)
				id_requestCursorUpdates_I = JNIEnv.GetMethodID (class_ref, "requestCursorUpdates", "(I)Z");
			// One-slot argument array on the stack; it stays valid for the whole JNI call because
			// the call completes before the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cursorUpdateMode);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_requestCursorUpdates_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestCursorUpdates", "(I)Z"), __args);
		}

		#pragma warning restore 0169

		#pragma warning disable 0169
		private static Delegate cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		private static Delegate GetSendKeyEventOnUiThread_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ == null)
				cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendKeyEventOnUiThread_Landroid_view_KeyEvent_);
			return cb_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Both the receiver and the KeyEvent are wrapped without taking ownership, because those
		/// references belong to the Java caller.
		/// </summary>
		static bool n_SendKeyEventOnUiThread_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.SendKeyEventOnUiThread (e);
		}

		static IntPtr id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_;
		[Android.Runtime.RegisterAttribute ("sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z", "GetSendKeyEventOnUiThread_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool SendKeyEventOnUiThread (global::Android.Views.KeyEvent e)
		{
			if (id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null event is passed to Java as a null reference (IntPtr.Zero) rather than reading
			// Handle from a null object.
			__args [0] = new JValue (((global::Java.Lang.Object) e) == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_sendKeyEventOnUiThread_Landroid_view_KeyEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendKeyEventOnUiThread", "(Landroid/view/KeyEvent;)Z"), __args);
			return __ret;
		}

		#pragma warning restore 0169

		#pragma warning disable 0169
		private static Delegate cb_unblockOnUiThread;
		private static Delegate GetUnblockOnUiThreadHandler ()
		{
			if (cb_unblockOnUiThread == null)
				cb_unblockOnUiThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnblockOnUiThread);
			return cb_unblockOnUiThread;
		}

		/// <summary>
		/// Forwards a Java call of unblockOnUiThread to the managed virtual method on the peer
		/// object.
		/// </summary>
		static void n_UnblockOnUiThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnblockOnUiThread ();
		}

		static IntPtr id_unblockOnUiThread;
		[Android.Runtime.RegisterAttribute ("unblockOnUiThread", "()V", "GetUnblockOnUiThreadHandler")]
		public virtual unsafe void UnblockOnUiThread ()
		{
			if (id_unblockOnUiThread == IntPtr.Zero)
				id_unblockOnUiThread = JNIEnv.GetMethodID (class_ref, "unblockOnUiThread", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unblockOnUiThread);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unblockOnUiThread", "()V"));
		}

		#pragma warning restore 0169

		/// <summary>
		/// Wraps a Java object that holds text plus selection and composition bounds. Each property
		/// reads or writes the Java field directly, so no copy of these values is kept on the
		/// managed side.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("org/chromium/content/browser/input/ReplicaInputConnection$ImeState", DoNotGenerateAcw=true)]
		public class ImeState : Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection.ImeState']/field[@name='compositionEnd']"
			[Register ("compositionEnd")]
			public int CompositionEnd {
				get {
					// The field ID is resolved against ImeState's own class_ref, because the
					// nested member shadows the outer one. The getter and setter share the cached
					// ID.
					if (compositionEnd_jfieldId == IntPtr.Zero)
						compositionEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "compositionEnd", "I");
					return JNIEnv.GetIntField (Handle, compositionEnd_jfieldId);
				}
				set {
					if (compositionEnd_jfieldId == IntPtr.Zero)
						compositionEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "compositionEnd", "I");
					JNIEnv.SetField (Handle, compositionEnd_jfieldId, value);
				}
			}
			/// <summary>
			/// Static, because a JNI field ID belongs to the class and serves every ImeState
			/// instance.
			/// </summary>
			static IntPtr compositionEnd_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection.ImeState']/field[@name='compositionStart']"
			[Register ("compositionStart")]
			public int CompositionStart {
				get {
					if (compositionStart_jfieldId == IntPtr.Zero)
						compositionStart_jfieldId = JNIEnv.GetFieldID (class_ref, "compositionStart", "I");
					return JNIEnv.GetIntField (Handle, compositionStart_jfieldId);
				}
				set {
					if (compositionStart_jfieldId == IntPtr.Zero)
						compositionStart_jfieldId = JNIEnv.GetFieldID (class_ref, "compositionStart", "I");
					JNIEnv.SetField (Handle, compositionStart_jfieldId, value);
				}
			}
			static IntPtr compositionStart_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection.ImeState']/field[@name='selectionEnd']"
			[Register ("selectionEnd")]
			public int SelectionEnd {
				get {
					if (selectionEnd_jfieldId == IntPtr.Zero)
						selectionEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "selectionEnd", "I");
					return JNIEnv.GetIntField (Handle, selectionEnd_jfieldId);
				}
				set {
					if (selectionEnd_jfieldId == IntPtr.Zero)
						selectionEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "selectionEnd", "I");
					JNIEnv.SetField (Handle, selectionEnd_jfieldId, value);
				}
			}
			static IntPtr selectionEnd_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection.ImeState']/field[@name='selectionStart']"
			[Register ("selectionStart")]
			public int SelectionStart {
				get {
					if (selectionStart_jfieldId == IntPtr.Zero)
						selectionStart_jfieldId = JNIEnv.GetFieldID (class_ref, "selectionStart", "I");
					return JNIEnv.GetIntField (Handle, selectionStart_jfieldId);
				}
				set {
					if (selectionStart_jfieldId == IntPtr.Zero)
						selectionStart_jfieldId = JNIEnv.GetFieldID (class_ref, "selectionStart", "I");
					JNIEnv.SetField (Handle, selectionStart_jfieldId, value);
				}
			}
			static IntPtr selectionStart_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection.ImeState']/field[@name='text']"
			[Register ("text")]
			public string Text {
				get {
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
					// GetObjectField yields a local reference, and TransferLocalRef lets GetString
					// release it after the characters are copied into a .NET string.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, text_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
					// A new Java string is created as a local reference. Once it is stored, the
					// field keeps the string reachable, so the local reference is released in
					// finally whether or not SetField throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, text_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static IntPtr text_jfieldId;

			/// <summary>
			/// Holds ImeState's own Java class reference, separate from the outer class's cache.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/content/browser/input/ReplicaInputConnection$ImeState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ImeState); }
			}

			protected ImeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_lang_String_IIII;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection.ImeState']/constructor[@name='ReplicaInputConnection.ImeState' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[Register (".ctor", "(Ljava/lang/String;IIII)V", "")]
			public unsafe ImeState (string text, int selectionStart, int selectionEnd, int compositionStart, int compositionEnd) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java side already created this object and the
				// runtime is activating its managed peer, so the Java constructor must not run a
				// second time.
				if (Handle != IntPtr.Zero)
					return;

				// Converts text to a Java string for the constructor argument; the local reference
				// is deleted in finally after construction succeeds or fails.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (native_text);
					__args [1] = new JValue (selectionStart);
					__args [2] = new JValue (selectionEnd);
					__args [3] = new JValue (compositionStart);
					__args [4] = new JValue (compositionEnd);
					// A managed subclass is built through the Java class registered for its own
					// type, located from GetType(), with the same signature. The cached
					// constructor ID belongs to ImeState only.
					if (GetType () != typeof (ImeState)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IIII)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// The handle is set before FinishCreateInstance runs the Java constructor,
						// so the managed peer is already bound while that constructor executes.
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IIII)V", __args);
						return;
					}

					// The constructor ID is looked up once and reused for later direct ImeState
					// constructions.
					if (id_ctor_Ljava_lang_String_IIII == IntPtr.Zero)
						id_ctor_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IIII)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IIII, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IIII, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection']/field[@name='INVALID_COMPOSITION']"
		[Register ("INVALID_COMPOSITION")]
		public const int InvalidComposition = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='ReplicaInputConnection']/field[@name='INVALID_SELECTION']"
		[Register ("INVALID_SELECTION")]
		public const int InvalidSelection = (int) -1;

		#pragma warning disable 0169
		private static Delegate cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		private static Delegate GetUpdateStateOnUiThread_Ljava_lang_String_IIIIZZHandler ()
		{
			// The delegate takes the JNIEnv and receiver pointers first, then the Java string as
			// an IntPtr, four ints and two booleans, in the order of the Java signature.
			if (cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ == null)
				cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool, bool>) n_UpdateStateOnUiThread_Ljava_lang_String_IIIIZZ);
			return cb_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		}

		static void n_UpdateStateOnUiThread_Ljava_lang_String_IIIIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int selectionStart, int selectionEnd, int compositionStart, int compositionEnd, bool singleLine, bool isNonImeChange)
		{
			global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ReplicaInputConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java text into a .NET string without releasing the caller's
			// reference.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStateOnUiThread (text, selectionStart, selectionEnd, compositionStart, compositionEnd, singleLine, isNonImeChange);
		}

		static IntPtr id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ;
		[Android.Runtime.RegisterAttribute ("updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V", "GetUpdateStateOnUiThread_Ljava_lang_String_IIIIZZHandler")]
		public virtual unsafe void UpdateStateOnUiThread (string text, int selectionStart, int selectionEnd, int compositionStart, int compositionEnd, bool singleLine, bool isNonImeChange)
		{
			if (id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ == IntPtr.Zero)
				id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ = JNIEnv.GetMethodID (class_ref, "updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V");
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Seven arguments in declaration order (string, four ints, two booleans), matching
				// the signature (Ljava/lang/String;IIIIZZ)V.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (selectionStart);
				__args [2] = new JValue (selectionEnd);
				__args [3] = new JValue (compositionStart);
				__args [4] = new JValue (compositionEnd);
				__args [5] = new JValue (singleLine);
				__args [6] = new JValue (isNonImeChange);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateStateOnUiThread_Ljava_lang_String_IIIIZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStateOnUiThread", "(Ljava/lang/String;IIIIZZ)V"), __args);
			} finally {
				// Drops only this method's local reference to the string, and does so even when
				// the call throws.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		#pragma warning restore 0169
	}
}
