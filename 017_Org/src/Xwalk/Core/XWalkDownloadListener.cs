/*
 * Binds the abstract Java org.xwalk.core.XWalkDownloadListener so C# code can subclass it and
 * receive onDownloadStart callbacks from Java. Java calls come in through the cached delegate from
 * the handler method. The static wrapper then converts the four Java string references and the
 * long into C# values and calls the abstract OnDownloadStart. When Java hands back an object that
 * has no C# subclass, the invoker class wraps it and forwards OnDownloadStart to the Java
 * implementation. Bridge reads a Java object through getBridge, using the same virtual or
 * nonvirtual dispatch rule as the rest of the binding.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	[global::Android.Runtime.RegisterAttribute ("org/xwalk/core/XWalkDownloadListener", DoNotGenerateAcw=true)]
	public abstract class XWalkDownloadListener : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class reference; FindClass fills it on first access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkDownloadListener", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkDownloadListener); }
		}

		protected XWalkDownloadListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}


		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe XWalkDownloadListener (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A C# subclass gets an instance of its own registered Java type, which routes
			// onDownloadStart back to the managed override.
			if (GetType () != typeof (XWalkDownloadListener)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V",  __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V",  __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}


		static Delegate cb_getBridge;
#pragma warning disable 0169
		static Delegate GetGetBridgeHandler ()
		{
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkDownloadListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Bridge);
		}
#pragma warning restore 0169

		static IntPtr id_getBridge;
		/// <summary>
		/// Protected and virtual, so only subclasses read it and they may override it. A C#
		/// subclass reads it through a nonvirtual call to the Java getter.
		/// </summary>
		protected virtual global::Java.Lang.Object Bridge {
			[Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")] get {
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetOnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long>) n_OnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J);
			return cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Each string is copied out of its Java reference with DoNotTransfer, so the caller keeps
		/// ownership. Together with the receiver lookup, this lets an override work with ordinary
		/// C# values.
		/// </summary>
		static void n_OnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, long p4)
		{
			global::Org.Xwalk.Core.XWalkDownloadListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadStart (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		[Register ("onDownloadStart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", "GetOnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public abstract void OnDownloadStart (string p0, string p1, string p2, string p3, long p4);
	}

	/// <summary>
	/// Registered to the same Java class. The runtime uses it to wrap Java instances of the
	/// abstract type, since the abstract class itself cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/xwalk/core/XWalkDownloadListener", DoNotGenerateAcw=true)]
	internal class XWalkDownloadListenerInvoker : global::Org.Xwalk.Core.XWalkDownloadListener {

		public XWalkDownloadListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type keeps the inherited Bridge getter on the virtual call
		/// path for invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkDownloadListenerInvoker); }
		}



		static IntPtr id_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
		[Register ("onDownloadStart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", "GetOnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override unsafe void OnDownloadStart (string p0, string p1, string p2, string p3, long p4)
		{
			if (id_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "onDownloadStart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V");
			// Each argument becomes a new Java string local reference, and these must be released
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				// Always a virtual call: the invoker only wraps an existing Java implementation,
				// so there is no managed override to bypass.
				JNIEnv.CallVoidMethod (Handle, id_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J, __args);
			} finally {
				// The finally block deletes the local references even when the Java call throws,
				// so repeated callbacks do not exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
