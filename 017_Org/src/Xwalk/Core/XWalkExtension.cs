/*
 * Binds the Java class org/xwalk/core/XWalkExtension for managed code in both directions. Managed
 * calls such as BroadcastMessage, PostMessage and the instance callbacks turn their arguments into
 * JNI values, look up and cache the Java method ID, and call into Java. Java calls on a managed
 * subclass come in through the static n_ callbacks. The Get...Handler methods create each
 * callback's delegate once and cache it. Each callback finds the managed peer and invokes its
 * override. Each outgoing wrapper makes a virtual call when the runtime type equals ThresholdType
 * and a nonvirtual call on ThresholdClass otherwise. Local references made for arguments are
 * deleted in finally blocks, and non-null array arguments are copied back after the call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Xwalk.Core {
	/// <summary>
	/// The Register attribute ties this type to the Java class name. DoNotGenerateAcw keeps the
	/// build from generating a Java callable wrapper for this binding type itself.
	/// </summary>
	[Register ("org/xwalk/core/XWalkExtension", DoNotGenerateAcw=true)]
	public abstract class XWalkExtension : Java.Lang.Object {
		/// <summary>
		/// Set by class_ref through JNIEnv.FindClass on first use and passed back on later calls,
		/// so the class lookup is not repeated.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method IDs are cached in these static fields the first time each member is used;
		/// IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		/// <summary>
		/// The delegates built by the Get...Handler methods are stored in static fields, so one
		/// instance per callback is created and stays reachable.
		/// </summary>
		static Delegate cb_getBridge;
		static IntPtr id_getBridge;
		static Delegate cb_broadcastMessage_Ljava_lang_String_;
		static IntPtr id_broadcastMessage_Ljava_lang_String_;
		static Delegate cb_onBinaryMessage_IarrayB;
		static IntPtr id_onBinaryMessage_IarrayB;
		static Delegate cb_onInstanceCreated_I;
		static IntPtr id_onInstanceCreated_I;
		static Delegate cb_onInstanceDestroyed_I;
		static IntPtr id_onInstanceDestroyed_I;
		/// <summary>
		/// onMessage and onSyncMessage have only callback delegates here. Because both are abstract
		/// in this class, their method IDs live in XWalkExtensionInvoker, which makes the outgoing
		/// calls.
		/// </summary>
		static Delegate cb_onMessage_ILjava_lang_String_;
		static Delegate cb_onSyncMessage_ILjava_lang_String_;
		static Delegate cb_postBinaryMessage_IarrayB;
		static IntPtr id_postBinaryMessage_IarrayB;
		static Delegate cb_postMessage_ILjava_lang_String_;
		static IntPtr id_postMessage_ILjava_lang_String_;

		/// <summary>
		/// Subclasses must implement this. When Java calls onMessage on a managed subclass,
		/// n_OnMessage_ILjava_lang_String_ converts the string and calls the override. The third
		/// Register argument names the connector method that supplies that callback.
		/// </summary>
		[Register ("onMessage", "(ILjava/lang/String;)V", "GetOnMessage_ILjava_lang_String_Handler")]
		public abstract void OnMessage(int p0, string p1);

		/// <summary>
		/// Dispatched like OnMessage, but the returned string is turned into a new Java string and
		/// handed back to the Java caller as the call's result.
		/// </summary>
		[Register ("onSyncMessage", "(ILjava/lang/String;)Ljava/lang/String;", "GetOnSyncMessage_ILjava_lang_String_Handler")]
		public abstract string OnSyncMessage(int p0, string p1);

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkExtension", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides how the wrappers below call Java. When the
		/// runtime type is exactly ThresholdType they make a normal virtual JNI call. Otherwise
		/// they make a nonvirtual call on this class, so a managed subclass calling base reaches
		/// the Java implementation instead of dispatching back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (XWalkExtension); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// ownership of javaReference. XWalkExtensionInvoker uses this constructor.
		/// </summary>
		protected XWalkExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe XWalkExtension (string name, string jsApi) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists and is attached to this
			// wrapper, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block frees them whether
			// or not construction succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_jsApi = JNIEnv.NewString (jsApi);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_jsApi);
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type with the same constructor signature, so Java calls on it reach the
				// managed overrides. The cached method ID below is used only when the type is
				// XWalkExtension itself.
				if (GetType () != typeof (XWalkExtension)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object, and SetHandle binds the reference
					// to this wrapper before FinishCreateInstance runs the Java constructor on it.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor method ID is looked up once and reused by later instances.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Deleting these local references does not free the strings that the Java object
				// may have stored.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_jsApi);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe XWalkExtension (string name, string jsApi, string[] entryPoints) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_jsApi = JNIEnv.NewString (jsApi);
			// The managed array is turned into a Java String[] local reference.
			IntPtr native_entryPoints = JNIEnv.NewArray (entryPoints);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_jsApi);
				__args [2] = new JValue (native_entryPoints);
				if (GetType () != typeof (XWalkExtension)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_jsApi);
				// The Java array is copied back into entryPoints before its local reference is
				// deleted, so element changes Java made during construction show up in the
				// caller's array. A null entryPoints skips both steps.
				if (entryPoints != null) {
					JNIEnv.CopyArray (native_entryPoints, entryPoints);
					JNIEnv.DeleteLocalRef (native_entryPoints);
				}
			}
		}

		/// <summary>
		/// Supplies the delegate that Java uses for getBridge on managed subclasses. It is created
		/// on the first request and reused afterwards.
		/// </summary>
		static Delegate GetGetBridgeHandler ()
		{
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller; GetObject
			// only finds the managed peer for it.
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned as a new local reference, which the JNI caller
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Bridge);
		}

		protected virtual Java.Lang.Object Bridge {
			[Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
			get {
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");

				// TransferLocalRef hands the reference returned by CallObjectMethod to the
				// resulting wrapper, so no extra local reference is left behind.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetBroadcastMessage_Ljava_lang_String_Handler ()
		{
			if (cb_broadcastMessage_Ljava_lang_String_ == null)
				cb_broadcastMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BroadcastMessage_Ljava_lang_String_);
			return cb_broadcastMessage_Ljava_lang_String_;
		}

		static void n_BroadcastMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string stays owned by the caller and is only read into a managed string
			// before the virtual call.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastMessage (message);
		}

		[Register ("broadcastMessage", "(Ljava/lang/String;)V", "GetBroadcastMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void BroadcastMessage (string message)
		{
			if (id_broadcastMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_broadcastMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "broadcastMessage", "(Ljava/lang/String;)V");
			// The local reference is freed in the finally block, even when the Java call throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_broadcastMessage_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "broadcastMessage", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate GetOnBinaryMessage_IarrayBHandler ()
		{
			if (cb_onBinaryMessage_IarrayB == null)
				cb_onBinaryMessage_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnBinaryMessage_IarrayB);
			return cb_onBinaryMessage_IarrayB;
		}

		static void n_OnBinaryMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int instanceID, IntPtr native_message)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a managed array and the override runs. The
			// managed contents are then copied back into the Java array, so changes made by the
			// override reach the Java caller. A null array skips the copy-back.
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBinaryMessage (instanceID, message);
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
		}

		[Register ("onBinaryMessage", "(I[B)V", "GetOnBinaryMessage_IarrayBHandler")]
		public virtual unsafe void OnBinaryMessage (int instanceID, byte[] message)
		{
			if (id_onBinaryMessage_IarrayB == IntPtr.Zero)
				id_onBinaryMessage_IarrayB = JNIEnv.GetMethodID (class_ref, "onBinaryMessage", "(I[B)V");
			// NewArray copies the managed bytes into a new Java array for the call.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (instanceID);
				__args [1] = new JValue (native_message);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onBinaryMessage_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBinaryMessage", "(I[B)V"), __args);
			} finally {
				// After the call the Java array is copied back into message, so changes made on
				// the Java side appear here, and then its local reference is freed. With a null
				// message neither step runs.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		static Delegate GetOnInstanceCreated_IHandler ()
		{
			if (cb_onInstanceCreated_I == null)
				cb_onInstanceCreated_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnInstanceCreated_I);
			return cb_onInstanceCreated_I;
		}

		static void n_OnInstanceCreated_I (IntPtr jnienv, IntPtr native__this, int instanceID)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInstanceCreated (instanceID);
		}

		[Register ("onInstanceCreated", "(I)V", "GetOnInstanceCreated_IHandler")]
		public virtual unsafe void OnInstanceCreated (int instanceID)
		{
			if (id_onInstanceCreated_I == IntPtr.Zero)
				id_onInstanceCreated_I = JNIEnv.GetMethodID (class_ref, "onInstanceCreated", "(I)V");
			// Only an int is passed, so no local references are created and no try/finally is
			// needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (instanceID);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onInstanceCreated_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInstanceCreated", "(I)V"), __args);
		}

		static Delegate GetOnInstanceDestroyed_IHandler ()
		{
			if (cb_onInstanceDestroyed_I == null)
				cb_onInstanceDestroyed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnInstanceDestroyed_I);
			return cb_onInstanceDestroyed_I;
		}

		static void n_OnInstanceDestroyed_I (IntPtr jnienv, IntPtr native__this, int instanceID)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInstanceDestroyed (instanceID);
		}

		[Register ("onInstanceDestroyed", "(I)V", "GetOnInstanceDestroyed_IHandler")]
		public virtual unsafe void OnInstanceDestroyed (int instanceID)
		{
			if (id_onInstanceDestroyed_I == IntPtr.Zero)
				id_onInstanceDestroyed_I = JNIEnv.GetMethodID (class_ref, "onInstanceDestroyed", "(I)V");
			// Same shape as OnInstanceCreated: one int argument and no references to free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (instanceID);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onInstanceDestroyed_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInstanceDestroyed", "(I)V"), __args);
		}

		static Delegate GetOnMessage_ILjava_lang_String_Handler ()
		{
			if (cb_onMessage_ILjava_lang_String_ == null)
				cb_onMessage_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnMessage_ILjava_lang_String_);
			return cb_onMessage_ILjava_lang_String_;
		}

		static void n_OnMessage_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0, p1);
		}

		static Delegate GetOnSyncMessage_ILjava_lang_String_Handler ()
		{
			if (cb_onSyncMessage_ILjava_lang_String_ == null)
				cb_onSyncMessage_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSyncMessage_ILjava_lang_String_);
			return cb_onSyncMessage_ILjava_lang_String_;
		}

		static IntPtr n_OnSyncMessage_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's string becomes a new local reference that is returned to Java as the
			// JNI result.
			return JNIEnv.NewString (__this.OnSyncMessage (p0, p1));
		}

		static Delegate GetPostBinaryMessage_IarrayBHandler ()
		{
			if (cb_postBinaryMessage_IarrayB == null)
				cb_postBinaryMessage_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_PostBinaryMessage_IarrayB);
			return cb_postBinaryMessage_IarrayB;
		}

		static void n_PostBinaryMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int instanceID, IntPtr native_message)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Works like n_OnBinaryMessage_IarrayB: the array is copied in, the virtual method is
			// called, and the contents are copied back when the array is not null.
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PostBinaryMessage (instanceID, message);
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
		}

		[Register ("postBinaryMessage", "(I[B)V", "GetPostBinaryMessage_IarrayBHandler")]
		public virtual unsafe void PostBinaryMessage (int instanceID, byte[] message)
		{
			if (id_postBinaryMessage_IarrayB == IntPtr.Zero)
				id_postBinaryMessage_IarrayB = JNIEnv.GetMethodID (class_ref, "postBinaryMessage", "(I[B)V");
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (instanceID);
				__args [1] = new JValue (native_message);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_postBinaryMessage_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postBinaryMessage", "(I[B)V"), __args);
			} finally {
				// As in OnBinaryMessage, the Java array's contents are copied back into message
				// before the reference is freed.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		static Delegate GetPostMessage_ILjava_lang_String_Handler ()
		{
			if (cb_postMessage_ILjava_lang_String_ == null)
				cb_postMessage_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_PostMessage_ILjava_lang_String_);
			return cb_postMessage_ILjava_lang_String_;
		}

		static void n_PostMessage_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int instanceID, IntPtr native_message)
		{
			XWalkExtension __this = Java.Lang.Object.GetObject<XWalkExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass override of PostMessage runs here.
			__this.PostMessage (instanceID, message);
		}

		[Register ("postMessage", "(ILjava/lang/String;)V", "GetPostMessage_ILjava_lang_String_Handler")]
		public virtual unsafe void PostMessage (int instanceID, string message)
		{
			if (id_postMessage_ILjava_lang_String_ == IntPtr.Zero)
				id_postMessage_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postMessage", "(ILjava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (instanceID);
				__args [1] = new JValue (native_message);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_postMessage_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postMessage", "(ILjava/lang/String;)V"), __args);
			} finally {
				// Freed whether or not the Java call succeeds.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
