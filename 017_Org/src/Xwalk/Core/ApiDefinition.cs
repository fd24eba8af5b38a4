/*
 * Binds Java classes from the org.xwalk.core package into .NET, so managed code can call them and
 * Java can call back into managed overrides. Each Java interface gets a public .NET interface and
 * an internal Invoker class that wraps a Java object implementing it. Calls from .NET look up a
 * JNI method ID against the object's class once, then invoke it on Handle. Static n_ methods run
 * the other way: they resolve the managed peer from the JNI pointer and forward to it. The
 * Get...Handler methods named in each Register attribute build those delegates lazily.
 * XWalkActivity applies the same scheme to an abstract Activity, choosing virtual or nonvirtual
 * JNI calls by comparing the runtime type with ThresholdType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Org.Xwalk.Core;
using IList=Java.Util.IList;
using Java.Interop;
using Android.Speech;

namespace Org.Xwalk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkJavascriptResult']"
	[Register ("org/xwalk/core/XWalkJavascriptResult", DoNotGenerateAcw=true)]
	public partial interface IXWalkJavascriptResult : IJavaObject {

		/// <summary>
		/// Register ties this member to the Java method cancel with JNI signature ()V. Its third
		/// argument names the static method in the invoker that supplies the delegate Java uses to
		/// reach a managed implementation.
		/// </summary>
		[Register ("cancel", "()V", "GetCancelHandler")]
		void Cancel ();

		/// <summary>
		/// Maps to the Java confirm()V. Like Cancel, it takes no arguments and returns nothing, so
		/// the invoker passes no JValue array.
		/// </summary>
		[Register ("confirm", "()V", "GetConfirmHandler")]
		void Confirm();

		/// <summary>
		/// The signature (Ljava/lang/String;)V means one Java String parameter. Conversion to and
		/// from the .NET string happens in the invoker: NewString on the way out, GetString on the
		/// way in.
		/// </summary>
		[Register ("confirmWithResult", "(Ljava/lang/String;)V", "GetConfirmWithResult_Ljava_lang_String_Handler")]
		void ConfirmWithResult(string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkHttpAuth']"
	[Register ("org/xwalk/core/XWalkHttpAuth", DoNotGenerateAcw=true)]
	public partial interface IXWalkHttpAuth : IJavaObject {

		/// <summary>
		/// Exposed as a read-only property because the Java method isFirstAttempt takes no
		/// parameters and returns a boolean, which is the Z in ()Z.
		/// </summary>
		bool IsFirstAttempt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkHttpAuth']/method[@name='isFirstAttempt' and count(parameter)=0]"
			[Register ("isFirstAttempt", "()Z", "GetIsFirstAttemptHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkHttpAuth']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkHttpAuth']/method[@name='proceed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("proceed", "(Ljava/lang/String;Ljava/lang/String;)V", "GetProceed_Ljava_lang_String_Ljava_lang_String_Handler")]
		void Proceed (string p0, string p1);
	}
	/// <summary>
	/// Wraps a Java object that implements XWalkHttpAuth when .NET receives one that has no managed
	/// peer. Each interface call is forwarded through JNI to the Java object held in Handle.
	/// </summary>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkHttpAuth", DoNotGenerateAcw=true)]
	internal class IXWalkHttpAuthInvoker : global::Java.Lang.Object, global::Org.Xwalk.Core.IXWalkHttpAuth {
		/// <summary>
		/// Resolved once, when the type is initialized. It is used only by Validate to check an
		/// incoming handle, unlike class_ref, which holds the actual runtime class of each wrapped
		/// object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/xwalk/core/XWalkHttpAuth");
		/// <summary>
		/// Global reference to the wrapped object's own class. All method IDs for this instance are
		/// looked up against it, so an implementing subclass's methods are found. It must be global
		/// to stay valid beyond the JNI frame that created it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base peer machinery the per-instance class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Invokers never have managed subclasses, so this is always the invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IXWalkHttpAuthInvoker); }
		}

		/// <summary>
		/// Returns the existing managed peer for handle if one is registered, otherwise creates
		/// one. transfer says whether the wrapper takes over the JNI reference or leaves it with
		/// the caller.
		/// </summary>
		public static global::Org.Xwalk.Core.IXWalkHttpAuth GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkHttpAuth> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any peer state exists, so a handle to
		/// the wrong Java type fails early.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On mismatch, the message names the actual Java class of handle next to
			// org.xwalk.core.XWalkHttpAuth, for example "Unable to convert instance of type
			// 'java.lang.Object' to type 'org.xwalk.core.XWalkHttpAuth'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.xwalk.core.XWalkHttpAuth"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference this instance created, then lets the base release
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The check guards against a second Dispose or a failed constructor, where class_ref
			// is already zero.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after deletion stops a repeated Dispose from deleting the same global
			// reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate must succeed before the base stores the handle. After that, Handle is valid for
		/// GetObjectClass.
		/// </summary>
		public IXWalkHttpAuthInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// It is promoted to a global reference so method lookups on later calls still have a
			// valid class.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed right away because the global reference now keeps the
			// class alive.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by every instance. It is built on first request and reused, so Java
		/// sees a single delegate for isFirstAttempt.
		/// </summary>
		static Delegate cb_isFirstAttempt;
#pragma warning disable 0169
		static Delegate GetIsFirstAttemptHandler ()
		{
			if (cb_isFirstAttempt == null)
				cb_isFirstAttempt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstAttempt);
			return cb_isFirstAttempt;
		}

		/// <summary>
		/// Entry point when Java calls isFirstAttempt on an object whose implementation is managed.
		/// DoNotTransfer leaves ownership of native__this with the JNI caller.
		/// </summary>
		static bool n_IsFirstAttempt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkHttpAuth __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkHttpAuth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool result goes straight back to Java as the JNI boolean return value.
			return __this.IsFirstAttempt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. It stays zero until the first read of
		/// IsFirstAttempt.
		/// </summary>
		IntPtr id_isFirstAttempt;
		public unsafe bool IsFirstAttempt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkHttpAuth']/method[@name='isFirstAttempt' and count(parameter)=0]"
			[Register ("isFirstAttempt", "()Z", "GetIsFirstAttemptHandler")]
			get {
				// The first read resolves the ID against class_ref, and later reads skip the
				// lookup.
				if (id_isFirstAttempt == IntPtr.Zero)
					id_isFirstAttempt = JNIEnv.GetMethodID (class_ref, "isFirstAttempt", "()Z");
				// Invokes isFirstAttempt virtually on the wrapped Java object and returns its
				// boolean.
				return JNIEnv.CallBooleanMethod  (Handle, id_isFirstAttempt);
			}
		}

		/// <summary>
		/// Shared delegate for Java's cancel. Its name matches the handler named in the interface's
		/// Register attribute.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Finds the managed object behind native__this and runs its Cancel, for Java-side calls
		/// into managed implementations.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkHttpAuth __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkHttpAuth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance after the first Cancel call.
		/// </summary>
		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// Calls the Java cancel with no arguments, so no JValue buffer is needed.
			JNIEnv.CallVoidMethod  (Handle, id_cancel);
		}

		/// <summary>
		/// Delegate for the two-string proceed callback. It is built once and reused.
		/// </summary>
		static Delegate cb_proceed_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProceed_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_proceed_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_proceed_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Proceed_Ljava_lang_String_Ljava_lang_String_);
			return cb_proceed_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings arrive as JNI references owned by the caller. GetString with DoNotTransfer
		/// reads them without freeing them.
		/// </summary>
		static void n_Proceed_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Xwalk.Core.IXWalkHttpAuth __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkHttpAuth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted strings in their original order to the managed
			// implementation.
			__this.Proceed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the proceed method ID, keyed by its two-String signature.
		/// </summary>
		IntPtr id_proceed_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void Proceed (string p0, string p1)
		{
			if (id_proceed_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_proceed_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "proceed", "(Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates one JNI local reference per argument, for p0 then p1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two stack slots, one per parameter in signature order. They are valid only for the
			// duration of this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Passes __args as the argument array, so slot 0 becomes the first Java String and
			// slot 1 the second.
			JNIEnv.CallVoidMethod  (Handle, id_proceed_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting the local references after the call keeps repeated calls from filling the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

	/// <summary>
	/// Same wrapping scheme as the XWalkHttpAuth invoker, here for Java objects implementing
	/// XWalkJavascriptResult.
	/// </summary>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkJavascriptResult", DoNotGenerateAcw=true)]
	internal class IXWalkJavascriptResultInvoker : global::Java.Lang.Object, global::Org.Xwalk.Core.IXWalkJavascriptResult {
		/// <summary>
		/// Used only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/xwalk/core/XWalkJavascriptResult");
		/// <summary>
		/// Runtime class of the wrapped object. It is created in the constructor and freed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXWalkJavascriptResultInvoker); }
		}

		/// <summary>
		/// Resolves or creates the managed peer for a raw XWalkJavascriptResult handle.
		/// </summary>
		public static global::Org.Xwalk.Core.IXWalkJavascriptResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkJavascriptResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement XWalkJavascriptResult, before
			// the base constructor stores them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.xwalk.core.XWalkJavascriptResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference at most once, because it is zeroed right after.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IXWalkJavascriptResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is read from the validated Handle, promoted to a global reference, and the
			// temporary local reference is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared callback delegate for Java cancel calls into a managed implementation.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkJavascriptResult __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkJavascriptResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID looked up on first use against this object's class.
		/// </summary>
		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancel);
		}

		/// <summary>
		/// Shared callback delegate for Java confirm calls.
		/// </summary>
		static Delegate cb_confirm;
#pragma warning disable 0169
		static Delegate GetConfirmHandler ()
		{
			if (cb_confirm == null)
				cb_confirm = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Confirm);
			return cb_confirm;
		}

		/// <summary>
		/// Dispatches a Java-side confirm to the managed peer's Confirm.
		/// </summary>
		static void n_Confirm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkJavascriptResult __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkJavascriptResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Confirm ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached confirm method ID. It is zero until Confirm is first called.
		/// </summary>
		IntPtr id_confirm;
		public unsafe void Confirm ()
		{
			if (id_confirm == IntPtr.Zero)
				id_confirm = JNIEnv.GetMethodID (class_ref, "confirm", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_confirm);
		}

		/// <summary>
		/// Delegate for confirmWithResult, which carries one String argument.
		/// </summary>
		static Delegate cb_confirmWithResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConfirmWithResult_Ljava_lang_String_Handler ()
		{
			if (cb_confirmWithResult_Ljava_lang_String_ == null)
				cb_confirmWithResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfirmWithResult_Ljava_lang_String_);
			return cb_confirmWithResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java String without taking ownership, then forwards it.
		/// </summary>
		static void n_ConfirmWithResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Xwalk.Core.IXWalkJavascriptResult __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkJavascriptResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfirmWithResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the confirmWithResult method ID.
		/// </summary>
		IntPtr id_confirmWithResult_Ljava_lang_String_;
		public unsafe void ConfirmWithResult (string p0)
		{
			if (id_confirmWithResult_Ljava_lang_String_ == IntPtr.Zero)
				id_confirmWithResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "confirmWithResult", "(Ljava/lang/String;)V");
			// Local reference for the single argument. It is freed after the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot, matching the one parameter in (Ljava/lang/String;)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_confirmWithResult_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']"
	[Register ("org/xwalk/core/XWalkWebResourceRequest", DoNotGenerateAcw=true)]
	public partial interface IXWalkWebResourceRequest : IJavaObject {

		/// <summary>
		/// Maps to the Java hasGesture()Z getter as a read-only bool.
		/// </summary>
		bool HasGesture {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='hasGesture' and count(parameter)=0]"
			[Register ("hasGesture", "()Z", "GetHasGestureHandler")]
			get;
		}

		/// <summary>
		/// Maps to the Java isForMainFrame()Z getter.
		/// </summary>
		bool IsForMainFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='isForMainFrame' and count(parameter)=0]"
			[Register ("isForMainFrame", "()Z", "GetIsForMainFrameHandler")]
			get;
		}

		/// <summary>
		/// Java getMethod returns a String, so the invoker converts the returned reference to a
		/// .NET string.
		/// </summary>
		string Method {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='getMethod' and count(parameter)=0]"
			[Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler")]
			get;
		}

		/// <summary>
		/// A java.util.Map on the Java side, exposed as a string-to-string dictionary through
		/// JavaDictionary conversion in the invoker.
		/// </summary>
		IDictionary<string, string> RequestHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='getRequestHeaders' and count(parameter)=0]"
			[Register ("getRequestHeaders", "()Ljava/util/Map;", "GetGetRequestHeadersHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='getUrl' and count(parameter)=0]"
		[Register ("getUrl", "()Landroid/net/Uri;", "GetGetUrlHandler")]
		global::Android.Net.Uri Url { get; }
	}
	/// <summary>
	/// Wraps a Java object implementing XWalkWebResourceRequest. Every property read crosses JNI to
	/// the Java getter.
	/// </summary>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkWebResourceRequest", DoNotGenerateAcw=true)]
	internal class IXWalkWebResourceRequestInvoker : global::Java.Lang.Object, global::Org.Xwalk.Core.IXWalkWebResourceRequest {
		/// <summary>
		/// Class used only to validate incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/xwalk/core/XWalkWebResourceRequest");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXWalkWebResourceRequestInvoker); }
		}

		/// <summary>
		/// Gets or creates the managed peer for a raw XWalkWebResourceRequest handle.
		/// </summary>
		public static global::Org.Xwalk.Core.IXWalkWebResourceRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkWebResourceRequest> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming both Java types when handle is not an
			// XWalkWebResourceRequest.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.xwalk.core.XWalkWebResourceRequest"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded release of the global class reference. Zeroing it afterwards makes a
			// repeated Dispose a no-op for this field.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IXWalkWebResourceRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same class-capture sequence as the other invokers: local reference, then global
			// copy, then the local reference is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared delegate for hasGesture callbacks from Java.
		/// </summary>
		static Delegate cb_hasGesture;
#pragma warning disable 0169
		static Delegate GetHasGestureHandler ()
		{
			if (cb_hasGesture == null)
				cb_hasGesture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasGesture);
			return cb_hasGesture;
		}

		/// <summary>
		/// Returns the managed implementation's HasGesture to Java as the boolean result.
		/// </summary>
		static bool n_HasGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkWebResourceRequest __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkWebResourceRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasGesture;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for hasGesture.
		/// </summary>
		IntPtr id_hasGesture;
		public unsafe bool HasGesture {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='hasGesture' and count(parameter)=0]"
			[Register ("hasGesture", "()Z", "GetHasGestureHandler")]
			get {
				if (id_hasGesture == IntPtr.Zero)
					id_hasGesture = JNIEnv.GetMethodID (class_ref, "hasGesture", "()Z");
				// Reads the flag from the Java object on every access. Nothing is cached except
				// the method ID.
				return JNIEnv.CallBooleanMethod  (Handle, id_hasGesture);
			}
		}

		/// <summary>
		/// Shared delegate for isForMainFrame callbacks.
		/// </summary>
		static Delegate cb_isForMainFrame;
#pragma warning disable 0169
		static Delegate GetIsForMainFrameHandler ()
		{
			if (cb_isForMainFrame == null)
				cb_isForMainFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsForMainFrame);
			return cb_isForMainFrame;
		}

		static bool n_IsForMainFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkWebResourceRequest __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkWebResourceRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsForMainFrame;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isForMainFrame.
		/// </summary>
		IntPtr id_isForMainFrame;
		public unsafe bool IsForMainFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='isForMainFrame' and count(parameter)=0]"
			[Register ("isForMainFrame", "()Z", "GetIsForMainFrameHandler")]
			get {
				if (id_isForMainFrame == IntPtr.Zero)
					id_isForMainFrame = JNIEnv.GetMethodID (class_ref, "isForMainFrame", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isForMainFrame);
			}
		}

		/// <summary>
		/// Shared delegate for getMethod callbacks.
		/// </summary>
		static Delegate cb_getMethod;
#pragma warning disable 0169
		static Delegate GetGetMethodHandler ()
		{
			if (cb_getMethod == null)
				cb_getMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethod);
			return cb_getMethod;
		}

		/// <summary>
		/// Reads the managed Method string and returns it to Java as a new local String reference.
		/// </summary>
		static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkWebResourceRequest __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkWebResourceRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Method);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getMethod.
		/// </summary>
		IntPtr id_getMethod;
		public unsafe string Method {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='getMethod' and count(parameter)=0]"
			[Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler")]
			get {
				if (id_getMethod == IntPtr.Zero)
					id_getMethod = JNIEnv.GetMethodID (class_ref, "getMethod", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString
				// release it after copying out the characters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethod), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared delegate for getRequestHeaders callbacks.
		/// </summary>
		static Delegate cb_getRequestHeaders;
#pragma warning disable 0169
		static Delegate GetGetRequestHeadersHandler ()
		{
			if (cb_getRequestHeaders == null)
				cb_getRequestHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestHeaders);
			return cb_getRequestHeaders;
		}

		/// <summary>
		/// Converts the managed dictionary into a Java Map local reference that JNI returns to the
		/// caller.
		/// </summary>
		static IntPtr n_GetRequestHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkWebResourceRequest __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkWebResourceRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.RequestHeaders);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getRequestHeaders.
		/// </summary>
		IntPtr id_getRequestHeaders;
		public unsafe IDictionary<string, string> RequestHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='getRequestHeaders' and count(parameter)=0]"
			[Register ("getRequestHeaders", "()Ljava/util/Map;", "GetGetRequestHeadersHandler")]
			get {
				if (id_getRequestHeaders == IntPtr.Zero)
					id_getRequestHeaders = JNIEnv.GetMethodID (class_ref, "getRequestHeaders", "()Ljava/util/Map;");
				// Wraps the returned Java Map and takes ownership of its local reference.
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestHeaders), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared delegate for getUrl callbacks.
		/// </summary>
		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Hands Java a local reference to the Uri peer returned by the managed implementation.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.IXWalkWebResourceRequest __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.IXWalkWebResourceRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getUrl.
		/// </summary>
		IntPtr id_getUrl;
		public unsafe global::Android.Net.Uri Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkWebResourceRequest']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Landroid/net/Uri;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Landroid/net/Uri;");
				// Gets or creates the managed Uri peer for the returned reference, taking over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='JavascriptInterface']"
	[global::Android.Runtime.Annotation ("org.xwalk.core.JavascriptInterface")]
	public class JavascriptInterfaceAttribute : global::System.Attribute {
		/// <summary>
		/// Carries no data. The Annotation attribute on the class links it to the Java annotation
		/// org.xwalk.core.JavascriptInterface.
		/// </summary>
		public JavascriptInterfaceAttribute () : base ()
		{
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']"
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkActivity", DoNotGenerateAcw=true)]
	public abstract class XWalkActivity : global::Android.App.Activity
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public XWalkActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle after the base call means a Java instance already exists for this
			// object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the Java type
				// registered for that subclass, so Java-side calls reach its overrides.
				if (GetType () != typeof (XWalkActivity)) {
					// StartCreateInstance allocates the object and FinishCreateInstance runs its
					// ()V constructor. Splitting the two lets SetHandle bind the peer before the
					// constructor runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// This path creates a plain org.xwalk.core.XWalkActivity, using the cached
				// no-argument constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills on first access of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass with java_class_handle by reference, so the lookup
		/// result is stored there and reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls when a managed subclass runs a base implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() against this value to decide between virtual and nonvirtual
		/// JNI calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkActivity); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one. transfer controls who owns
		/// that reference.
		/// </summary>
		protected XWalkActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared across all instances, because the constructor always belongs to the same Java
		/// class.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Shared delegate that lets Java's getDialogManager reach a managed override.
		/// </summary>
		static Delegate cb_getDialogManager;
#pragma warning disable 0169
		static Delegate GetGetDialogManagerHandler ()
		{
			if (cb_getDialogManager == null)
				cb_getDialogManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialogManager);
			return cb_getDialogManager;
		}

		/// <summary>
		/// Returns the managed DialogManager's Java peer as a new local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetDialogManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkActivity __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DialogManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the getDialogManager ID, shared by every instance, unlike the
		/// per-instance IDs in the invokers.
		/// </summary>
		static IntPtr id_getDialogManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']/method[@name='getDialogManager' and count(parameter)=0]"
		protected virtual unsafe global::Org.Xwalk.Core.XWalkDialogManager DialogManager {
			[Register ("getDialogManager", "()Lorg/xwalk/core/XWalkDialogManager;", "GetGetDialogManagerHandler")]
			get {
				if (id_getDialogManager == IntPtr.Zero)
					id_getDialogManager = JNIEnv.GetMethodID (class_ref, "getDialogManager", "()Lorg/xwalk/core/XWalkDialogManager;");
				// When the object is exactly ThresholdType, a virtual call is safe. A managed
				// subclass instead gets a nonvirtual call to the Java base, so a managed override
				// that calls base does not loop back into itself through Java dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (JNIEnv.CallObjectMethod  (Handle, id_getDialogManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDialogManager", "()Lorg/xwalk/core/XWalkDialogManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared delegate for isDownloadMode callbacks into managed overrides.
		/// </summary>
		static Delegate cb_isDownloadMode;
#pragma warning disable 0169
		static Delegate GetIsDownloadModeHandler ()
		{
			if (cb_isDownloadMode == null)
				cb_isDownloadMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDownloadMode);
			return cb_isDownloadMode;
		}

		/// <summary>
		/// Reads IsDownloadMode from the managed peer, including any override, and returns it to
		/// Java.
		/// </summary>
		static bool n_IsDownloadMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkActivity __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDownloadMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the isDownloadMode method ID.
		/// </summary>
		static IntPtr id_isDownloadMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']/method[@name='isDownloadMode' and count(parameter)=0]"
		public virtual unsafe bool IsDownloadMode {
			[Register ("isDownloadMode", "()Z", "GetIsDownloadModeHandler")]
			get {
				if (id_isDownloadMode == IntPtr.Zero)
					id_isDownloadMode = JNIEnv.GetMethodID (class_ref, "isDownloadMode", "()Z");
				// The nonvirtual branch looks up its method ID on every call rather than using the
				// cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDownloadMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDownloadMode", "()Z"));
			}
		}

		/// <summary>
		/// Shared delegate for isSharedMode callbacks.
		/// </summary>
		static Delegate cb_isSharedMode;
#pragma warning disable 0169
		static Delegate GetIsSharedModeHandler ()
		{
			if (cb_isSharedMode == null)
				cb_isSharedMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSharedMode);
			return cb_isSharedMode;
		}

		/// <summary>
		/// Forwards a Java isSharedMode query to the managed peer.
		/// </summary>
		static bool n_IsSharedMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkActivity __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSharedMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the isSharedMode method ID.
		/// </summary>
		static IntPtr id_isSharedMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']/method[@name='isSharedMode' and count(parameter)=0]"
		public virtual unsafe bool IsSharedMode {
			[Register ("isSharedMode", "()Z", "GetIsSharedModeHandler")]
			get {
				if (id_isSharedMode == IntPtr.Zero)
					id_isSharedMode = JNIEnv.GetMethodID (class_ref, "isSharedMode", "()Z");
				// Same dispatch rule as the other members: a virtual call for the exact threshold
				// type, otherwise a nonvirtual call to the Java base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSharedMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSharedMode", "()Z"));
			}
		}

		/// <summary>
		/// Shared delegate for isXWalkReady callbacks.
		/// </summary>
		static Delegate cb_isXWalkReady;
#pragma warning disable 0169
		static Delegate GetIsXWalkReadyHandler ()
		{
			if (cb_isXWalkReady == null)
				cb_isXWalkReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsXWalkReady);
			return cb_isXWalkReady;
		}

		/// <summary>
		/// Returns the managed IsXWalkReady value to the Java caller.
		/// </summary>
		static bool n_IsXWalkReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkActivity __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsXWalkReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the isXWalkReady method ID.
		/// </summary>
		static IntPtr id_isXWalkReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']/method[@name='isXWalkReady' and count(parameter)=0]"
		public virtual unsafe bool IsXWalkReady {
			[Register ("isXWalkReady", "()Z", "GetIsXWalkReadyHandler")]
			get {
				if (id_isXWalkReady == IntPtr.Zero)
					id_isXWalkReady = JNIEnv.GetMethodID (class_ref, "isXWalkReady", "()Z");
				// For a subclass, this reads the Java base implementation of isXWalkReady rather
				// than dispatching back through overrides.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isXWalkReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isXWalkReady", "()Z"));
			}
		}

		/// <summary>
		/// Shared delegate that routes Java's onXWalkFailed to a managed override.
		/// </summary>
		static Delegate cb_onXWalkFailed;
#pragma warning disable 0169
		static Delegate GetOnXWalkFailedHandler ()
		{
			if (cb_onXWalkFailed == null)
				cb_onXWalkFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkFailed);
			return cb_onXWalkFailed;
		}

		/// <summary>
		/// Runs the managed OnXWalkFailed when Java invokes the callback.
		/// </summary>
		static void n_OnXWalkFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkActivity __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnXWalkFailed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the onXWalkFailed method ID.
		/// </summary>
		static IntPtr id_onXWalkFailed;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']/method[@name='onXWalkFailed' and count(parameter)=0]"
		[Register ("onXWalkFailed", "()V", "GetOnXWalkFailedHandler")]
		protected virtual unsafe void OnXWalkFailed ()
		{
			// Override and call base to keep the Java behavior. The base call then takes the
			// nonvirtual path to the Java method.
			if (id_onXWalkFailed == IntPtr.Zero)
				id_onXWalkFailed = JNIEnv.GetMethodID (class_ref, "onXWalkFailed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onXWalkFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onXWalkFailed", "()V"));
		}

		/// <summary>
		/// Shared delegate that routes Java's onXWalkReady to the managed implementation.
		/// </summary>
		static Delegate cb_onXWalkReady;
#pragma warning disable 0169
		static Delegate GetOnXWalkReadyHandler ()
		{
			if (cb_onXWalkReady == null)
				cb_onXWalkReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkReady);
			return cb_onXWalkReady;
		}

		/// <summary>
		/// Because OnXWalkReady is abstract here, this always lands in a subclass's override or in
		/// XWalkActivityInvoker's forwarding version.
		/// </summary>
		static void n_OnXWalkReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkActivity __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnXWalkReady ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivity']/method[@name='onXWalkReady' and count(parameter)=0]"
		[Register ("onXWalkReady", "()V", "GetOnXWalkReadyHandler")]
		protected abstract void OnXWalkReady ();

	}

	[global::Android.Runtime.Register ("org/xwalk/core/XWalkActivity", DoNotGenerateAcw=true)]
	internal class XWalkActivityInvoker : XWalkActivity {
		/// <summary>
		/// Only wraps an existing Java reference. It never creates a new Java object.
		/// </summary>
		public XWalkActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Matching its own type means every inherited member call takes the virtual JNI path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkActivityInvoker); }
		}

		/// <summary>
		/// Static cache of the onXWalkReady method ID, filled on the first call.
		/// </summary>
		static IntPtr id_onXWalkReady;
		[Register ("onXWalkReady", "()V", "GetOnXWalkReadyHandler")]
		protected override unsafe void OnXWalkReady ()
		{
			if (id_onXWalkReady == IntPtr.Zero)
				id_onXWalkReady = JNIEnv.GetMethodID (class_ref, "onXWalkReady", "()V");
			// Calls the Java onXWalkReady virtually, so whatever the Java object's class defines
			// is the implementation that runs.
			JNIEnv.CallVoidMethod  (Handle, id_onXWalkReady);
		}

	}
}
