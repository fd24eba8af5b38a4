/*
 * Wraps a Java MessageHandler so managed code can create one, optionally from another handler,
 * pass it a MessageInfo through HandleMessage, and add named objects through the two Register
 * overloads. Both constructors create the Java object in two steps and bind its handle to the new
 * managed instance. The methods pass their arguments as JValue arrays and create and release local
 * string references around each call. As in the other wrappers, each virtual member has a cached
 * connector delegate and an n_ callback so Java can reach managed overrides, and ThresholdType
 * chooses virtual or direct Java dispatch.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='MessageHandler']"
	[global::Android.Runtime.Register("org/xwalk/core/extension/MessageHandler", DoNotGenerateAcw=true)]
	public partial class MessageHandler : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='MessageHandler']/class[@name='Handler']"
		[global::Android.Runtime.Register ("org/xwalk/core/extension/MessageHandler$Handler", DoNotGenerateAcw=true)]
		public partial class Handler : global::Java.Lang.Object
		{
			/// <summary>
			/// The nested Handler only binds the Java class MessageHandler$Handler. It has its own
			/// cached class handle, separate from the outer class's handle, and no members beyond
			/// its wrapping constructor.
			/// </summary>
			static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/xwalk/core/extension/MessageHandler$Handler", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Handler); }
			}

			protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr java_class_handle;
		}

		/// <summary>
		/// Used to wrap an existing Java MessageHandler; transfer states whether this wrapper takes
		/// over javaReference.
		/// </summary>
		protected MessageHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='MessageHandler']/constructor[@name='MessageHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MessageHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so Handle is nonzero here only when this
			// managed object is being attached to a Java object that already exists. In that case
			// no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from GetType(), meaning the
			// subclass's own Java class, so that Java-side calls reach the subclass's overrides.
			if (GetType () != typeof (MessageHandler)) {
				// TransferLocalRef lets SetHandle take over the local reference produced by
				// StartCreateInstance. FinishCreateInstance then completes construction with the
				// same "()V" signature.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For a plain MessageHandler, the JNI constructor "<init>" with no arguments is
			// resolved once and reused for every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lorg_xwalk_core_extension_MessageHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='MessageHandler']/constructor[@name='MessageHandler' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.MessageHandler']]"
		[Register (".ctor", "(Lorg/xwalk/core/extension/MessageHandler;)V", "")]
		public unsafe MessageHandler (global::Org.Xwalk.Core.Extension.MessageHandler sourceHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already bound handle means the Java
			// object exists, so nothing else is done.
			if (Handle != IntPtr.Zero)
				return;

			// The argument is packed once, before the branch, so both creation paths pass the same
			// sourceHandler to the Java constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sourceHandler);
			// A managed subclass is created as an instance of its own Java class, using the
			// one-argument constructor signature.
			if (GetType () != typeof (MessageHandler)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/extension/MessageHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/extension/MessageHandler;)V", __args);
				return;
			}

			// A plain MessageHandler resolves and caches the ID of the one-argument Java
			// constructor, separate from the parameterless constructor's ID.
			if (id_ctor_Lorg_xwalk_core_extension_MessageHandler_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_extension_MessageHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/extension/MessageHandler;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_extension_MessageHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_extension_MessageHandler_, __args);
		}

		static IntPtr id_handleMessage_Lorg_xwalk_core_extension_MessageInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='MessageHandler']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.extension.MessageInfo']]"
		[Register ("handleMessage", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;", "GetHandleMessage_Lorg_xwalk_core_extension_MessageInfo_Handler")]
		public virtual unsafe global::Java.Lang.Object HandleMessage (global::Org.Xwalk.Core.Extension.MessageInfo info)
		{
			if (id_handleMessage_Lorg_xwalk_core_extension_MessageInfo_ == IntPtr.Zero)
				id_handleMessage_Lorg_xwalk_core_extension_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info);
			// For a plain MessageHandler the call dispatches virtually. For a subclass it goes
			// straight to the Java handleMessage, so an override calling base.HandleMessage does
			// not recurse. The result is wrapped as a general Java.Lang.Object that owns the
			// returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod(Handle, id_handleMessage_Lorg_xwalk_core_extension_MessageInfo_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(Lorg/xwalk/core/extension/MessageInfo;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_handleMessage_Lorg_xwalk_core_extension_MessageInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_HandleMessage on first request and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetHandleMessage_Lorg_xwalk_core_extension_MessageInfo_Handler ()
		{
			if (cb_handleMessage_Lorg_xwalk_core_extension_MessageInfo_ == null)
				cb_handleMessage_Lorg_xwalk_core_extension_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleMessage_Lorg_xwalk_core_extension_MessageInfo_);
			return cb_handleMessage_Lorg_xwalk_core_extension_MessageInfo_;
		}

		static IntPtr n_HandleMessage_Lorg_xwalk_core_extension_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Org.Xwalk.Core.Extension.MessageHandler __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming MessageInfo without taking ownership, since the Java caller still
			// owns that reference.
			global::Org.Xwalk.Core.Extension.MessageInfo info = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The override's result is turned back into a local reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.HandleMessage (info));
		}
#pragma warning restore 0169

		static IntPtr id_register_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='MessageHandler']/method[@name='register' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("register", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetRegister_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Register (string jsName, global::Java.Lang.Object obj)
		{
			if (id_register_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_register_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// jsName is converted to a Java string local reference.
			IntPtr native_jsName = JNIEnv.NewString (jsName);
			try {
				// The two slots must follow the JNI signature order: String first, then Object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_jsName);
				__args [1] = new JValue (obj);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_register_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "register", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				// Runs whether or not the Java call throws, so the temporary string reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_jsName);
			}
		}

		static Delegate cb_register_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_register_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_lang_String_Ljava_lang_Object_);
			return cb_register_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_Register_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsName, IntPtr native_obj)
		{
			global::Org.Xwalk.Core.Extension.MessageHandler __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied out of Java without releasing the caller's reference, then
			// forwarded together with the wrapped object to the possibly overridden Register.
			string jsName = JNIEnv.GetString (native_jsName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			__this.Register (jsName, obj);
		}
#pragma warning restore 0169

		static IntPtr id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='MessageHandler']/method[@name='register' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Register (string jsName, string javaName, global::Java.Lang.Object obj)
		{
			if (id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V");
			// One local string reference is created per string argument, and both are released in
			// the finally block.
			IntPtr native_jsName = JNIEnv.NewString (jsName);
			IntPtr native_javaName = JNIEnv.NewString (javaName);
			try {
				// Three slots in the order the signature "(String, String, Object)" requires:
				// jsName, then javaName, then obj.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_jsName);
				__args [1] = new JValue (native_javaName);
				__args [2] = new JValue (obj);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsName);
				JNIEnv.DeleteLocalRef (native_javaName);
			}
		}

		static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsName, IntPtr native_javaName, IntPtr native_obj)
		{
			global::Org.Xwalk.Core.Extension.MessageHandler __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string jsName = JNIEnv.GetString (native_jsName, JniHandleOwnership.DoNotTransfer);
			string javaName = JNIEnv.GetString (native_javaName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			// Both strings and the object arrive as caller-owned references; they are converted
			// and forwarded to the three-argument Register, which a managed subclass may override.
			__this.Register (jsName, javaName, obj);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java MessageHandler class on first access; later accesses reuse the handle
		/// kept in java_class_handle.
		/// </summary>
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/MessageHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in HandleMessage and both Register overloads to tell a plain
		/// instance from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MessageHandler); }
		}

		static IntPtr java_class_handle;
	}
}
