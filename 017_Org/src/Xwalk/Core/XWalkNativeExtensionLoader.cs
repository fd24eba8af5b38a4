/*
 * Exposes the Java class org/xwalk/core/XWalkNativeExtensionLoader to managed code through JNI.
 * Each member looks up its Java method ID on first use, caches it in a static field, and calls it
 * on this object's Handle. Calls made from managed code compare the runtime type with
 * ThresholdType to choose virtual or nonvirtual JNI dispatch. The paired static
 * GetGetBridgeHandler/n_GetBridge and
 * GetRegisterNativeExtensionsInPath_Ljava_lang_String_Handler/n_RegisterNativeExtensionsInPath_Ljava_lang_String_
 * methods are named in the Register attributes, so Java calls can reach managed overrides. All
 * members share the class reference that class_ref resolves lazily.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	/// <java-name>
	/// org/xwalk/core/XWalkNativeExtensionLoader
	/// </java-name>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkNativeExtensionLoader", DoNotGenerateAcw=true)]
	public class XWalkNativeExtensionLoader : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that FindClass caches through the ref argument. It stays zero
		/// until class_ref is first read, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkNativeExtensionLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to find the Java class whose own implementation runs when a
		/// managed subclass calls a base member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkNativeExtensionLoader); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value
		/// tells whether this wrapper takes over the reference it is given.
		/// </summary>
		protected XWalkNativeExtensionLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public XWalkNativeExtensionLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, Java construction is skipped so that no second
			// Java object is created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java-side type so that Java
				// can call its overrides. The exact type instead uses the cached <init> ID on
				// class_ref.
				if (GetType () != typeof (XWalkNativeExtensionLoader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getBridge;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Bridge names this handler. It builds the delegate once and
		/// reuses it so that Java calls to getBridge reach n_GetBridge.
		/// </summary>
		static Delegate GetGetBridgeHandler ()
		{
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			// The reference arrives from Java only for the length of the call, so DoNotTransfer
			// keeps the wrapper from taking ownership of it.
			global::Org.Xwalk.Core.XWalkNativeExtensionLoader __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNativeExtensionLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local reference, which Java receives as the
			// return value of getBridge.
			return JNIEnv.ToLocalJniHandle (__this.Bridge);
		}
#pragma warning restore 0169

		static IntPtr id_getBridge;
		protected virtual global::Java.Lang.Object Bridge {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNativeExtensionLoader']/method[@name='getBridge' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
			get {
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
				try {
					// An exact instance can use a virtual call. For a managed subclass, the
					// nonvirtual call runs Java's own getBridge on ThresholdClass, so an override
					// that calls base does not dispatch back into itself. That path looks up the
					// method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_registerNativeExtensionsInPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterNativeExtensionsInPath_Ljava_lang_String_Handler ()
		{
			if (cb_registerNativeExtensionsInPath_Ljava_lang_String_ == null)
				cb_registerNativeExtensionsInPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterNativeExtensionsInPath_Ljava_lang_String_);
			return cb_registerNativeExtensionsInPath_Ljava_lang_String_;
		}

		static void n_RegisterNativeExtensionsInPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Org.Xwalk.Core.XWalkNativeExtensionLoader __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNativeExtensionLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativeExtensionsInPath (path);
		}
#pragma warning restore 0169

		static IntPtr id_registerNativeExtensionsInPath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNativeExtensionLoader']/method[@name='registerNativeExtensionsInPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("registerNativeExtensionsInPath", "(Ljava/lang/String;)V", "GetRegisterNativeExtensionsInPath_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterNativeExtensionsInPath (string path)
		{
			if (id_registerNativeExtensionsInPath_Ljava_lang_String_ == IntPtr.Zero)
				id_registerNativeExtensionsInPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerNativeExtensionsInPath", "(Ljava/lang/String;)V");
			// The Java string is a local reference owned by this method. The finally block
			// releases it whether or not the Java call throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerNativeExtensionsInPath_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativeExtensionsInPath", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

	}
}
