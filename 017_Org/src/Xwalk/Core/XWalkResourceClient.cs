// Binds the Java class org.xwalk.core.XWalkResourceClient of the Crosswalk/Chromium library, which XWalkView.SetResourceClient and 004 name but 017 did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	/// <summary>
	/// Lets a managed subclass override the Java client's load and navigation callbacks, with Java
	/// reaching those overrides through the n_ handlers below.
	/// </summary>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkResourceClient", DoNotGenerateAcw=true)]
	public class XWalkResourceClient : Java.Lang.Object {

		/// <summary>
		/// Global class reference cached after its first FindClass lookup and used for every method
		/// ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkResourceClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this bound type and managed
		/// subclasses; each virtual method compares GetType() with ThresholdType to choose between
		/// a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkResourceClient); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists, for example the
		/// native__this of a callback that has no managed peer yet.
		/// </summary>
		protected XWalkResourceClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_xwalk_core_XWalkView_;
		/// <summary>
		/// Builds a new Java object for the given view; the base call starts without a handle so
		/// that the body can create one.
		/// </summary>
		[Register (".ctor", "(Lorg/xwalk/core/XWalkView;)V", "")]
		public unsafe XWalkResourceClient (global::Org.Xwalk.Core.XWalkView view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is building this managed peer for a Java
			// object under construction, and in that case no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// The view wrapper's Java handle is the only constructor argument, and the same
			// argument block serves both branches below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// A managed subclass gets a Java peer of its own type, so that Java reaches its overrides.
			if (GetType () != typeof (XWalkResourceClient)) {
				// StartCreateInstance allocates the object and SetHandle takes over its local
				// reference before FinishCreateInstance runs the Java constructor, so callbacks
				// made during construction can already find this managed peer.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/XWalkView;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/XWalkView;)V", __args);
				return;
			}

			// The constructor ID is looked up once and cached; only this branch uses it, because
			// the subclass branch resolves its constructor by signature on the subclass's own Java
			// class.
			if (id_ctor_Lorg_xwalk_core_XWalkView_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_XWalkView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/XWalkView;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_XWalkView_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_XWalkView_, __args);
		}

		static Delegate cb_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		static Delegate GetOnLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler ()
		{
			// Made on the first request and kept, so later registrations reuse one delegate
			// instance.
			if (cb_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == null)
				cb_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_);
			return cb_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onLoadStarted on an object whose managed type overrides
		/// OnLoadStarted: it finds the managed peer, wraps the view, copies the URL into a .NET
		/// string and dispatches to the override.
		/// </summary>
		static void n_OnLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url)
		{
			XWalkResourceClient __this = global::Java.Lang.Object.GetObject<XWalkResourceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.XWalkView view = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The URL reference belongs to the Java caller, so it is read into a .NET string but
			// not deleted.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadStarted (view, url);
		}

		static IntPtr id_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		[Register ("onLoadStarted", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V", "GetOnLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoadStarted (global::Org.Xwalk.Core.XWalkView view, string url)
		{
			// Resolved against class_ref on the first call and cached in the static field above.
			if (id_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == IntPtr.Zero)
				id_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoadStarted", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V");
			// The URL is copied into a new JNI local reference, and the finally releases it once
			// the call has returned or thrown.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view);
				__args [1] = new JValue (native_url);
				// Exact type: a virtual call. Managed subclass: a nonvirtual call into this
				// class's Java body, so base.OnLoadStarted inside an override runs the Java code
				// instead of calling back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadStarted", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate cb_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		static Delegate GetOnLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler ()
		{
			if (cb_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == null)
				cb_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_);
			return cb_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same path as the onLoadStarted handler but ends in OnLoadFinished.
		/// </summary>
		static void n_OnLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url)
		{
			XWalkResourceClient __this = global::Java.Lang.Object.GetObject<XWalkResourceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.XWalkView view = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (view, url);
		}

		static IntPtr id_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		[Register ("onLoadFinished", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V", "GetOnLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoadFinished (global::Org.Xwalk.Core.XWalkView view, string url)
		{
			if (id_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == IntPtr.Zero)
				id_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoadFinished", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V");
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view);
				__args [1] = new JValue (native_url);
				// Unlike the cached virtual ID, the nonvirtual branch looks up its method ID from
				// ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadFinished_Lorg_xwalk_core_XWalkView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadFinished", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate cb_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_;
		static Delegate GetOnReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_);
			return cb_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// errorCode arrives as a plain JNI int, matching the int in the delegate type, so only the
		/// view and the two strings need converting.
		/// </summary>
		static void n_OnReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int errorCode, IntPtr native_description, IntPtr native_failingUrl)
		{
			// GetObject returns the managed peer registered for native__this; for a managed
			// subclass that is the subclass instance, so the virtual call reaches its override.
			XWalkResourceClient __this = global::Java.Lang.Object.GetObject<XWalkResourceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.XWalkView view = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			string failingUrl = JNIEnv.GetString (native_failingUrl, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedLoadError (view, errorCode, description, failingUrl);
		}

		static IntPtr id_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_;
		[Register ("onReceivedLoadError", "(Lorg/xwalk/core/XWalkView;ILjava/lang/String;Ljava/lang/String;)V", "GetOnReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceivedLoadError (global::Org.Xwalk.Core.XWalkView view, int errorCode, string description, string failingUrl)
		{
			if (id_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedLoadError", "(Lorg/xwalk/core/XWalkView;ILjava/lang/String;Ljava/lang/String;)V");
			// Both strings get local references before the try, and the finally deletes them once
			// the Java call has returned or thrown.
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_failingUrl = JNIEnv.NewString (failingUrl);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (view);
				__args [1] = new JValue (errorCode);
				__args [2] = new JValue (native_description);
				__args [3] = new JValue (native_failingUrl);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onReceivedLoadError_Lorg_xwalk_core_XWalkView_ILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceivedLoadError", "(Lorg/xwalk/core/XWalkView;ILjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_failingUrl);
			}
		}

		static Delegate cb_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_;
		static Delegate GetOnReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_Handler ()
		{
			if (cb_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_ == null)
				cb_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_);
			return cb_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_;
		}

		static void n_OnReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_callback, IntPtr native_error)
		{
			XWalkResourceClient __this = global::Java.Lang.Object.GetObject<XWalkResourceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.XWalkView view = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The callback and the SSL error are wrapped as their Android binding types rather
			// than copied; no strings pass, so nothing needs freeing here.
			global::Android.Webkit.IValueCallback callback = global::Java.Lang.Object.GetObject<global::Android.Webkit.IValueCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Http.SslError error = global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedSslError (view, callback, error);
		}

		static IntPtr id_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_;
		[Register ("onReceivedSslError", "(Lorg/xwalk/core/XWalkView;Landroid/webkit/ValueCallback;Landroid/net/http/SslError;)V", "GetOnReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_Handler")]
		public virtual unsafe void OnReceivedSslError (global::Org.Xwalk.Core.XWalkView view, global::Android.Webkit.IValueCallback callback, global::Android.Net.Http.SslError error)
		{
			if (id_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_ == IntPtr.Zero)
				id_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_ = JNIEnv.GetMethodID (class_ref, "onReceivedSslError", "(Lorg/xwalk/core/XWalkView;Landroid/webkit/ValueCallback;Landroid/net/http/SslError;)V");
			// With no strings to convert no local references are made, so this method needs no
			// try/finally; each JValue takes its wrapper's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (callback);
			__args [2] = new JValue (error);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onReceivedSslError_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Landroid_net_http_SslError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceivedSslError", "(Lorg/xwalk/core/XWalkView;Landroid/webkit/ValueCallback;Landroid/net/http/SslError;)V"), __args);
		}

		static Delegate cb_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		static Delegate GetShouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler ()
		{
			// The delegate type ends in bool because the Java method returns a boolean, which the
			// handler hands back.
			if (cb_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == null)
				cb_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_);
			return cb_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		}

		static bool n_ShouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url)
		{
			XWalkResourceClient __this = global::Java.Lang.Object.GetObject<XWalkResourceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xwalk.Core.XWalkView view = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// The override's answer goes back to Java as the boolean result of
			// shouldOverrideUrlLoading.
			return __this.ShouldOverrideUrlLoading (view, url);
		}

		static IntPtr id_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		/// <summary>
		/// The trailing Z in the signature is the Java boolean return, which the Boolean call
		/// variants below read.
		/// </summary>
		[Register ("shouldOverrideUrlLoading", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)Z", "GetShouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldOverrideUrlLoading (global::Org.Xwalk.Core.XWalkView view, string url)
		{
			if (id_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldOverrideUrlLoading", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)Z");
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view);
				__args [1] = new JValue (native_url);
				// Each branch returns from inside the try, and the finally still deletes the URL
				// reference before the value reaches the caller.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_shouldOverrideUrlLoading_Lorg_xwalk_core_XWalkView_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldOverrideUrlLoading", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}
	}
}
