/*
 * Exposes a Java JsContextInfo object to managed code through JNI. Each getter and each
 * PostMessage overload looks up its Java method ID once, keeps it in a static field, then calls
 * the Java method on the wrapped Handle and turns the result into a managed string or wrapper.
 * Every member also has a static connector that builds and keeps a delegate to an n_ callback;
 * Java calls that callback when a managed subclass overrides the member, and it forwards to the
 * virtual member. class_ref, ThresholdClass and ThresholdType together decide whether a call
 * dispatches virtually or goes straight to the Java implementation.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']"
	[global::Android.Runtime.Register("org/xwalk/core/extension/JsContextInfo", DoNotGenerateAcw=true)]
	public partial class JsContextInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Method ID of getConstructorName, zero until the getter first runs. All instances share
		/// it because a method ID belongs to the Java class, not to one object.
		/// </summary>
		static IntPtr id_getConstructorName;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']/method[@name='getConstructorName' and count(parameter)=0]"
		public virtual unsafe string ConstructorName {
			[Register ("getConstructorName", "()Ljava/lang/String;", "GetGetConstructorNameHandler")]
			get {
				// A zero ID means this is the first access in the process, so the ID is resolved
				// against class_ref and kept for later calls.
				if (id_getConstructorName == IntPtr.Zero)
					id_getConstructorName = JNIEnv.GetMethodID (class_ref, "getConstructorName", "()Ljava/lang/String;");
				// When the runtime type is exactly JsContextInfo, a normal virtual call is made.
				// For a managed subclass, for example one whose ConstructorName override calls
				// base.ConstructorName, the call is made nonvirtually against the Java class. The
				// Java implementation then runs, and the call does not dispatch back into the
				// override through n_GetConstructorName and recurse. On this path the method ID is
				// resolved against ThresholdClass at each call, not taken from the static field.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getConstructorName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConstructorName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keeps the callback delegate after its first creation, so it is built only once and stays
		/// referenced while Java may still call it.
		/// </summary>
		static Delegate cb_getConstructorName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this connector. It creates the delegate over
		/// n_GetConstructorName on the first request and returns the same delegate on every later
		/// request.
		/// </summary>
		static Delegate GetGetConstructorNameHandler ()
		{
			if (cb_getConstructorName == null)
				cb_getConstructorName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConstructorName);
			return cb_getConstructorName;
		}

		static IntPtr n_GetConstructorName (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes raw pointers. DoNotTransfer is used because the reference to the Java
			// object stays owned by the Java caller, and the wrapper must not release it.
			global::Org.Xwalk.Core.Extension.JsContextInfo __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property, which may be a managed override, and hands Java a new local
			// string reference as the method's return value.
			return JNIEnv.NewString (__this.ConstructorName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the new wrapper takes over
		/// ownership of javaReference. The class exposes no other constructor, so managed instances
		/// always wrap objects that already exist on the Java side.
		/// </summary>
		protected JsContextInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached method ID for getExtensionClient. It follows the same zero-means-unresolved rule
		/// as the other IDs in this class.
		/// </summary>
		static IntPtr id_getExtensionClient;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']/method[@name='getExtensionClient' and count(parameter)=0]"
		public virtual unsafe global::Org.Xwalk.Core.Extension.XWalkExternalExtension ExtensionClient {
			[Register ("getExtensionClient", "()Lorg/xwalk/core/extension/XWalkExternalExtension;", "GetGetExtensionClientHandler")]
			get {
				if (id_getExtensionClient == IntPtr.Zero)
					id_getExtensionClient = JNIEnv.GetMethodID (class_ref, "getExtensionClient", "()Lorg/xwalk/core/extension/XWalkExternalExtension;");
				// The result is wrapped with GetObject. TransferLocalRef makes the returned
				// wrapper responsible for the local reference Java handed back.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (JNIEnv.CallObjectMethod(Handle, id_getExtensionClient), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtensionClient", "()Lorg/xwalk/core/extension/XWalkExternalExtension;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtensionClient;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ExtensionClient; it creates the delegate to n_GetExtensionClient once and
		/// returns that cached instance on every later request.
		/// </summary>
		static Delegate GetGetExtensionClientHandler ()
		{
			if (cb_getExtensionClient == null)
				cb_getExtensionClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensionClient);
			return cb_getExtensionClient;
		}

		static IntPtr n_GetExtensionClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.JsContextInfo __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the managed wrapper from the possibly overridden property
			// back into a local reference that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ExtensionClient);
		}
#pragma warning restore 0169

		static IntPtr id_getObjectId;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']/method[@name='getObjectId' and count(parameter)=0]"
		public virtual unsafe string ObjectId {
			[Register ("getObjectId", "()Ljava/lang/String;", "GetGetObjectIdHandler")]
			get {
				if (id_getObjectId == IntPtr.Zero)
					id_getObjectId = JNIEnv.GetMethodID (class_ref, "getObjectId", "()Ljava/lang/String;");
				// Same dispatch rule as ConstructorName. A managed subclass reaches the Java
				// getObjectId directly, so it cannot loop back through n_GetObjectId.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getObjectId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getObjectId;
#pragma warning disable 0169
		static Delegate GetGetObjectIdHandler ()
		{
			if (cb_getObjectId == null)
				cb_getObjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectId);
			return cb_getObjectId;
		}

		static IntPtr n_GetObjectId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.JsContextInfo __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a fresh Java string for the Java caller.
			return JNIEnv.NewString (__this.ObjectId);
		}
#pragma warning restore 0169

		static IntPtr id_getTag;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']/method[@name='getTag' and count(parameter)=0]"
		public virtual unsafe string Tag {
			[Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				if (id_getTag == IntPtr.Zero)
					id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Ljava/lang/String;");
				// Virtual call for a plain JsContextInfo, nonvirtual call into the Java getTag for
				// managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getTag), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTag", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTag;
#pragma warning disable 0169
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
			return cb_getTag;
		}

		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.JsContextInfo __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the possibly overridden Tag into a new Java string returned to the caller.
			return JNIEnv.NewString (__this.Tag);
		}
#pragma warning restore 0169

		static IntPtr id_getTargetReflect;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']/method[@name='getTargetReflect' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object TargetReflect {
			[Register ("getTargetReflect", "()Ljava/lang/Object;", "GetGetTargetReflectHandler")]
			get {
				if (id_getTargetReflect == IntPtr.Zero)
					id_getTargetReflect = JNIEnv.GetMethodID (class_ref, "getTargetReflect", "()Ljava/lang/Object;");
				// The return type is only Java.Lang.Object, so the caller receives a general
				// wrapper for whatever object the Java method returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod(Handle, id_getTargetReflect), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetReflect", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTargetReflect;
#pragma warning disable 0169
		static Delegate GetGetTargetReflectHandler ()
		{
			if (cb_getTargetReflect == null)
				cb_getTargetReflect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetReflect);
			return cb_getTargetReflect;
		}

		static IntPtr n_GetTargetReflect (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.JsContextInfo __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference for the wrapper so Java gets back the underlying Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.TargetReflect);
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID is separate from the JSONObject overload's ID because the two overloads have
		/// different JNI signatures, "([B)V" and "(Lorg/json/JSONObject;)V".
		/// </summary>
		static IntPtr id_postMessage_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']/method[@name='postMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("postMessage", "([B)V", "GetPostMessage_arrayBHandler")]
		public virtual unsafe void PostMessage (byte[] buffer)
		{
			if (id_postMessage_arrayB == IntPtr.Zero)
				id_postMessage_arrayB = JNIEnv.GetMethodID (class_ref, "postMessage", "([B)V");
			// Copies the managed bytes into a new Java byte array, held as a local reference for
			// the duration of the call.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				// A single stack slot carries the one argument; it lives only until this method
				// returns, which is enough because the Java call is synchronous.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_buffer);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_postMessage_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postMessage", "([B)V"), __args);
			} finally {
				// After the Java method returns or throws, the Java array's contents are copied
				// back into buffer, so changes made by Java are visible to the caller. For
				// example, if buffer is {1,2,3} and Java sets element 0 to 9, buffer ends as
				// {9,2,3}. The local reference is then released. Both steps are skipped when
				// buffer is null.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		static Delegate cb_postMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetPostMessage_arrayBHandler ()
		{
			if (cb_postMessage_arrayB == null)
				cb_postMessage_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostMessage_arrayB);
			return cb_postMessage_arrayB;
		}

		static void n_PostMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Org.Xwalk.Core.Extension.JsContextInfo __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed byte[]. DoNotTransfer leaves
			// native_buffer owned by the Java caller.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PostMessage (buffer);
			// Copies back whatever the override changed in the managed copy, so the Java caller's
			// array sees those edits.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		static IntPtr id_postMessage_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsContextInfo']/method[@name='postMessage' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("postMessage", "(Lorg/json/JSONObject;)V", "GetPostMessage_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void PostMessage (global::Org.Json.JSONObject msg)
		{
			if (id_postMessage_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_postMessage_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "postMessage", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			// The wrapper's existing handle is passed directly, so unlike the byte[] overload no
			// temporary reference has to be created or released.
			__args [0] = new JValue (msg);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_postMessage_Lorg_json_JSONObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postMessage", "(Lorg/json/JSONObject;)V"), __args);
		}

		static Delegate cb_postMessage_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetPostMessage_Lorg_json_JSONObject_Handler ()
		{
			if (cb_postMessage_Lorg_json_JSONObject_ == null)
				cb_postMessage_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostMessage_Lorg_json_JSONObject_);
			return cb_postMessage_Lorg_json_JSONObject_;
		}

		static void n_PostMessage_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Org.Xwalk.Core.Extension.JsContextInfo __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.JsContextInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java message without taking ownership, then hands it to the possibly
			// overridden PostMessage.
			global::Org.Json.JSONObject msg = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.PostMessage (msg);
		}
#pragma warning restore 0169

		/// <summary>
		/// FindClass resolves the Java class on first access and stores its handle in
		/// java_class_handle; every later access returns the stored handle.
		/// </summary>
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/JsContextInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the members above compare against the runtime
		/// type when they choose nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsContextInfo); }
		}

		/// <summary>
		/// Class handle filled in by class_ref on first use and shared by every member of this
		/// wrapper.
		/// </summary>
		static IntPtr java_class_handle;
	}
}
