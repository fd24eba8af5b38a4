/*
 * Managed peer for the Java InterstitialPageDelegateAndroid class, built from an HTML string, with
 * getNative and the command, proceed and don't-proceed hooks exposed as virtual members. Java
 * reaches managed overrides through the static n_ methods, which look up the peer and call the
 * virtual member. Each member calls Java with a normal virtual call when the instance is exactly
 * this type; for a subclass it makes a nonvirtual call against ThresholdClass, so Java's own
 * implementation runs instead of dispatching back into the managed override. The class reference
 * is resolved lazily and cached in java_class_handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='InterstitialPageDelegateAndroid']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/InterstitialPageDelegateAndroid", DoNotGenerateAcw=true)]
	public class InterstitialPageDelegateAndroid : global::Java.Lang.Object {
		/// <summary>
		/// Filled on first use of class_ref through the ref overload of FindClass; new hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/InterstitialPageDelegateAndroid", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InterstitialPageDelegateAndroid); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object instead of creating one.
		/// </summary>
		protected InterstitialPageDelegateAndroid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InterstitialPageDelegateAndroid (string htmlContent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so the
			// constructor makes no second one.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to the Java copy of htmlContent; the finally block frees it on every
			// path, including the early return in the subclass branch and any exception.
			IntPtr native_htmlContent = JNIEnv.NewString (htmlContent);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_htmlContent);
				// For a subclass the Java instance is created from the managed type with the
				// constructor signature, so its Java counterpart is built and no constructor ID is
				// cached.
				if (((object) this).GetType () != typeof (InterstitialPageDelegateAndroid)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once and kept in a static field
				// shared by all instances.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// TransferLocalRef hands the new object's local reference to this peer to own.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_htmlContent);
			}
		}

		static Delegate cb_getNative;
#pragma warning disable 0169
		static Delegate GetGetNativeHandler ()
		{
			if (cb_getNative == null)
				cb_getNative = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNative);
			return cb_getNative;
		}

		/// <summary>
		/// Java-side entry for getNative: reads the managed Native property, so an override of
		/// Native answers Java as well.
		/// </summary>
		static long n_GetNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Native;
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getNative;
		/// <summary>
		/// For the exact type this is a virtual Java call; for a subclass the nonvirtual branch
		/// looks up its method ID on every read instead of using the cached one.
		/// </summary>
		public virtual unsafe long Native {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='InterstitialPageDelegateAndroid']/method[@name='getNative' and count(parameter)=0]"
			[Register ("getNative", "()J", "GetGetNativeHandler")]
			get {
				if (id_getNative == IntPtr.Zero)
					id_getNative = JNIEnv.GetMethodID (class_ref, "getNative", "()J");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getNative);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNative", "()J"));
			}
		}

		static Delegate cb_commandReceived_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCommandReceived_Ljava_lang_String_Handler ()
		{
			if (cb_commandReceived_Ljava_lang_String_ == null)
				cb_commandReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CommandReceived_Ljava_lang_String_);
			return cb_commandReceived_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the command as a string reference that is copied into a managed string;
		/// DoNotTransfer leaves that reference with the Java caller.
		/// </summary>
		static void n_CommandReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.CommandReceived (command);
		}
#pragma warning restore 0169

		static IntPtr id_commandReceived_Ljava_lang_String_;
		[Register ("commandReceived", "(Ljava/lang/String;)V", "GetCommandReceived_Ljava_lang_String_Handler")]
		protected virtual unsafe void CommandReceived (string command)
		{
			if (id_commandReceived_Ljava_lang_String_ == IntPtr.Zero)
				id_commandReceived_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "commandReceived", "(Ljava/lang/String;)V");
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_command);
				// ThresholdType is always this class, so the nonvirtual branch runs only for
				// subclasses, avoiding a loop back into an overriding CommandReceived.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_commandReceived_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "commandReceived", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		static Delegate cb_dontProceed;
#pragma warning disable 0169
		static Delegate GetDontProceedHandler ()
		{
			if (cb_dontProceed == null)
				cb_dontProceed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DontProceed);
			return cb_dontProceed;
		}

		/// <summary>
		/// Forwards Java's dontProceed call to the managed override, or to the base method, which
		/// calls back into Java.
		/// </summary>
		static void n_DontProceed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DontProceed ();
		}
#pragma warning restore 0169

		static IntPtr id_dontProceed;
		[Register ("dontProceed", "()V", "GetDontProceedHandler")]
		protected virtual unsafe void DontProceed ()
		{
			// Same dispatch rule as CommandReceived, with no arguments to marshal.
			if (id_dontProceed == IntPtr.Zero)
				id_dontProceed = JNIEnv.GetMethodID (class_ref, "dontProceed", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dontProceed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dontProceed", "()V"));
		}

		static Delegate cb_onDontProceed;
#pragma warning disable 0169
		static Delegate GetOnDontProceedHandler ()
		{
			if (cb_onDontProceed == null)
				cb_onDontProceed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDontProceed);
			return cb_onDontProceed;
		}

		static void n_OnDontProceed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDontProceed ();
		}
#pragma warning restore 0169

		static IntPtr id_onDontProceed;
		[Register ("onDontProceed", "()V", "GetOnDontProceedHandler")]
		protected virtual unsafe void OnDontProceed ()
		{
			// Cached ID for the exact-type path; the subclass path resolves onDontProceed again
			// against ThresholdClass on each call.
			if (id_onDontProceed == IntPtr.Zero)
				id_onDontProceed = JNIEnv.GetMethodID (class_ref, "onDontProceed", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDontProceed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDontProceed", "()V"));
		}

		static Delegate cb_onProceed;
#pragma warning disable 0169
		static Delegate GetOnProceedHandler ()
		{
			if (cb_onProceed == null)
				cb_onProceed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnProceed);
			return cb_onProceed;
		}

		static void n_OnProceed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProceed ();
		}
#pragma warning restore 0169

		static IntPtr id_onProceed;
		[Register ("onProceed", "()V", "GetOnProceedHandler")]
		protected virtual unsafe void OnProceed ()
		{
			// onProceed follows the same lookup and virtual or nonvirtual choice as onDontProceed.
			if (id_onProceed == IntPtr.Zero)
				id_onProceed = JNIEnv.GetMethodID (class_ref, "onProceed", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onProceed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProceed", "()V"));
		}

		static Delegate cb_proceed;
#pragma warning disable 0169
		static Delegate GetProceedHandler ()
		{
			if (cb_proceed == null)
				cb_proceed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Proceed);
			return cb_proceed;
		}

		static void n_Proceed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.InterstitialPageDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Proceed ();
		}
#pragma warning restore 0169

		static IntPtr id_proceed;
		[Register ("proceed", "()V", "GetProceedHandler")]
		protected virtual unsafe void Proceed ()
		{
			// proceed mirrors dontProceed: a cached virtual call for the exact type, a fresh
			// nonvirtual lookup for subclasses.
			if (id_proceed == IntPtr.Zero)
				id_proceed = JNIEnv.GetMethodID (class_ref, "proceed", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_proceed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proceed", "()V"));
		}

		}
}
