/*
 * Exposes a Java extension-instance class to C# through JNI, so managed code can create it, read
 * its extension and numeric id, manage named binding objects and pass string or byte-array
 * messages. Each public member looks up and caches a Java method ID, converts its arguments into
 * JNI values, calls into Java and wraps the result as a managed object. Each n_ method runs the
 * other way: Java calls it for an instance whose Java methods dispatch into managed code, and it
 * forwards the call to the matching public virtual member. ThresholdType and ThresholdClass decide
 * whether a call goes out as a normal virtual call or as a non-virtual call to this Java class's
 * own code.
 */
using System;

using Android.Runtime;

namespace Org.Xwalk.Core.Extension {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']"
	[global::Android.Runtime.Register ("org/xwalk/core/extension/ExtensionInstanceHelper", DoNotGenerateAcw=true)]
	public class ExtensionInstanceHelper : global::Java.Lang.Object {
		/// <summary>
		/// Cached reference to the Java class, filled on first use by class_ref and shared by every
		/// instance and method lookup below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass only resolves the class when java_class_handle is still zero and
		/// otherwise returns the stored value, so repeated reads are cheap.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/ExtensionInstanceHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the non-virtual call branches as the Java class whose implementation is invoked
		/// directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value: equal means a plain
		/// ExtensionInstanceHelper and a virtual call, while a managed subclass gets a non-virtual
		/// call instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ExtensionInstanceHelper); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected ExtensionInstanceHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once on the first direct construction and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/constructor[@name='ExtensionInstanceHelper' and count(parameter)=2 and parameter[1][@type='org.xwalk.core.extension.XWalkExternalExtension'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I)V", "")]
		public unsafe ExtensionInstanceHelper (global::Org.Xwalk.Core.Extension.XWalkExternalExtension extension, int id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already bound to a Java instance, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Both constructor arguments go to Java as a two-slot JValue array on the stack; the
			// extension is passed by its Java handle and id as a plain int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (extension);
			__args [1] = new JValue (id);
			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, found by GetType() and the constructor signature, so the overrides on the Java
			// side route back into this managed object.
			if (GetType () != typeof (ExtensionInstanceHelper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/extension/XWalkExternalExtension;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/extension/XWalkExternalExtension;I)V", __args);
				return;
			}

			if (id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_I == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/extension/XWalkExternalExtension;I)V");
			// Allocation and construction are split: StartCreateInstance yields the local
			// reference, SetHandle binds it to this wrapper and takes ownership, and only then
			// does FinishCreateInstance run the Java constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_extension_XWalkExternalExtension_I, __args);
		}

		/// <summary>
		/// Cached delegate for n_GetExtension, created at most once by GetGetExtensionHandler.
		/// </summary>
		static Delegate cb_getExtension;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Extension getter; builds the JNI-callable
		/// delegate lazily and returns the same one on every later call.
		/// </summary>
		static Delegate GetGetExtensionHandler ()
		{
			if (cb_getExtension == null)
				cb_getExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtension);
			return cb_getExtension;
		}

		/// <summary>
		/// Entry point from Java when getExtension is dispatched to managed code; it finds the
		/// managed wrapper for native__this and returns its Extension.
		/// </summary>
		static IntPtr n_GetExtension (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller and must not be
			// released by the wrapper.
			global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a fresh local JNI reference that the Java caller
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.Extension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getExtension, cached after the first lookup.
		/// </summary>
		static IntPtr id_getExtension;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/method[@name='getExtension' and count(parameter)=0]"
		public virtual unsafe global::Org.Xwalk.Core.Extension.XWalkExternalExtension Extension {
			[Register ("getExtension", "()Lorg/xwalk/core/extension/XWalkExternalExtension;", "GetGetExtensionHandler")]
			get {
				if (id_getExtension == IntPtr.Zero)
					id_getExtension = JNIEnv.GetMethodID (class_ref, "getExtension", "()Lorg/xwalk/core/extension/XWalkExternalExtension;");
				// A virtual call on a subclass would dispatch back into its managed override and
				// call itself again, so subclasses call this class's Java implementation
				// non-virtually, with a fresh method lookup on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (JNIEnv.CallObjectMethod  (Handle, id_getExtension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtension", "()Lorg/xwalk/core/extension/XWalkExternalExtension;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetId, created once in GetGetIdHandler.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Called from Java for getId; it reads Id from the managed wrapper and returns the int
		/// unchanged.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getId, cached after the first read.
		/// </summary>
		static IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				// The int comes back directly from JNI, so no wrapping or reference handling is
				// needed.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()I"));
			}
		}

		static Delegate cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that Java uses to reach n_AddBindingObject for
		/// managed overrides.
		/// </summary>
		static Delegate GetAddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_Handler ()
		{
			if (cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ == null)
				cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_);
			return cb_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_;
		}

		/// <summary>
		/// Converts the Java string and binding object to managed values without taking their
		/// references, calls AddBindingObject and returns its bool to Java.
		/// </summary>
		static bool n_AddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId, IntPtr native_obj)
		{
			global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.Extension.BindingObject obj = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddBindingObject (objectId, obj);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addBindingObject, cached after the first call.
		/// </summary>
		static IntPtr id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/method[@name='addBindingObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.xwalk.core.extension.BindingObject']]"
		[Register ("addBindingObject", "(Ljava/lang/String;Lorg/xwalk/core/extension/BindingObject;)Z", "GetAddBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_Handler")]
		public virtual unsafe bool AddBindingObject (string objectId, global::Org.Xwalk.Core.Extension.BindingObject obj)
		{
			if (id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ == IntPtr.Zero)
				id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_ = JNIEnv.GetMethodID (class_ref, "addBindingObject", "(Ljava/lang/String;Lorg/xwalk/core/extension/BindingObject;)Z");
			// objectId is copied into a new Java string held as a local reference; the finally
			// block deletes it whichever way the call ends.
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_objectId);
				__args [1] = new JValue (obj);
				bool __ret;
				// Same dispatch rule as Extension: virtual for the exact type, non-virtual on
				// ThresholdClass for subclasses so an override calling the base does not loop.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_addBindingObject_Ljava_lang_String_Lorg_xwalk_core_extension_BindingObject_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBindingObject", "(Ljava/lang/String;Lorg/xwalk/core/extension/BindingObject;)Z"), __args);
				return __ret;
			} finally {
				// Releases the temporary Java string so local references do not pile up across
				// repeated calls.
				JNIEnv.DeleteLocalRef (native_objectId);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetBindingObject, created on first request by the handler below.
		/// </summary>
		static Delegate cb_getBindingObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBindingObject_Ljava_lang_String_Handler ()
		{
			if (cb_getBindingObject_Ljava_lang_String_ == null)
				cb_getBindingObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBindingObject_Ljava_lang_String_);
			return cb_getBindingObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getBindingObject: converts the id to a managed string, calls
		/// GetBindingObject and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_GetBindingObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId)
		{
			global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBindingObject (objectId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBindingObject, cached on first use.
		/// </summary>
		static IntPtr id_getBindingObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/method[@name='getBindingObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;", "GetGetBindingObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Xwalk.Core.Extension.BindingObject GetBindingObject (string objectId)
		{
			if (id_getBindingObject_Ljava_lang_String_ == IntPtr.Zero)
				id_getBindingObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;");
			// The result is wrapped with TransferLocalRef, so the wrapper takes over the local
			// reference JNI returned.
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_objectId);
				global::Org.Xwalk.Core.Extension.BindingObject __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallObjectMethod  (Handle, id_getBindingObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_objectId);
			}
		}

		/// <summary>
		/// Cached delegate for the byte-array overload of handleMessage.
		/// </summary>
		static Delegate cb_handleMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetHandleMessage_arrayBHandler ()
		{
			if (cb_handleMessage_arrayB == null)
				cb_handleMessage_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleMessage_arrayB);
			return cb_handleMessage_arrayB;
		}

		/// <summary>
		/// Java-side entry for handleMessage(byte[]): the Java array is copied into a managed byte
		/// array before the managed HandleMessage runs.
		/// </summary>
		static IntPtr n_HandleMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.HandleMessage (message));
			// Copying the managed array back into the Java array makes any change the managed
			// override made to the bytes visible to the Java caller; a null message skips the
			// copy.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the byte-array handleMessage overload, kept separate from the string
		/// overload because the signatures differ.
		/// </summary>
		static IntPtr id_handleMessage_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("handleMessage", "([B)Ljava/lang/Object;", "GetHandleMessage_arrayBHandler")]
		public virtual unsafe global::Java.Lang.Object HandleMessage (byte[] message)
		{
			if (id_handleMessage_arrayB == IntPtr.Zero)
				id_handleMessage_arrayB = JNIEnv.GetMethodID (class_ref, "handleMessage", "([B)Ljava/lang/Object;");
			// NewArray copies the managed bytes into a new Java byte array that the Java method
			// receives in place of the original.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_handleMessage_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "([B)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// After the call, the Java array's contents are copied back into message so the
				// caller sees changes the Java code made, for example a byte set to 7 in Java
				// reads as 7 here; this copy and the reference release happen only for a non-null
				// message.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the string overload of handleMessage, built once by the handler
		/// below.
		/// </summary>
		static Delegate cb_handleMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleMessage_Ljava_lang_String_Handler ()
		{
			if (cb_handleMessage_Ljava_lang_String_ == null)
				cb_handleMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleMessage_Ljava_lang_String_);
			return cb_handleMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for handleMessage(String): converts the message to a managed string and
		/// returns the managed result as a local reference.
		/// </summary>
		static IntPtr n_HandleMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HandleMessage (message));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for handleMessage with a string argument, cached after the first call.
		/// </summary>
		static IntPtr id_handleMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleMessage", "(Ljava/lang/String;)Ljava/lang/Object;", "GetHandleMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object HandleMessage (string message)
		{
			if (id_handleMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_handleMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Ljava/lang/String;)Ljava/lang/Object;");
			// Strings are immutable, so unlike the byte-array overload nothing is copied back; the
			// temporary Java string is only deleted in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_handleMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(Ljava/lang/String;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for n_RemoveBindingObject, created on first request.
		/// </summary>
		static Delegate cb_removeBindingObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveBindingObject_Ljava_lang_String_Handler ()
		{
			if (cb_removeBindingObject_Ljava_lang_String_ == null)
				cb_removeBindingObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveBindingObject_Ljava_lang_String_);
			return cb_removeBindingObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for removeBindingObject: reads the id as a managed string, calls
		/// RemoveBindingObject and hands the returned binding object to Java as a local reference.
		/// </summary>
		static IntPtr n_RemoveBindingObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId)
		{
			global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveBindingObject (objectId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeBindingObject, cached after the first lookup.
		/// </summary>
		static IntPtr id_removeBindingObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='ExtensionInstanceHelper']/method[@name='removeBindingObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;", "GetRemoveBindingObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Xwalk.Core.Extension.BindingObject RemoveBindingObject (string objectId)
		{
			if (id_removeBindingObject_Ljava_lang_String_ == IntPtr.Zero)
				id_removeBindingObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;");
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_objectId);
				global::Org.Xwalk.Core.Extension.BindingObject __ret;
				// The object Java returns is wrapped and owned by the managed result; the objectId
				// string is released in finally.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallObjectMethod  (Handle, id_removeBindingObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.BindingObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeBindingObject", "(Ljava/lang/String;)Lorg/xwalk/core/extension/BindingObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_objectId);
			}
		}

	}
}
