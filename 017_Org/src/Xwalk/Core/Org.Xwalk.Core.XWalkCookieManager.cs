/*
 * Exposes a Java cookie-manager class to C# by forwarding each property and method across JNI to
 * the Java object behind Handle. Calls made from C# look up a JNI method ID on first use and cache
 * it in a static field, then call the Java method either virtually or, for managed subclasses,
 * non-virtually against the Java base class. Calls made from Java arrive through the static n_
 * methods, which the runtime finds by the connector names in the Register attributes; they resolve
 * the managed wrapper and invoke its virtual member, so C# overrides run. Strings cross as JNI
 * local references that are created before a call and deleted after it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Org.Xwalk.Core {
	/// <summary>
	/// DoNotGenerateAcw tells the build that a Java class with this name already exists, so no
	/// Java-side wrapper is produced for this type itself, only for managed subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkCookieManager", DoNotGenerateAcw=true)]
	public class XWalkCookieManager : global::Java.Lang.Object {
		/// <summary>
		/// Class handle shared by every instance; it stays zero until the first read of class_ref
		/// fills it in.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the class only while java_class_handle is still zero and stores the
		/// result through the ref, so later reads reuse the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkCookieManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that declares the wrapped methods; its members call this class non-virtually
		/// when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value to choose between a normal virtual JNI
		/// call and a non-virtual call into the base Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkCookieManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected XWalkCookieManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the no-argument Java constructor, looked up once and then
		/// reused.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public XWalkCookieManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and the runtime is building this managed peer, so creating a second Java
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be backed by the Java type registered for that subclass, not
			// by the base class, otherwise Java would never dispatch into the subclass's
			// overrides.
			if (GetType () != typeof (XWalkCookieManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split so SetHandle runs between allocation and the Java constructor
				// call; any callback the constructor makes into managed code can then find this
				// wrapper by its handle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Base-class path: reuses the cached constructor ID after the first instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate cached so the runtime gets the same marshalling wrapper each time it binds
		/// getBridge for a Java subclass.
		/// </summary>
		static Delegate cb_getBridge;
#pragma warning disable 0169
		static Delegate GetGetBridgeHandler ()
		{
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		/// <summary>
		/// Entry point for Java calling getBridge on a managed subclass; DoNotTransfer leaves
		/// ownership of native__this with Java.
		/// </summary>
		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a returned local reference, so a fresh one is made from the managed
			// object rather than returning a handle the wrapper owns.
			return JNIEnv.ToLocalJniHandle (__this.Bridge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path; the non-virtual path looks its own ID up on every
		/// call.
		/// </summary>
		static IntPtr id_getBridge;
		protected virtual global::Java.Lang.Object Bridge {
			[global::Android.Runtime.Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
			get {
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
				// When the runtime type is a subclass, a virtual JNI call would dispatch back into
				// the subclass override, so a C# override that calls base.Bridge would recurse;
				// calling non-virtually on ThresholdClass reaches the Java base implementation
				// instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasCookies;
#pragma warning disable 0169
		static Delegate GetHasCookiesHandler ()
		{
			if (cb_hasCookies == null)
				cb_hasCookies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCookies);
			return cb_hasCookies;
		}

		/// <summary>
		/// Java's boolean result comes back as a C# bool through the marshalled delegate, with no
		/// reference to release.
		/// </summary>
		static bool n_HasCookies (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property here means a C# override of HasCookies answers the Java
			// call.
			return __this.HasCookies;
		}
#pragma warning restore 0169

		static IntPtr id_hasCookies;
		public virtual bool HasCookies {
			[global::Android.Runtime.Register ("hasCookies", "()Z", "GetHasCookiesHandler")]
			get {
				// Same lazy method-ID cache as Bridge; the ()Z signature marks a no-argument
				// method returning a Java boolean.
				if (id_hasCookies == IntPtr.Zero)
					id_hasCookies = JNIEnv.GetMethodID (class_ref, "hasCookies", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasCookies);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCookies", "()Z"));
			}
		}

		static Delegate cb_acceptCookie;
#pragma warning disable 0169
		static Delegate GetAcceptCookieHandler ()
		{
			if (cb_acceptCookie == null)
				cb_acceptCookie = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AcceptCookie);
			return cb_acceptCookie;
		}

		/// <summary>
		/// Routes a Java-side acceptCookie call to the managed virtual method, which a subclass may
		/// override.
		/// </summary>
		static bool n_AcceptCookie (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AcceptCookie ();
		}
#pragma warning restore 0169

		static IntPtr id_acceptCookie;
		[global::Android.Runtime.Register ("acceptCookie", "()Z", "GetAcceptCookieHandler")]
		public virtual unsafe bool AcceptCookie ()
		{
			// Cached on first call; every instance of the class shares the same ID.
			if (id_acceptCookie == IntPtr.Zero)
				id_acceptCookie = JNIEnv.GetMethodID (class_ref, "acceptCookie", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_acceptCookie);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acceptCookie", "()Z"));
		}

		static Delegate cb_allowFileSchemeCookies;
#pragma warning disable 0169
		static Delegate GetAllowFileSchemeCookiesHandler ()
		{
			if (cb_allowFileSchemeCookies == null)
				cb_allowFileSchemeCookies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowFileSchemeCookies);
			return cb_allowFileSchemeCookies;
		}

		/// <summary>
		/// Java-to-managed entry for allowFileSchemeCookies, resolved the same way as the other n_
		/// methods.
		/// </summary>
		static bool n_AllowFileSchemeCookies (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowFileSchemeCookies ();
		}
#pragma warning restore 0169

		static IntPtr id_allowFileSchemeCookies;
		[global::Android.Runtime.Register ("allowFileSchemeCookies", "()Z", "GetAllowFileSchemeCookiesHandler")]
		public virtual unsafe bool AllowFileSchemeCookies ()
		{
			// Looks the method ID up once, then picks virtual or non-virtual dispatch as in the
			// other members.
			if (id_allowFileSchemeCookies == IntPtr.Zero)
				id_allowFileSchemeCookies = JNIEnv.GetMethodID (class_ref, "allowFileSchemeCookies", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_allowFileSchemeCookies);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowFileSchemeCookies", "()Z"));
		}

		static Delegate cb_flushCookieStore;
#pragma warning disable 0169
		static Delegate GetFlushCookieStoreHandler ()
		{
			if (cb_flushCookieStore == null)
				cb_flushCookieStore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushCookieStore);
			return cb_flushCookieStore;
		}

		/// <summary>
		/// Void callback: there is no return value to convert or hand back to Java.
		/// </summary>
		static void n_FlushCookieStore (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushCookieStore ();
		}
#pragma warning restore 0169

		static IntPtr id_flushCookieStore;
		[global::Android.Runtime.Register ("flushCookieStore", "()V", "GetFlushCookieStoreHandler")]
		public virtual unsafe void FlushCookieStore ()
		{
			// Nothing is passed or returned, so the call needs no argument array and no reference
			// cleanup.
			if (id_flushCookieStore == IntPtr.Zero)
				id_flushCookieStore = JNIEnv.GetMethodID (class_ref, "flushCookieStore", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flushCookieStore);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushCookieStore", "()V"));
		}

		static Delegate cb_getCookie_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCookie_Ljava_lang_String_Handler ()
		{
			if (cb_getCookie_Ljava_lang_String_ == null)
				cb_getCookie_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCookie_Ljava_lang_String_);
			return cb_getCookie_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming handles belong to Java, hence DoNotTransfer when reading the url; the
		/// returned string is handed back as a new local reference.
		/// </summary>
		static IntPtr n_GetCookie_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCookie (url));
		}
#pragma warning restore 0169

		static IntPtr id_getCookie_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getCookie", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCookie_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCookie (string url)
		{
			// Signature (Ljava/lang/String;)Ljava/lang/String; is one string in and one string
			// out.
			if (id_getCookie_Ljava_lang_String_ == IntPtr.Zero)
				id_getCookie_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCookie", "(Ljava/lang/String;)Ljava/lang/String;");
			// The url becomes a JNI local reference that this method owns until the finally block
			// deletes it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// One-slot argument array on the stack, matching the single parameter in the
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// GetString with TransferLocalRef converts the returned Java string and takes
				// ownership of its local reference, so no separate delete is needed for the
				// result.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCookie_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCookie", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the url reference is not left in the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate cb_removeAllCookie;
#pragma warning disable 0169
		static Delegate GetRemoveAllCookieHandler ()
		{
			if (cb_removeAllCookie == null)
				cb_removeAllCookie = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllCookie);
			return cb_removeAllCookie;
		}

		/// <summary>
		/// Forwards Java's removeAllCookie call to the managed virtual method.
		/// </summary>
		static void n_RemoveAllCookie (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllCookie ();
		}
#pragma warning restore 0169

		static IntPtr id_removeAllCookie;
		[global::Android.Runtime.Register ("removeAllCookie", "()V", "GetRemoveAllCookieHandler")]
		public virtual unsafe void RemoveAllCookie ()
		{
			// The method takes and returns nothing, so only the cached ID and the dispatch choice
			// are needed.
			if (id_removeAllCookie == IntPtr.Zero)
				id_removeAllCookie = JNIEnv.GetMethodID (class_ref, "removeAllCookie", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllCookie);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllCookie", "()V"));
		}

		static Delegate cb_removeExpiredCookie;
#pragma warning disable 0169
		static Delegate GetRemoveExpiredCookieHandler ()
		{
			if (cb_removeExpiredCookie == null)
				cb_removeExpiredCookie = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveExpiredCookie);
			return cb_removeExpiredCookie;
		}

		/// <summary>
		/// Forwards Java's removeExpiredCookie call to the managed virtual method.
		/// </summary>
		static void n_RemoveExpiredCookie (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveExpiredCookie ();
		}
#pragma warning restore 0169

		static IntPtr id_removeExpiredCookie;
		[global::Android.Runtime.Register ("removeExpiredCookie", "()V", "GetRemoveExpiredCookieHandler")]
		public virtual unsafe void RemoveExpiredCookie ()
		{
			// Same lookup-and-dispatch shape as RemoveAllCookie.
			if (id_removeExpiredCookie == IntPtr.Zero)
				id_removeExpiredCookie = JNIEnv.GetMethodID (class_ref, "removeExpiredCookie", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeExpiredCookie);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeExpiredCookie", "()V"));
		}

		static Delegate cb_removeSessionCookie;
#pragma warning disable 0169
		static Delegate GetRemoveSessionCookieHandler ()
		{
			if (cb_removeSessionCookie == null)
				cb_removeSessionCookie = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSessionCookie);
			return cb_removeSessionCookie;
		}

		/// <summary>
		/// Forwards Java's removeSessionCookie call to the managed virtual method.
		/// </summary>
		static void n_RemoveSessionCookie (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSessionCookie ();
		}
#pragma warning restore 0169

		static IntPtr id_removeSessionCookie;
		[global::Android.Runtime.Register ("removeSessionCookie", "()V", "GetRemoveSessionCookieHandler")]
		public virtual unsafe void RemoveSessionCookie ()
		{
			// Same lookup-and-dispatch shape as RemoveAllCookie.
			if (id_removeSessionCookie == IntPtr.Zero)
				id_removeSessionCookie = JNIEnv.GetMethodID (class_ref, "removeSessionCookie", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeSessionCookie);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSessionCookie", "()V"));
		}

		static Delegate cb_setAcceptCookie_Z;
#pragma warning disable 0169
		static Delegate GetSetAcceptCookie_ZHandler ()
		{
			if (cb_setAcceptCookie_Z == null)
				cb_setAcceptCookie_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAcceptCookie_Z);
			return cb_setAcceptCookie_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool, so it is passed straight to the
		/// virtual method.
		/// </summary>
		static void n_SetAcceptCookie_Z (IntPtr jnienv, IntPtr native__this, bool accept)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAcceptCookie (accept);
		}
#pragma warning restore 0169

		static IntPtr id_setAcceptCookie_Z;
		[global::Android.Runtime.Register ("setAcceptCookie", "(Z)V", "GetSetAcceptCookie_ZHandler")]
		public virtual unsafe void SetAcceptCookie (bool accept)
		{
			if (id_setAcceptCookie_Z == IntPtr.Zero)
				id_setAcceptCookie_Z = JNIEnv.GetMethodID (class_ref, "setAcceptCookie", "(Z)V");
			// A bool is passed by value in the JValue, so no JNI reference is created and no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (accept);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAcceptCookie_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAcceptCookie", "(Z)V"), __args);
		}

		static Delegate cb_setAcceptFileSchemeCookies_Z;
#pragma warning disable 0169
		static Delegate GetSetAcceptFileSchemeCookies_ZHandler ()
		{
			if (cb_setAcceptFileSchemeCookies_Z == null)
				cb_setAcceptFileSchemeCookies_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAcceptFileSchemeCookies_Z);
			return cb_setAcceptFileSchemeCookies_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setAcceptFileSchemeCookies; the flag is forwarded unchanged.
		/// </summary>
		static void n_SetAcceptFileSchemeCookies_Z (IntPtr jnienv, IntPtr native__this, bool accept)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAcceptFileSchemeCookies (accept);
		}
#pragma warning restore 0169

		static IntPtr id_setAcceptFileSchemeCookies_Z;
		[global::Android.Runtime.Register ("setAcceptFileSchemeCookies", "(Z)V", "GetSetAcceptFileSchemeCookies_ZHandler")]
		public virtual unsafe void SetAcceptFileSchemeCookies (bool accept)
		{
			if (id_setAcceptFileSchemeCookies_Z == IntPtr.Zero)
				id_setAcceptFileSchemeCookies_Z = JNIEnv.GetMethodID (class_ref, "setAcceptFileSchemeCookies", "(Z)V");
			// As in SetAcceptCookie, the flag travels by value with nothing to release afterward.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (accept);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAcceptFileSchemeCookies_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAcceptFileSchemeCookies", "(Z)V"), __args);
		}

		static Delegate cb_setCookie_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCookie_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setCookie_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setCookie_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCookie_Ljava_lang_String_Ljava_lang_String_);
			return cb_setCookie_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read without taking ownership, since Java still holds the references it
		/// passed in.
		/// </summary>
		static void n_SetCookie_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_value)
		{
			global::Org.Xwalk.Core.XWalkCookieManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkCookieManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetCookie (url, value);
		}
#pragma warning restore 0169

		static IntPtr id_setCookie_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setCookie", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetCookie_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCookie (string url, string value)
		{
			if (id_setCookie_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setCookie_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCookie", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references are created here and both belong to this method until the
			// finally block.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Slot order must follow the Java signature: url first, then value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCookie_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCookie", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both references are deleted whether or not the call throws, so neither is left
				// behind.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
