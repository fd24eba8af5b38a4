/*
 * Wraps the Java class org.xwalk.core.XWalkJavascriptResultHandler, which is constructed around an
 * opaque bridge object. Managed code can pass it a cancel, a confirm, or a confirm with a string
 * result. Each call looks up a JNI method ID once, caches it in a static field, and invokes it on
 * Handle: virtually for this exact type, and non-virtually on ThresholdClass for managed
 * subclasses. The n_ methods carry Java calls back into managed overrides. The handler names in
 * each Register attribute point at the Get...Handler methods that create those delegates.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Android.Util;
using Android.Text;
using Android.Views;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Media;
using Android.Graphics.Drawables;
using Java.IO;

namespace Org.Xwalk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkJavascriptResultHandler']"
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkJavascriptResultHandler", DoNotGenerateAcw=true)]
	public class XWalkJavascriptResultHandler : global::Java.Lang.Object, global::Org.Xwalk.Core.IXWalkJavascriptResult {
		/// <summary>
		/// Filled on first access through class_ref and reused for later lookups.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref makes the class lookup happen once.
				return JNIEnv.FindClass ("org/xwalk/core/XWalkJavascriptResultHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for the non-virtual path when this object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType () in each member to pick a virtual or a non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkJavascriptResultHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object; no Java constructor runs.
		/// </summary>
		protected XWalkJavascriptResultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_ctor_Ljava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkJavascriptResultHandler']/constructor[@name='XWalkJavascriptResultHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe XWalkJavascriptResultHandler (global::Java.Lang.Object bridge) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The bridge is passed as its Java peer, the single argument of the
				// (Ljava/lang/Object;)V constructor.
				__args [0] = new JValue (bridge);

				// A managed subclass is created from its own Java class, so Java-side overrides
				// can reach managed code. The cached constructor ID belongs to the base class
				// only.
				if (GetType () != typeof (XWalkJavascriptResultHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;)V", __args);
					return;
				}

				// Resolved on the first direct construction and reused after that.
				if (id_ctor_Ljava_lang_Object_ == IntPtr.Zero) {
					id_ctor_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;)V");
				}

				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_, __args),
						JniHandleOwnership.TransferLocalRef);

				// Runs the Java constructor after SetHandle, so the managed peer is already bound
				// if Java calls back during construction.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getBridge, created on the first request.
		/// </summary>
		static Delegate cb_getBridge;
		static Delegate GetGetBridgeHandler ()
		{
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		/// <summary>
		/// Returns the managed Bridge to Java as a new local reference made by ToLocalJniHandle,
		/// which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkJavascriptResultHandler __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkJavascriptResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bridge);
		}

		static IntPtr id_getBridge;
		/// <summary>
		/// Protected, so only this class and its subclasses read the bridge from managed code.
		/// </summary>
		protected virtual unsafe global::Java.Lang.Object Bridge {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkJavascriptResultHandler']/method[@name='getBridge' and count(parameter)=0]"
			[Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
			get {
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper takes it over and nothing here deletes it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cancel;
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java-to-managed entry for cancel: finds the managed peer without taking ownership and
		/// calls its Cancel.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkJavascriptResultHandler __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkJavascriptResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkJavascriptResultHandler']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public unsafe virtual void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// A subclass calls the Java implementation non-virtually, so a managed override that
			// calls base does not re-enter itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		static Delegate cb_confirm;
		static Delegate GetConfirmHandler ()
		{
			if (cb_confirm == null)
				cb_confirm = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Confirm);
			return cb_confirm;
		}

		/// <summary>
		/// Java-to-managed entry for confirm, same shape as n_Cancel.
		/// </summary>
		static void n_Confirm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkJavascriptResultHandler __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkJavascriptResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Confirm ();
		}

		static IntPtr id_confirm;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkJavascriptResultHandler']/method[@name='confirm' and count(parameter)=0]"
		[Register ("confirm", "()V", "GetConfirmHandler")]
		public unsafe virtual void Confirm ()
		{
			if (id_confirm == IntPtr.Zero)
				id_confirm = JNIEnv.GetMethodID (class_ref, "confirm", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_confirm);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "confirm", "()V"));
		}

		static Delegate cb_confirmWithResult_Ljava_lang_String_;
		static Delegate GetConfirmWithResult_Ljava_lang_String_Handler ()
		{
			if (cb_confirmWithResult_Ljava_lang_String_ == null)
				cb_confirmWithResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfirmWithResult_Ljava_lang_String_);
			return cb_confirmWithResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for confirmWithResult; it converts the Java string before calling
		/// the managed override.
		/// </summary>
		static void n_ConfirmWithResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_promptResult)
		{
			global::Org.Xwalk.Core.XWalkJavascriptResultHandler __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkJavascriptResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the reference
			// owned by the JNI caller.
			string promptResult = JNIEnv.GetString (native_promptResult, JniHandleOwnership.DoNotTransfer);
			__this.ConfirmWithResult (promptResult);
		}

		static IntPtr id_confirmWithResult_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkJavascriptResultHandler']/method[@name='confirmWithResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("confirmWithResult", "(Ljava/lang/String;)V", "GetConfirmWithResult_Ljava_lang_String_Handler")]
		public unsafe virtual void ConfirmWithResult (string promptResult)
		{
			if (id_confirmWithResult_Ljava_lang_String_ == IntPtr.Zero)
				id_confirmWithResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "confirmWithResult", "(Ljava/lang/String;)V");
			// The managed string becomes a Java string local reference, which must be released
			// after the call.
			IntPtr native_promptResult = JNIEnv.NewString (promptResult);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_promptResult);
				// Same virtual or non-virtual choice as Cancel and Confirm, with the string as the
				// only argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_confirmWithResult_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "confirmWithResult", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released in finally, so the local reference is freed even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_promptResult);
			}
		}

	}
}
