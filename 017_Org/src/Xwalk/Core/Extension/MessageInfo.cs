/*
 * Exposes the Java class org/xwalk/core/extension/MessageInfo to C# as a peer object whose
 * constructors, properties and PostResult overloads forward to the Java instance through JNI.
 * Class and method IDs are looked up on first use and kept in static fields that every instance
 * shares. A call goes virtually when the object is exactly MessageInfo, and nonvirtually against
 * the Java class when the object is a managed subclass, so a subclass override that calls base
 * does not loop back into itself. The static n_ methods and their cached delegates carry calls the
 * other way, from Java into managed overrides, turning JNI handles into managed objects on the way
 * in and back into handles on the way out.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension {

	/// <summary>
	/// Binds this type to the existing Java class of the same name; DoNotGenerateAcw tells the
	/// build not to emit a Java callable wrapper for it, because the Java class itself is the peer.
	/// </summary>
	[Register ("org/xwalk/core/extension/MessageInfo", DoNotGenerateAcw=true)]
	public class MessageInfo : global::Java.Lang.Object {

		/// <summary>
		/// Cached class reference, zero until class_ref is first read; shared by all instances and
		/// by every method ID lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument does the lookup only while the cached handle is
				// zero and stores the result, so later reads reuse the same class reference.
				return JNIEnv.FindClass ("org/xwalk/core/extension/MessageInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors below compare GetType() against ThresholdType and, for subclasses, call
		/// the Java implementation on ThresholdClass directly; a subclass binding overrides both to
		/// point at its own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MessageInfo); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer decides whether this peer takes over that reference and releases it later.
		/// </summary>
		protected MessageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java constructor that takes another MessageInfo, filled on the
		/// first construction through this overload and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_extension_MessageInfo_;
		[Register (".ctor", "(Lorg/xwalk/core/extension/MessageInfo;)V", "")]
		public unsafe MessageInfo (MessageInfo info)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this peer is being
			// attached to it, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// JValue built from a Java object passes that object's JNI handle as the constructor
			// argument.
			__args [0] = new JValue (info);
			// A managed subclass must be created through its own Java counterpart, so the instance
			// is created from GetType() and the signature string rather than from the cached
			// MessageInfo constructor ID.
			if (GetType () != typeof (MessageInfo)) {
				// Creation is split in two: StartCreateInstance allocates the object and SetHandle
				// binds it to this peer before FinishCreateInstance runs the Java constructor, so
				// any calls back into managed code during construction already find this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/extension/MessageInfo;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/extension/MessageInfo;)V", __args);
				return;
			}

			// The constructor ID is looked up once per process; a race only repeats the same
			// lookup and stores the same value.
			if (id_ctor_Lorg_xwalk_core_extension_MessageInfo_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_extension_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/extension/MessageInfo;)V");
			// Exact MessageInfo path: the cached constructor ID on class_ref is used, and
			// TransferLocalRef hands the new local reference to SetHandle to manage.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_extension_MessageInfo_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_extension_MessageInfo_, __args);
		}

		static IntPtr id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB;
		[Register (".ctor", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V", "")]
		public unsafe MessageInfo (XWalkExternalExtension extension, int instanceId, byte[] message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies the managed bytes into a fresh Java byte array; the Java constructor
			// receives that copy, not the managed array itself.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				// The argument order must match the signature (XWalkExternalExtension, int,
				// byte[]): extension handle, then instanceId as a JNI int, then the Java array
				// handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (extension);
				__args [1] = new JValue (instanceId);
				__args [2] = new JValue (native_message);
				// Same subclass check as in the copy constructor; the return inside try still runs
				// the finally block, so the Java array is released on both paths.
				if (GetType () != typeof (MessageInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V", __args);
					return;
				}

				if (id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB == IntPtr.Zero)
					id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_IarrayB, __args);
			} finally {
				// Copies the Java array back into the managed one before releasing it, so writes
				// made by the Java constructor are visible to the caller; for example, if {1,2,3}
				// is passed and Java sets element 0 to 9, message ends up as {9,2,3}; a null
				// message skips both steps.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		static IntPtr id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_;
		[Register (".ctor", "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V", "")]
		public unsafe MessageInfo (XWalkExternalExtension extension, int instanceId, string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string is converted to a new Java string local reference, which the finally
			// block deletes whatever path the constructor takes.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (extension);
				__args [1] = new JValue (instanceId);
				__args [2] = new JValue (native_message);
				if (GetType () != typeof (MessageInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/extension/XWalkExternalExtension;ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_ILjava_lang_String_, __args);
			} finally {
				// Unlike the byte[] overload there is nothing to copy back, because Java strings
				// cannot be changed.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate that Java uses to reach a managed override of the Args getter, created on first
		/// request and kept for the process lifetime.
		/// </summary>
		static Delegate cb_getArgs;
		/// <summary>
		/// The Register attribute on the Args getter names this method, which the runtime calls to
		/// obtain the callback when a managed subclass overrides Args.
		/// </summary>
		static Delegate GetGetArgsHandler ()
		{
			if (cb_getArgs == null)
				cb_getArgs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArgs);
			return cb_getArgs;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this, reads its (possibly
		/// overridden) Args and returns it as a JNI handle.
		/// </summary>
		static IntPtr n_GetArgs (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this reference belongs to the JNI caller and must
			// not be released here.
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands back a new local reference, which becomes owned by the Java
			// caller once this callback returns.
			return JNIEnv.ToLocalJniHandle (__this.Args);
		}

		static Delegate cb_setArgs_Lorg_json_JSONArray_;
		static Delegate GetSetArgs_Lorg_json_JSONArray_Handler ()
		{
			if (cb_setArgs_Lorg_json_JSONArray_ == null)
				cb_setArgs_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetArgs_Lorg_json_JSONArray_);
			return cb_setArgs_Lorg_json_JSONArray_;
		}

		static void n_SetArgs_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is also owned by the Java caller, so the wrapper is obtained
			// with DoNotTransfer before the managed setter runs.
			global::Org.Json.JSONArray args = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.Args = args;
		}

		/// <summary>
		/// Method IDs for getArgs and setArgs, each looked up once on first use of the matching
		/// accessor.
		/// </summary>
		static IntPtr id_getArgs;
		static IntPtr id_setArgs_Lorg_json_JSONArray_;
		public virtual unsafe global::Org.Json.JSONArray Args {
			[Register ("getArgs", "()Lorg/json/JSONArray;", "GetGetArgsHandler")]
			get {
				if (id_getArgs == IntPtr.Zero)
					id_getArgs = JNIEnv.GetMethodID (class_ref, "getArgs", "()Lorg/json/JSONArray;");
				// When the object is exactly MessageInfo the call is virtual; for a subclass the
				// method ID is looked up on ThresholdClass each time and called nonvirtually, so
				// Java runs its own getArgs instead of dispatching back to the managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod (Handle, id_getArgs), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getArgs", "()Lorg/json/JSONArray;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setArgs", "(Lorg/json/JSONArray;)V", "GetSetArgs_Lorg_json_JSONArray_Handler")]
			set {
				if (id_setArgs_Lorg_json_JSONArray_ == IntPtr.Zero)
					id_setArgs_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "setArgs", "(Lorg/json/JSONArray;)V");
				// The JSONArray value is passed as its JNI handle; no copy is made and no local
				// reference is created, so no finally block is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setArgs_Lorg_json_JSONArray_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setArgs", "(Lorg/json/JSONArray;)V"), __args);
			}
		}

		/// <summary>
		/// BinaryArgs repeats the Args pattern for a java.nio.ByteBuffer: cached delegate and n_
		/// callbacks for Java-to-managed calls, and a property forwarding to getBinaryArgs and
		/// setBinaryArgs.
		/// </summary>
		static Delegate cb_getBinaryArgs;
		static Delegate GetGetBinaryArgsHandler ()
		{
			if (cb_getBinaryArgs == null)
				cb_getBinaryArgs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBinaryArgs);
			return cb_getBinaryArgs;
		}

		static IntPtr n_GetBinaryArgs (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BinaryArgs);
		}

		static Delegate cb_setBinaryArgs_Ljava_nio_ByteBuffer_;
		static Delegate GetSetBinaryArgs_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_setBinaryArgs_Ljava_nio_ByteBuffer_ == null)
				cb_setBinaryArgs_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBinaryArgs_Ljava_nio_ByteBuffer_);
			return cb_setBinaryArgs_Ljava_nio_ByteBuffer_;
		}

		static void n_SetBinaryArgs_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer arrives as a reference owned by the Java caller; only a managed
			// wrapper is made, and its contents are not copied.
			global::Java.Nio.ByteBuffer args = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.BinaryArgs = args;
		}

		static IntPtr id_getBinaryArgs;
		static IntPtr id_setBinaryArgs_Ljava_nio_ByteBuffer_;
		public virtual unsafe global::Java.Nio.ByteBuffer BinaryArgs {
			[Register ("getBinaryArgs", "()Ljava/nio/ByteBuffer;", "GetGetBinaryArgsHandler")]
			get {
				if (id_getBinaryArgs == IntPtr.Zero)
					id_getBinaryArgs = JNIEnv.GetMethodID (class_ref, "getBinaryArgs", "()Ljava/nio/ByteBuffer;");
				// Same virtual or nonvirtual choice as Args; the buffer comes back as a wrapped
				// Java object, not a managed byte array.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_getBinaryArgs), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBinaryArgs", "()Ljava/nio/ByteBuffer;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBinaryArgs", "(Ljava/nio/ByteBuffer;)V", "GetSetBinaryArgs_Ljava_nio_ByteBuffer_Handler")]
			set {
				if (id_setBinaryArgs_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
					id_setBinaryArgs_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "setBinaryArgs", "(Ljava/nio/ByteBuffer;)V");
				JValue* __args = stackalloc JValue [1];
				// The buffer is handed over by handle, so Java sees the same buffer object rather
				// than a copy.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setBinaryArgs_Ljava_nio_ByteBuffer_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBinaryArgs", "(Ljava/nio/ByteBuffer;)V"), __args);
			}
		}

		static Delegate cb_getCallbackId;
		static Delegate GetGetCallbackIdHandler ()
		{
			if (cb_getCallbackId == null)
				cb_getCallbackId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallbackId);
			return cb_getCallbackId;
		}

		static IntPtr n_GetCallbackId (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed string as a new Java string local reference, which the Java
			// caller receives as the getter's result.
			return JNIEnv.NewString (__this.CallbackId);
		}

		static Delegate cb_setCallbackId_Ljava_lang_String_;
		static Delegate GetSetCallbackId_Ljava_lang_String_Handler ()
		{
			if (cb_setCallbackId_Ljava_lang_String_ == null)
				cb_setCallbackId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallbackId_Ljava_lang_String_);
			return cb_setCallbackId_Ljava_lang_String_;
		}

		static void n_SetCallbackId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackId)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string to a managed string without taking ownership of
			// its reference.
			string callbackId = JNIEnv.GetString (native_callbackId, JniHandleOwnership.DoNotTransfer);
			__this.CallbackId = callbackId;
		}

		static IntPtr id_getCallbackId;
		static IntPtr id_setCallbackId_Ljava_lang_String_;
		public virtual unsafe string CallbackId {
			[Register ("getCallbackId", "()Ljava/lang/String;", "GetGetCallbackIdHandler")]
			get {
				if (id_getCallbackId == IntPtr.Zero)
					id_getCallbackId = JNIEnv.GetMethodID (class_ref, "getCallbackId", "()Ljava/lang/String;");
				// The getter returns a Java string reference; GetString converts it to a managed
				// string and, with TransferLocalRef, releases that reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCallbackId), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallbackId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCallbackId", "(Ljava/lang/String;)V", "GetSetCallbackId_Ljava_lang_String_Handler")]
			set {
				if (id_setCallbackId_Ljava_lang_String_ == IntPtr.Zero)
					id_setCallbackId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCallbackId", "(Ljava/lang/String;)V");
				// The setter creates a Java copy of the value, and the finally block deletes it
				// even after the early return inside try, so no local reference is left behind.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType) {
						JNIEnv.CallVoidMethod (Handle, id_setCallbackId_Ljava_lang_String_, __args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallbackId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCmd;
		static Delegate GetGetCmdHandler ()
		{
			if (cb_getCmd == null)
				cb_getCmd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCmd);
			return cb_getCmd;
		}

		static IntPtr n_GetCmd (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only a getter is bound for Cmd, so Java can read an overridden value through this
			// callback but there is no matching setter callback.
			return JNIEnv.NewString (__this.Cmd);
		}

		static IntPtr id_getCmd;
		/// <summary>
		/// Read-only from C#; the value is read from the Java object on every access and is not
		/// cached on the managed side.
		/// </summary>
		public virtual string Cmd {
			[Register ("getCmd", "()Ljava/lang/String;", "GetGetCmdHandler")]
			get {
				if (id_getCmd == IntPtr.Zero)
					id_getCmd = JNIEnv.GetMethodID (class_ref, "getCmd", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCmd), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCmd", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtension;
		static Delegate GetGetExtensionHandler ()
		{
			if (cb_getExtension == null)
				cb_getExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtension);
			return cb_getExtension;
		}

		static IntPtr n_GetExtension (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The extension wrapper is turned back into a new local reference for the Java caller,
			// as in n_GetArgs.
			return JNIEnv.ToLocalJniHandle (__this.Extension);
		}

		static IntPtr id_getExtension;
		/// <summary>
		/// Returns the XWalkExternalExtension stored in the Java object, for example the one given
		/// to the three-argument constructors, wrapped as a managed peer.
		/// </summary>
		public virtual XWalkExternalExtension Extension {
			[Register ("getExtension", "()Lorg/xwalk/core/extension/XWalkExternalExtension;", "GetGetExtensionHandler")]
			get {
				if (id_getExtension == IntPtr.Zero)
					id_getExtension = JNIEnv.GetMethodID (class_ref, "getExtension", "()Lorg/xwalk/core/extension/XWalkExternalExtension;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<XWalkExternalExtension> (JNIEnv.CallObjectMethod (Handle, id_getExtension), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<XWalkExternalExtension> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtension", "()Lorg/xwalk/core/extension/XWalkExternalExtension;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInstanceHelper;
		static Delegate GetGetInstanceHelperHandler ()
		{
			if (cb_getInstanceHelper == null)
				cb_getInstanceHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstanceHelper);
			return cb_getInstanceHelper;
		}

		static IntPtr n_GetInstanceHelper (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InstanceHelper);
		}

		static IntPtr id_getInstanceHelper;
		/// <summary>
		/// Read-only; the ExtensionInstanceHelper comes only from the Java object, through the same
		/// virtual or nonvirtual path as the other getters.
		/// </summary>
		public virtual ExtensionInstanceHelper InstanceHelper {
			[Register ("getInstanceHelper", "()Lorg/xwalk/core/extension/ExtensionInstanceHelper;", "GetGetInstanceHelperHandler")]
			get {
				if (id_getInstanceHelper == IntPtr.Zero)
					id_getInstanceHelper = JNIEnv.GetMethodID (class_ref, "getInstanceHelper", "()Lorg/xwalk/core/extension/ExtensionInstanceHelper;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<ExtensionInstanceHelper> (JNIEnv.CallObjectMethod (Handle, id_getInstanceHelper), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<ExtensionInstanceHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstanceHelper", "()Lorg/xwalk/core/extension/ExtensionInstanceHelper;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInstanceId;
		static Delegate GetGetInstanceIdHandler ()
		{
			if (cb_getInstanceId == null)
				cb_getInstanceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInstanceId);
			return cb_getInstanceId;
		}

		/// <summary>
		/// A primitive int crosses JNI by value, so nothing is converted and no reference needs
		/// releasing.
		/// </summary>
		static int n_GetInstanceId (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InstanceId;
		}

		static IntPtr id_getInstanceId;
		/// <summary>
		/// The int getter uses CallIntMethod and its nonvirtual form directly; no object wrapping
		/// or reference ownership is involved.
		/// </summary>
		public virtual int InstanceId {
			[Register ("getInstanceId", "()I", "GetGetInstanceIdHandler")]
			get {
				if (id_getInstanceId == IntPtr.Zero)
					id_getInstanceId = JNIEnv.GetMethodID (class_ref, "getInstanceId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInstanceId);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstanceId", "()I"));
			}
		}

		static Delegate cb_getJsName;
		static Delegate GetGetJsNameHandler ()
		{
			if (cb_getJsName == null)
				cb_getJsName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJsName);
			return cb_getJsName;
		}

		static IntPtr n_GetJsName (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as CallbackId: the managed JsName is returned to Java as a new string
			// local reference.
			return JNIEnv.NewString (__this.JsName);
		}

		static Delegate cb_setJsName_Ljava_lang_String_;
		static Delegate GetSetJsName_Ljava_lang_String_Handler ()
		{
			if (cb_setJsName_Ljava_lang_String_ == null)
				cb_setJsName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetJsName_Ljava_lang_String_);
			return cb_setJsName_Ljava_lang_String_;
		}

		static void n_SetJsName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_JsName)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string jsName = JNIEnv.GetString (native_JsName, JniHandleOwnership.DoNotTransfer);
			__this.JsName = jsName;
		}

		static IntPtr id_getJsName;
		static IntPtr id_setJsName_Ljava_lang_String_;
		/// <summary>
		/// JsName follows the CallbackId pattern: Java string getter plus setter whose temporary
		/// Java string is deleted in finally.
		/// </summary>
		public virtual unsafe string JsName {
			[Register ("getJsName", "()Ljava/lang/String;", "GetGetJsNameHandler")]
			get {
				if (id_getJsName == IntPtr.Zero)
					id_getJsName = JNIEnv.GetMethodID (class_ref, "getJsName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getJsName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJsName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setJsName", "(Ljava/lang/String;)V", "GetSetJsName_Ljava_lang_String_Handler")]
			set {
				if (id_setJsName_Ljava_lang_String_ == IntPtr.Zero)
					id_setJsName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setJsName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType) {
						JNIEnv.CallVoidMethod (Handle, id_setJsName_Ljava_lang_String_, __args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJsName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getObjectId;
		static Delegate GetGetObjectIdHandler ()
		{
			if (cb_getObjectId == null)
				cb_getObjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectId);
			return cb_getObjectId;
		}

		static IntPtr n_GetObjectId (IntPtr jnienv, IntPtr native__this)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ObjectId follows the same pattern once more, with its own cached delegates and
			// method IDs.
			return JNIEnv.NewString (__this.ObjectId);
		}

		static Delegate cb_setObjectId_Ljava_lang_String_;
		static Delegate GetSetObjectId_Ljava_lang_String_Handler ()
		{
			if (cb_setObjectId_Ljava_lang_String_ == null)
				cb_setObjectId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObjectId_Ljava_lang_String_);
			return cb_setObjectId_Ljava_lang_String_;
		}

		static void n_SetObjectId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			__this.ObjectId = objectId;
		}

		static IntPtr id_getObjectId;
		static IntPtr id_setObjectId_Ljava_lang_String_;
		public virtual unsafe string ObjectId {
			[Register ("getObjectId", "()Ljava/lang/String;", "GetGetObjectIdHandler")]
			get {
				if (id_getObjectId == IntPtr.Zero)
					id_getObjectId = JNIEnv.GetMethodID (class_ref, "getObjectId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getObjectId), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setObjectId", "(Ljava/lang/String;)V", "GetSetObjectId_Ljava_lang_String_Handler")]
			set {
				if (id_setObjectId_Ljava_lang_String_ == IntPtr.Zero)
					id_setObjectId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setObjectId", "(Ljava/lang/String;)V");
				// The temporary Java string for the new ObjectId is freed in finally whichever
				// branch is taken.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType) {
						JNIEnv.CallVoidMethod (Handle, id_setObjectId_Ljava_lang_String_, __args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setObjectId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_postResult_arrayB;
		static Delegate GetPostResult_arrayBHandler ()
		{
			if (cb_postResult_arrayB == null)
				cb_postResult_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostResult_arrayB);
			return cb_postResult_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for PostResult(byte[]): the Java array is copied into a managed
		/// array, handed to the managed override, then copied back so Java sees any changes.
		/// </summary>
		static void n_PostResult_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray creates a managed copy; changes made by the override reach the Java array
			// only through the CopyArray below.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PostResult (buffer);
			// For example, if Java passes {4,5} and the override writes 7 to element 1, the Java
			// array becomes {4,7}; a null array has nothing to copy.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		static IntPtr id_postResult_arrayB;
		[Register ("postResult", "([B)V", "GetPostResult_arrayBHandler")]
		public virtual unsafe void PostResult (byte[] buffer)
		{
			if (id_postResult_arrayB == IntPtr.Zero)
				id_postResult_arrayB = JNIEnv.GetMethodID (class_ref, "postResult", "([B)V");
			// The managed buffer is copied into a new Java byte array for the call; the Java
			// method works on that copy.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_buffer);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_postResult_arrayB, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postResult", "([B)V"), __args);
			} finally {
				// The Java array is copied back and then released so the caller's buffer matches
				// what Java left in it; when buffer is null neither step runs.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		static Delegate cb_postResult_Lorg_json_JSONArray_;
		static Delegate GetPostResult_Lorg_json_JSONArray_Handler ()
		{
			if (cb_postResult_Lorg_json_JSONArray_ == null)
				cb_postResult_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostResult_Lorg_json_JSONArray_);
			return cb_postResult_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// The JSONArray arrives as a caller-owned reference, is wrapped without taking ownership
		/// and is passed to the managed PostResult override.
		/// </summary>
		static void n_PostResult_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			MessageInfo __this = global::Java.Lang.Object.GetObject<MessageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray args = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.PostResult (args);
		}

		static IntPtr id_postResult_Lorg_json_JSONArray_;
		[Register ("postResult", "(Lorg/json/JSONArray;)V", "GetPostResult_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void PostResult (global::Org.Json.JSONArray args)
		{
			if (id_postResult_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_postResult_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "postResult", "(Lorg/json/JSONArray;)V");
			JValue* __args = stackalloc JValue [1];
			// The JSONArray goes across by handle, so unlike the byte[] overload there is no copy
			// in either direction and nothing to release afterwards.
			__args [0] = new JValue (args);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_postResult_Lorg_json_JSONArray_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postResult", "(Lorg/json/JSONArray;)V"), __args);
		}
	}
}
