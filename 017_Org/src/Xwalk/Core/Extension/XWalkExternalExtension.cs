/*
 * Exposes the Java class org.xwalk.core.extension.XWalkExternalExtension to C# through JNI, so
 * managed code can construct it, read and write its protected fields, call its methods and
 * override its virtual callbacks. Each member looks up a JNI field or method ID once, caches it in
 * a static IntPtr, turns managed arguments into JNI local references, makes the call, and frees
 * those references in finally blocks. Calls from C# into Java go through the property and method
 * bodies. Calls from Java into a managed subclass arrive at the static n_ methods, which the
 * Get...Handler methods wrap in delegates named by each Register attribute. Virtual members choose
 * between a virtual and a nonvirtual JNI call by comparing the runtime type with ThresholdType, so
 * a managed override that calls its base is not re-entered.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core.Extension {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']"
	[global::Android.Runtime.Register ("org/xwalk/core/extension/XWalkExternalExtension", DoNotGenerateAcw=true)]
	public class XWalkExternalExtension : global::Java.Lang.Object {
		/// <summary>
		/// JNI field IDs for the Java instance fields. The matching property fills each one in on
		/// first use and reuses it after that, and zero means it has not been looked up yet. A
		/// field ID belongs to the class rather than to an object, so one static slot serves every
		/// instance.
		/// </summary>
		static IntPtr mEntryPoints_jfieldId;
		static IntPtr mExtensionContext_jfieldId;
		static IntPtr mHandler_jfieldId;
		static IntPtr mJsApi_jfieldId;
		static IntPtr mName_jfieldId;
		static IntPtr useJsStubGeneration_jfieldId;
		/// <summary>
		/// Holds the class reference that FindClass fills in through class_ref. The new modifier
		/// hides the inherited field of the same name, so this type keeps its own cached class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// value says whether the wrapper takes over the given reference or leaves it to its
		/// current owner.
		/// </summary>
		protected XWalkExternalExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps the Java field mEntryPoints, whose JNI signature "[Ljava/lang/String;" means
		/// String[]. The getter wraps the array handle as an IList&lt;string&gt;. The setter builds
		/// a new Java array from the list and stores it.
		/// </summary>
		[global::Android.Runtime.Register ("mEntryPoints")]
		protected global::System.Collections.Generic.IList<string> MEntryPoints {
			get {
				// The getter and setter check the same cached slot, so whichever runs first does
				// the lookup and the other reuses it.
				if (mEntryPoints_jfieldId == IntPtr.Zero)
					mEntryPoints_jfieldId = JNIEnv.GetFieldID (class_ref, "mEntryPoints", "[Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mEntryPoints_jfieldId);
				// TransferLocalRef hands the local reference returned by GetObjectField to the new
				// wrapper, which then owns it and releases it.
				return JavaArray<string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mEntryPoints_jfieldId == IntPtr.Zero)
					mEntryPoints_jfieldId = JNIEnv.GetFieldID (class_ref, "mEntryPoints", "[Ljava/lang/String;");
				// The field keeps its own reference to the new array once SetField stores it. That
				// is why the temporary local reference can be deleted in finally, whether SetField
				// succeeds or throws.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mEntryPoints_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps mExtensionContext, typed by the Java interface XWalkExtensionContextClient. The
		/// getter wraps whatever object the field currently holds as IXWalkExtensionContextClient.
		/// </summary>
		[global::Android.Runtime.Register ("mExtensionContext")]
		protected global::Org.Xwalk.Core.Extension.IXWalkExtensionContextClient MExtensionContext {
			get {
				if (mExtensionContext_jfieldId == IntPtr.Zero)
					mExtensionContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtensionContext", "Lorg/xwalk/core/extension/XWalkExtensionContextClient;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mExtensionContext_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.IXWalkExtensionContextClient> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mExtensionContext_jfieldId == IntPtr.Zero)
					mExtensionContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtensionContext", "Lorg/xwalk/core/extension/XWalkExtensionContextClient;");
				// ToLocalJniHandle makes a fresh local reference to the value's Java object.
				// Deleting that reference afterwards leaves the managed object's own handle
				// untouched.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mExtensionContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same get/set pattern as MExtensionContext, this time for the MessageHandler
		/// stored in mHandler.
		/// </summary>
		[global::Android.Runtime.Register ("mHandler")]
		protected global::Org.Xwalk.Core.Extension.MessageHandler MHandler {
			get {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Lorg/xwalk/core/extension/MessageHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mHandler_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Lorg/xwalk/core/extension/MessageHandler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mHandler_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the String field mJsApi. Reading copies the Java string into a managed string and
		/// releases the returned local reference. Writing creates a temporary Java string from
		/// value, stores it and deletes the temporary.
		/// </summary>
		[global::Android.Runtime.Register ("mJsApi")]
		protected string MJsApi {
			get {
				if (mJsApi_jfieldId == IntPtr.Zero)
					mJsApi_jfieldId = JNIEnv.GetFieldID (class_ref, "mJsApi", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mJsApi_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mJsApi_jfieldId == IntPtr.Zero)
					mJsApi_jfieldId = JNIEnv.GetFieldID (class_ref, "mJsApi", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mJsApi_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same string-field pattern as MJsApi, applied to mName.
		/// </summary>
		[global::Android.Runtime.Register ("mName")]
		protected string MName {
			get {
				if (mName_jfieldId == IntPtr.Zero)
					mName_jfieldId = JNIEnv.GetFieldID (class_ref, "mName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mName_jfieldId == IntPtr.Zero)
					mName_jfieldId = JNIEnv.GetFieldID (class_ref, "mName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the boolean field useJsStubGeneration, whose JNI signature is "Z". A primitive
		/// carries no object reference, so neither accessor needs a try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("useJsStubGeneration")]
		protected bool UseJsStubGeneration {
			get {
				if (useJsStubGeneration_jfieldId == IntPtr.Zero)
					useJsStubGeneration_jfieldId = JNIEnv.GetFieldID (class_ref, "useJsStubGeneration", "Z");
				return JNIEnv.GetBooleanField (Handle, useJsStubGeneration_jfieldId);
			}
			set {
				if (useJsStubGeneration_jfieldId == IntPtr.Zero)
					useJsStubGeneration_jfieldId = JNIEnv.GetFieldID (class_ref, "useJsStubGeneration", "Z");
				// SetField takes the bool directly, so there is no local reference to free
				// afterwards.
				JNIEnv.SetField (Handle, useJsStubGeneration_jfieldId, value);
			}
		}

		/// <summary>
		/// Resolves the Java class from its slash-separated name. FindClass stores the result in
		/// java_class_handle through ref and returns that cached value on later calls, so every ID
		/// lookup in this type uses one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/XWalkExternalExtension", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks the line between this binding and managed
		/// subclasses. Virtual members compare GetType() with ThresholdType, and for a subclass
		/// they call the Java method nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkExternalExtension); }
		}

		/// <summary>
		/// Method ID of the four-argument Java constructor. It is looked up only when the exact
		/// type XWalkExternalExtension is being created.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/constructor[@name='XWalkExternalExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='org.xwalk.core.extension.XWalkExtensionContextClient']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V", "")]
		public unsafe XWalkExternalExtension (string name, string jsApi, string[] entryPoints, global::Org.Xwalk.Core.Extension.IXWalkExtensionContextClient context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java instance exists, so the constructor
			// stops here rather than creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The two strings and the array become JNI local references before the call. Each is
			// released in finally, so a failed creation does not leak them.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_jsApi = JNIEnv.NewString (jsApi);
			IntPtr native_entryPoints = JNIEnv.NewArray (entryPoints);
			try {
				// The four JValue slots live on the stack for the length of the JNI call. Their
				// order must match the parameter order in the signature string.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_jsApi);
				__args [2] = new JValue (native_entryPoints);
				// context goes in through its existing Java handle. No local reference is made for
				// it, so none is deleted in finally.
				__args [3] = new JValue (context);
				if (((object) this).GetType () != typeof (XWalkExternalExtension)) {
					// For a managed subclass, the Java type is found from the runtime type, so the
					// subclass's own Java counterpart is created and its overrides route back to
					// managed code. StartCreateInstance allocates the object, SetHandle binds it
					// to this wrapper, and FinishCreateInstance then runs the constructor picked
					// by the signature string.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V", __args);
					// Returning here skips the base-class creation below. The finally block still
					// runs and releases the argument references.
					return;
				}

				// For the exact type, the constructor ID is cached once. The instance is then
				// allocated and initialised as XWalkExternalExtension itself, with the same
				// start/bind/finish order.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_jsApi);
				// For a non-null entryPoints, the Java array's contents are copied back into the
				// caller's array before the local reference is deleted. Any element the Java
				// constructor changed therefore shows up in the managed array.
				if (entryPoints != null) {
					JNIEnv.CopyArray (native_entryPoints, entryPoints);
					JNIEnv.DeleteLocalRef (native_entryPoints);
				}
			}
		}

		/// <summary>
		/// Method ID of the three-argument constructor. It follows the same creation steps as the
		/// four-argument form, without the entry points array.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/constructor[@name='XWalkExternalExtension' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.xwalk.core.extension.XWalkExtensionContextClient']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V", "")]
		public unsafe XWalkExternalExtension (string name, string jsApi, global::Org.Xwalk.Core.Extension.IXWalkExtensionContextClient context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_jsApi = JNIEnv.NewString (jsApi);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_jsApi);
				__args [2] = new JValue (context);
				// Subclass path as in the four-argument constructor, using the three-parameter
				// signature to select the Java constructor.
				if (((object) this).GetType () != typeof (XWalkExternalExtension)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/extension/XWalkExtensionContextClient;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_extension_XWalkExtensionContextClient_, __args);
			} finally {
				// Only the two strings need releasing here, because context was passed through its
				// existing handle.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_jsApi);
			}
		}

		/// <summary>
		/// Cached delegate for the isAutoJS callback. It is built by GetIsAutoJSHandler, the
		/// handler name given in the Register attribute on IsAutoJS.
		/// </summary>
		static Delegate cb_isAutoJS;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name when native methods are registered for a Java subclass. The delegate
		/// wrapping n_IsAutoJS is created on the first request and the same instance is returned
		/// afterwards.
		/// </summary>
		static Delegate GetIsAutoJSHandler ()
		{
			if (cb_isAutoJS == null)
				cb_isAutoJS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoJS);
			return cb_isAutoJS;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point from Java. native__this is a reference owned by the JNI caller, hence
		/// DoNotTransfer. The managed wrapper for it is found, and its IsAutoJS, which may be
		/// overridden, is returned to Java.
		/// </summary>
		static bool n_IsAutoJS (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoJS;
		}

		static IntPtr id_isAutoJS;
		/// <summary>
		/// Reads the Java method isAutoJS, signature "()Z". Being virtual, it can be overridden by
		/// a managed subclass, and Java then reaches that override through n_IsAutoJS.
		/// </summary>
		public virtual bool IsAutoJS {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='isAutoJS' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAutoJS", "()Z", "GetIsAutoJSHandler")]
			get {
				if (id_isAutoJS == IntPtr.Zero)
					id_isAutoJS = JNIEnv.GetMethodID (class_ref, "isAutoJS", "()Z");
				// For the exact type, this is a plain virtual call, so Java-side overrides apply.
				// For a subclass, the call is nonvirtual on ThresholdClass, so a managed override
				// that reads base.IsAutoJS gets the Java base result instead of looping through
				// Java back into itself. That method ID is looked up again on every such call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoJS);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoJS", "()Z"));
			}
		}

		static IntPtr id_getExtensionName;
		/// <summary>
		/// Not virtual, so the getter always makes a virtual JNI call through the cached ID. It
		/// converts the returned String and takes over its local reference.
		/// </summary>
		public string ExtensionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='getExtensionName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExtensionName", "()Ljava/lang/String;", "GetGetExtensionNameHandler")]
			get {
				if (id_getExtensionName == IntPtr.Zero)
					id_getExtensionName = JNIEnv.GetMethodID (class_ref, "getExtensionName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtensionName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getJsApi;
		/// <summary>
		/// Reads through the Java method getJsApi, where MJsApi reads the mJsApi field directly. A
		/// Java override of getJsApi can therefore make the two differ.
		/// </summary>
		public string JsApi {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='getJsApi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJsApi", "()Ljava/lang/String;", "GetGetJsApiHandler")]
			get {
				if (id_getJsApi == IntPtr.Zero)
					id_getJsApi = JNIEnv.GetMethodID (class_ref, "getJsApi", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getJsApi), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessageHandler;
#pragma warning disable 0169
		static Delegate GetGetMessageHandlerHandler ()
		{
			if (cb_getMessageHandler == null)
				cb_getMessageHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageHandler);
			return cb_getMessageHandler;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed MessageHandler is turned into a new local reference, which the Java caller
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_GetMessageHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageHandler);
		}

		static IntPtr id_getMessageHandler;
		/// <summary>
		/// Calls getMessageHandler and wraps the result as a MessageHandler, taking ownership of
		/// the returned reference. It follows the same virtual/nonvirtual threshold rule as
		/// IsAutoJS.
		/// </summary>
		public virtual global::Org.Xwalk.Core.Extension.MessageHandler MessageHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='getMessageHandler' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMessageHandler", "()Lorg/xwalk/core/extension/MessageHandler;", "GetGetMessageHandlerHandler")]
			get {
				if (id_getMessageHandler == IntPtr.Zero)
					id_getMessageHandler = JNIEnv.GetMethodID (class_ref, "getMessageHandler", "()Lorg/xwalk/core/extension/MessageHandler;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageHandler> (JNIEnv.CallObjectMethod  (Handle, id_getMessageHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.MessageHandler> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageHandler", "()Lorg/xwalk/core/extension/MessageHandler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReflection;
#pragma warning disable 0169
		static Delegate GetGetReflectionHandler ()
		{
			if (cb_getReflection == null)
				cb_getReflection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReflection);
			return cb_getReflection;
		}
#pragma warning restore 0169

		static IntPtr n_GetReflection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the object returned by the managed Reflection
			// property.
			return JNIEnv.ToLocalJniHandle (__this.Reflection);
		}

		static IntPtr id_getReflection;
		/// <summary>
		/// Returns whatever getReflection yields as a plain Java.Lang.Object. Callers must cast or
		/// convert it to a more specific type themselves.
		/// </summary>
		public virtual global::Java.Lang.Object Reflection {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='getReflection' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReflection", "()Ljava/lang/Object;", "GetGetReflectionHandler")]
			get {
				if (id_getReflection == IntPtr.Zero)
					id_getReflection = JNIEnv.GetMethodID (class_ref, "getReflection", "()Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getReflection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReflection", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The empty handler name in Register and the non-virtual declaration mean Java never calls
		/// back into managed code for this method. The call always dispatches virtually on the Java
		/// object.
		/// </summary>
		static IntPtr id_broadcastMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='broadcastMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("broadcastMessage", "(Ljava/lang/String;)V", "")]
		public unsafe void BroadcastMessage (string message)
		{
			if (id_broadcastMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_broadcastMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "broadcastMessage", "(Ljava/lang/String;)V");
			// The message travels as a temporary Java string, which is deleted in finally after
			// the call even if it throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				JNIEnv.CallVoidMethod (Handle, id_broadcastMessage_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Non-virtual call to getEntryPoints, which returns a Java String[].
		/// </summary>
		static IntPtr id_getEntryPoints;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='getEntryPoints' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEntryPoints", "()[Ljava/lang/String;", "")]
		public string[] GetEntryPoints ()
		{
			if (id_getEntryPoints == IntPtr.Zero)
				id_getEntryPoints = JNIEnv.GetMethodID (class_ref, "getEntryPoints", "()[Ljava/lang/String;");
			// GetArray copies the returned String[] into a new managed string array. Because of
			// TransferLocalRef, the Java local reference is released afterwards.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEntryPoints), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getInstanceHelper_I;
#pragma warning disable 0169
		static Delegate GetGetInstanceHelper_IHandler ()
		{
			if (cb_getInstanceHelper_I == null)
				cb_getInstanceHelper_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetInstanceHelper_I);
			return cb_getInstanceHelper_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// instanceId arrives as a plain int and needs no conversion. Only the returned helper is
		/// turned into a local reference for Java.
		/// </summary>
		static IntPtr n_GetInstanceHelper_I (IntPtr jnienv, IntPtr native__this, int instanceId)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetInstanceHelper (instanceId));
		}

		static IntPtr id_getInstanceHelper_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='getInstanceHelper' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getInstanceHelper", "(I)Lorg/xwalk/core/extension/ExtensionInstanceHelper;", "GetGetInstanceHelper_IHandler")]
		protected virtual unsafe global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper GetInstanceHelper (int instanceId)
		{
			if (id_getInstanceHelper_I == IntPtr.Zero)
				id_getInstanceHelper_I = JNIEnv.GetMethodID (class_ref, "getInstanceHelper", "(I)Lorg/xwalk/core/extension/ExtensionInstanceHelper;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (instanceId);
			// Same threshold test as IsAutoJS. The result is wrapped as an ExtensionInstanceHelper
			// that owns the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (JNIEnv.CallObjectMethod  (Handle, id_getInstanceHelper_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.ExtensionInstanceHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstanceHelper", "(I)Lorg/xwalk/core/extension/ExtensionInstanceHelper;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTargetReflect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTargetReflect_Ljava_lang_String_Handler ()
		{
			if (cb_getTargetReflect_Ljava_lang_String_ == null)
				cb_getTargetReflect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTargetReflect_Ljava_lang_String_);
			return cb_getTargetReflect_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static IntPtr n_GetTargetReflect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cName)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// cName is copied from the Java string without taking ownership, since the caller's
			// reference stays valid for the length of the call.
			string cName = JNIEnv.GetString (native_cName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTargetReflect (cName));
		}

		static IntPtr id_getTargetReflect_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='getTargetReflect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getTargetReflect", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetTargetReflect_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetTargetReflect (string cName)
		{
			if (id_getTargetReflect_Ljava_lang_String_ == IntPtr.Zero)
				id_getTargetReflect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTargetReflect", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_cName = JNIEnv.NewString (cName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_cName);
				// The result is stored and returned inside try. finally therefore releases the
				// cName string only after the returned reference has been converted.
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getTargetReflect_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetReflect", "(Ljava/lang/String;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_cName);
			}
		}

		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}
#pragma warning restore 0169

		static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Intent is wrapped from a reference the Java caller still owns, so DoNotTransfer
			// is used and nothing is released here.
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (requestCode, resultCode, data);
		}

		static IntPtr id_onActivityResult_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void OnActivityResult (int requestCode, int resultCode, global::Android.Content.Intent data)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)V");
			// Two ints and the Intent's existing handle fill the three JValue slots in signature
			// order (I, I, Landroid/content/Intent;).
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (requestCode);
			__args [1] = new JValue (resultCode);
			__args [2] = new JValue (data);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityResult_IILandroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityResult", "(IILandroid/content/Intent;)V"), __args);
		}

		static Delegate cb_onBinaryMessage_IarrayB;
#pragma warning disable 0169
		static Delegate GetOnBinaryMessage_IarrayBHandler ()
		{
			if (cb_onBinaryMessage_IarrayB == null)
				cb_onBinaryMessage_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnBinaryMessage_IarrayB);
			return cb_onBinaryMessage_IarrayB;
		}
#pragma warning restore 0169

		static void n_OnBinaryMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int extensionInstanceID, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a managed array before the override runs. The
			// Java reference stays with the caller.
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBinaryMessage (extensionInstanceID, message);
			// After the override returns, the managed bytes are written back into the same Java
			// array, so in-place changes are visible to the Java caller. A null message means no
			// array came across and there is nothing to copy back.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
		}

		static IntPtr id_onBinaryMessage_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onBinaryMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onBinaryMessage", "(I[B)V", "GetOnBinaryMessage_IarrayBHandler")]
		public virtual unsafe void OnBinaryMessage (int extensionInstanceID, byte[] message)
		{
			if (id_onBinaryMessage_IarrayB == IntPtr.Zero)
				id_onBinaryMessage_IarrayB = JNIEnv.GetMethodID (class_ref, "onBinaryMessage", "(I[B)V");
			// NewArray copies the managed bytes into a new Java byte[]. For example, a 4-byte
			// message becomes a 4-element Java array, and any byte the Java method rewrites is
			// copied back into the same index of message.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (extensionInstanceID);
				__args [1] = new JValue (native_message);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onBinaryMessage_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBinaryMessage", "(I[B)V"), __args);
			} finally {
				// The copy-back and the release happen only for a non-null message.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		/// <summary>
		/// The callbacks onDestroy, onPause, onResume, onStart and onStop share one shape. A
		/// parameterless n_ method forwards to the virtual member, and that member calls the Java
		/// method either virtually or, for a subclass, nonvirtually on ThresholdClass.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}
#pragma warning restore 0169

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// No arguments are passed, so neither branch needs a JValue buffer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

		static Delegate cb_onInstanceCreated_I;
#pragma warning disable 0169
		static Delegate GetOnInstanceCreated_IHandler ()
		{
			if (cb_onInstanceCreated_I == null)
				cb_onInstanceCreated_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnInstanceCreated_I);
			return cb_onInstanceCreated_I;
		}
#pragma warning restore 0169

		static void n_OnInstanceCreated_I (IntPtr jnienv, IntPtr native__this, int instanceID)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int instance ID is passed unchanged to the virtual OnInstanceCreated.
			__this.OnInstanceCreated (instanceID);
		}

		static IntPtr id_onInstanceCreated_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onInstanceCreated' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onInstanceCreated", "(I)V", "GetOnInstanceCreated_IHandler")]
		public virtual unsafe void OnInstanceCreated (int instanceID)
		{
			if (id_onInstanceCreated_I == IntPtr.Zero)
				id_onInstanceCreated_I = JNIEnv.GetMethodID (class_ref, "onInstanceCreated", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (instanceID);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInstanceCreated_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInstanceCreated", "(I)V"), __args);
		}

		static Delegate cb_onInstanceDestroyed_I;
#pragma warning disable 0169
		static Delegate GetOnInstanceDestroyed_IHandler ()
		{
			if (cb_onInstanceDestroyed_I == null)
				cb_onInstanceDestroyed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnInstanceDestroyed_I);
			return cb_onInstanceDestroyed_I;
		}
#pragma warning restore 0169

		static void n_OnInstanceDestroyed_I (IntPtr jnienv, IntPtr native__this, int instanceID)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int instance ID is passed unchanged to the virtual OnInstanceDestroyed.
			__this.OnInstanceDestroyed (instanceID);
		}

		static IntPtr id_onInstanceDestroyed_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onInstanceDestroyed' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onInstanceDestroyed", "(I)V", "GetOnInstanceDestroyed_IHandler")]
		public virtual unsafe void OnInstanceDestroyed (int instanceID)
		{
			if (id_onInstanceDestroyed_I == IntPtr.Zero)
				id_onInstanceDestroyed_I = JNIEnv.GetMethodID (class_ref, "onInstanceDestroyed", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (instanceID);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInstanceDestroyed_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInstanceDestroyed", "(I)V"), __args);
		}

		static Delegate cb_onMessage_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMessage_ILjava_lang_String_Handler ()
		{
			if (cb_onMessage_ILjava_lang_String_ == null)
				cb_onMessage_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnMessage_ILjava_lang_String_);
			return cb_onMessage_ILjava_lang_String_;
		}
#pragma warning restore 0169

		static void n_OnMessage_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int extensionInstanceID, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the Java reference stays owned
			// by the caller.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (extensionInstanceID, message);
		}

		static IntPtr id_onMessage_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onMessage", "(ILjava/lang/String;)V", "GetOnMessage_ILjava_lang_String_Handler")]
		public virtual unsafe void OnMessage (int extensionInstanceID, string message)
		{
			if (id_onMessage_ILjava_lang_String_ == IntPtr.Zero)
				id_onMessage_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(ILjava/lang/String;)V");
			// The ID goes as an int and the text as a temporary Java string. finally deletes the
			// string after either dispatch branch has run.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (extensionInstanceID);
				__args [1] = new JValue (native_message);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMessage_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessage", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_onNewIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onNewIntent_Landroid_content_Intent_ == null)
				cb_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewIntent_Landroid_content_Intent_);
			return cb_onNewIntent_Landroid_content_Intent_;
		}
#pragma warning restore 0169

		static void n_OnNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Intent is wrapped without ownership before it is handed to the virtual
			// OnNewIntent.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnNewIntent (intent);
		}

		static IntPtr id_onNewIntent_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onNewIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void OnNewIntent (global::Android.Content.Intent intent)
		{
			if (id_onNewIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onNewIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onNewIntent", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			// The Intent is passed through its existing handle, so no local reference is created
			// and nothing needs a finally.
			__args [0] = new JValue (intent);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNewIntent_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewIntent", "(Landroid/content/Intent;)V"), __args);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}
#pragma warning restore 0169

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to OnPause, which may be overridden.
			__this.OnPause ();
		}

		static IntPtr id_onPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onPause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}
#pragma warning restore 0169

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to OnResume, which may be overridden.
			__this.OnResume ();
		}

		static IntPtr id_onResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onResume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

		static Delegate cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}
#pragma warning restore 0169

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to OnStart, which may be overridden.
			__this.OnStart ();
		}

		static IntPtr id_onStart;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onStart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStart", "()V"));
		}

		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}
#pragma warning restore 0169

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to OnStop, which may be overridden.
			__this.OnStop ();
		}

		static IntPtr id_onStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onStop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
		}

		static Delegate cb_onSyncMessage_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSyncMessage_ILjava_lang_String_Handler ()
		{
			if (cb_onSyncMessage_ILjava_lang_String_ == null)
				cb_onSyncMessage_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSyncMessage_ILjava_lang_String_);
			return cb_onSyncMessage_ILjava_lang_String_;
		}
#pragma warning restore 0169

		static IntPtr n_OnSyncMessage_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int extensionInstanceID, IntPtr native_message)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// Unlike OnMessage, a reply is expected. The managed result becomes a new Java string,
			// and its local reference is the return value the Java caller receives.
			return JNIEnv.NewString (__this.OnSyncMessage (extensionInstanceID, message));
		}

		static IntPtr id_onSyncMessage_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='onSyncMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSyncMessage", "(ILjava/lang/String;)Ljava/lang/String;", "GetOnSyncMessage_ILjava_lang_String_Handler")]
		public virtual unsafe string OnSyncMessage (int extensionInstanceID, string message)
		{
			if (id_onSyncMessage_ILjava_lang_String_ == IntPtr.Zero)
				id_onSyncMessage_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSyncMessage", "(ILjava/lang/String;)Ljava/lang/String;");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (extensionInstanceID);
				__args [1] = new JValue (native_message);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_onSyncMessage_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSyncMessage", "(ILjava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static IntPtr id_postBinaryMessage_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='postBinaryMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("postBinaryMessage", "(I[B)V", "")]
		public unsafe void PostBinaryMessage (int instanceID, byte[] message)
		{
			// Not virtual and has no handler, so this is a one-way call into Java. The byte array
			// is copied in and back exactly as in OnBinaryMessage.
			if (id_postBinaryMessage_IarrayB == IntPtr.Zero)
				id_postBinaryMessage_IarrayB = JNIEnv.GetMethodID (class_ref, "postBinaryMessage", "(I[B)V");
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (instanceID);
				__args [1] = new JValue (native_message);
				JNIEnv.CallVoidMethod (Handle, id_postBinaryMessage_IarrayB, __args);
			} finally {
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		static IntPtr id_postMessage_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='postMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("postMessage", "(ILjava/lang/String;)V", "")]
		public unsafe void PostMessage (int instanceID, string message)
		{
			// String counterpart of PostBinaryMessage. The text goes as a temporary Java string
			// that is released after the call.
			if (id_postMessage_ILjava_lang_String_ == IntPtr.Zero)
				id_postMessage_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postMessage", "(ILjava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (instanceID);
				__args [1] = new JValue (native_message);
				JNIEnv.CallVoidMethod (Handle, id_postMessage_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSendEvent_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendEvent_Ljava_lang_String_Ljava_lang_Object_);
			return cb_sendEvent_Ljava_lang_String_Ljava_lang_Object_;
		}
#pragma warning restore 0169

		static void n_SendEvent_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_e)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event type string and the event object are both wrapped without ownership before
			// the virtual SendEvent runs.
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object e = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (type, e);
		}

		static IntPtr id_sendEvent_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='sendEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("sendEvent", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSendEvent_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SendEvent (string type, global::Java.Lang.Object e)
		{
			if (id_sendEvent_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_sendEvent_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// Only the type string needs a local reference, because e is passed through its own
			// handle.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_type);
				__args [1] = new JValue (e);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendEvent_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvent", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		static Delegate cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == null)
				cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_);
			return cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		}
#pragma warning restore 0169

		static void n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, int requestCode, IntPtr native_options)
		{
			global::Org.Xwalk.Core.Extension.XWalkExternalExtension __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.Extension.XWalkExternalExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Intent and Bundle are each wrapped from borrowed references, and requestCode
			// passes straight through.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle options = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (intent, requestCode, options);
		}

		static IntPtr id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='XWalkExternalExtension']/method[@name='startActivityForResult' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V", "GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void StartActivityForResult (global::Android.Content.Intent intent, int requestCode, global::Android.OS.Bundle options)
		{
			if (id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V");
			// The three arguments keep the order of the JNI signature: Intent, int, Bundle. Object
			// arguments use their existing handles, so nothing is freed after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intent);
			__args [1] = new JValue (requestCode);
			__args [2] = new JValue (options);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V"), __args);
		}

	}
}
