/*
 * Wraps the Java class org/chromium/content_public/browser/LoadUrlParams so managed code can
 * construct it, read and write its load settings, and call its static factories through JNI. Most
 * members look up a JNI method ID on first use and keep it in a static field. They then pack their
 * arguments into a stackalloc'd JValue array and call into Java, deleting in a finally block any
 * local references they created. Instance accessors call virtually when the runtime type is
 * exactly LoadUrlParams, and nonvirtually against ThresholdClass otherwise. For managed
 * subclasses, the cb_ delegates and n_ callbacks route Java calls back into the managed properties
 * and methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']"
	[global::Android.Runtime.Register ("org/chromium/content_public/browser/LoadUrlParams", DoNotGenerateAcw=true)]
	public class LoadUrlParams : global::Java.Lang.Object {


		/// <summary>
		/// Backing store for class_ref. It starts as IntPtr.Zero, and JNIEnv.FindClass writes the
		/// resolved class into it through the ref parameter, so the lookup by name normally happens
		/// once and later reads reuse the stored handle. It is declared new because the base class
		/// has a member of the same name, which this one hides for LoadUrlParams.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup, constructor call and static factory call in this class goes
		/// through this property. The class must therefore resolve before any member can run. If
		/// the Java class cannot be found, every member that touches class_ref fails at that point.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content_public/browser/LoadUrlParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls. When the instance is a managed subclass,
		/// accessors call the LoadUrlParams implementation through this class rather than
		/// dispatching through the subclass's Java peer. That peer could route the call back into
		/// an overriding managed member, which would call Java again and loop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). Equality means the instance is a plain
		/// LoadUrlParams with no managed overrides, so an ordinary virtual JNI call reaches the
		/// right code. For example, a subclass MyParams has GetType() == typeof(MyParams), which
		/// differs from this value and sends the accessor down its nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoadUrlParams); }
		}

		/// <summary>
		/// Binds a managed wrapper to a Java object that already exists, such as one returned by a
		/// factory below or handed in from Java; no Java constructor runs. transfer tells the base
		/// class whether to take over the given reference (TransferLocalRef) or to leave the
		/// caller's reference alone (DoNotTransfer).
		/// </summary>
		protected LoadUrlParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (String) constructor. It is shared by all instances and filled in
		/// on the first construction of an exact LoadUrlParams. Subclass construction never reads
		/// it.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/constructor[@name='LoadUrlParams' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe LoadUrlParams (string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the base constructor call already bound this object to a
			// Java instance. In that case no second Java object is created, and the url argument
			// is not used.
			if (Handle != IntPtr.Zero)
				return;

			// Turns url into a Java string local reference for the single constructor argument.
			// The finally block releases it on every exit, including the subclass path's early
			// return and any exception thrown by the Java constructor.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// The array lives on the stack for the duration of this call only, so it needs no
				// freeing. Its one slot matches the (Ljava/lang/String;)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// A managed subclass needs a Java peer of its own runtime type, so creation goes
				// by GetType() and the signature string rather than by the cached LoadUrlParams
				// constructor ID. For an exact LoadUrlParams this test is false and the code falls
				// through to the cached-ID path.
				if (GetType () != typeof (LoadUrlParams)) {
					// StartCreateInstance allocates the Java object, and SetHandle takes over the
					// returned local reference (TransferLocalRef). Handle is therefore valid
					// before FinishCreateInstance runs the Java constructor with the same argument
					// array, and that order matters.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object just allocated. The return that
					// follows skips the exact-type path below, so only one Java object is built
					// per call.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}
				// Resolves the constructor ID only once. Later constructions of exact
				// LoadUrlParams instances reuse the static field instead of calling GetMethodID
				// again.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// Same two-step creation as the subclass branch, but against class_ref and the
				// cached constructor ID, which is cheaper than resolving by type and signature
				// each time.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Releases the temporary Java string on every exit path, so constructing many
				// objects does not pile up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Method ID of the Java (String, int) constructor. It is cached on first use by an exact
		/// LoadUrlParams and shared across instances.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/constructor[@name='LoadUrlParams' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe LoadUrlParams (string url, int transitionType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the one-argument constructor, an already bound object is left as it is and the
			// arguments are ignored.
			if (Handle != IntPtr.Zero)
				return;

			// Only url needs a Java object. transitionType is a primitive, so it travels by value
			// inside the JValue and has nothing to release.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Two slots, url first and transitionType second, in the order of the
				// (Ljava/lang/String;I)V signature. Swapping them would hand the Java constructor
				// mismatched argument types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (transitionType);
				// Subclass instances get a peer of their own runtime type, built by signature
				// string; exact instances skip this branch.
				if (GetType () != typeof (LoadUrlParams)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Completes construction of the subclass peer after SetHandle has bound it,
					// then returns before the cached-ID path.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}
				// Lazily fills the two-argument constructor ID the first time an exact
				// LoadUrlParams is built this way.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				// Allocates with the cached ID, binds the local reference to this wrapper, and
				// then runs the constructor, in that order.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				// The url string reference is released whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getBaseUrl callback. Keeping it in a static
		/// field keeps the delegate reachable for the lifetime of the process once native code has
		/// been given a pointer to it.
		/// </summary>
		static Delegate cb_getBaseUrl;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler by the name in BaseUrl's Register attribute when it
		/// registers native methods for a managed subclass's Java peer. It builds the wrapper
		/// around n_GetBaseUrl on the first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetGetBaseUrlHandler ()
		{
			if (cb_getBaseUrl == null)
				cb_getBaseUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseUrl);
			return cb_getBaseUrl;
		}

		/// <summary>
		/// Runs when Java calls getBaseUrl on a subclass peer. It looks up the managed object for
		/// native__this without taking over the caller's reference (DoNotTransfer) and reads the
		/// possibly overridden BaseUrl property. The result goes back as a new Java string local
		/// reference that the JVM consumes.
		/// </summary>
		static IntPtr n_GetBaseUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BaseUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getBaseUrl for the virtual call path, cached after the first read.
		/// </summary>
		static IntPtr id_getBaseUrl;
		/// <summary>
		/// Read-only in this binding. The getter caches the method ID, then picks virtual or
		/// nonvirtual dispatch. GetString with TransferLocalRef converts the returned Java string
		/// and releases its local reference, and a Java null comes back as a managed null.
		/// </summary>
		public virtual string BaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getBaseUrl' and count(parameter)=0]"
			[Register ("getBaseUrl", "()Ljava/lang/String;", "GetGetBaseUrlHandler")]
			get {
				if (id_getBaseUrl == IntPtr.Zero)
					id_getBaseUrl = JNIEnv.GetMethodID (class_ref, "getBaseUrl", "()Ljava/lang/String;");
				// An exact LoadUrlParams uses the cached ID with a virtual call. A subclass
				// instance instead resolves getBaseUrl on ThresholdClass on every read, without
				// caching, and calls it nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCanLoadLocalResources on a subclass peer; the
		/// static field keeps it from being collected.
		/// </summary>
		static Delegate cb_getCanLoadLocalResources;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the getter's Register attribute. It wraps n_GetCanLoadLocalResources
		/// once and reuses that wrapper for every later registration.
		/// </summary>
		static Delegate GetGetCanLoadLocalResourcesHandler ()
		{
			if (cb_getCanLoadLocalResources == null)
				cb_getCanLoadLocalResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCanLoadLocalResources);
			return cb_getCanLoadLocalResources;
		}

		/// <summary>
		/// Looks up the managed instance for the Java peer and returns the managed property value.
		/// The bool maps directly to a JNI boolean, so no object reference is created here.
		/// </summary>
		static bool n_GetCanLoadLocalResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanLoadLocalResources;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, so Java writes on a subclass peer reach the
		/// managed CanLoadLocalResources setter.
		/// </summary>
		static Delegate cb_setCanLoadLocalResources_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter's Register attribute, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetSetCanLoadLocalResources_ZHandler ()
		{
			if (cb_setCanLoadLocalResources_Z == null)
				cb_setCanLoadLocalResources_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanLoadLocalResources_Z);
			return cb_setCanLoadLocalResources_Z;
		}

		/// <summary>
		/// Applies a Java-side setCanLoadLocalResources(canLoad) to the managed object, which in
		/// turn runs the managed setter and any override it has.
		/// </summary>
		static void n_SetCanLoadLocalResources_Z (IntPtr jnienv, IntPtr native__this, bool canLoad)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanLoadLocalResources = canLoad;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each keep their own cached ID, because JNI resolves each
		/// method by name and signature.
		/// </summary>
		static IntPtr id_getCanLoadLocalResources;
		static IntPtr id_setCanLoadLocalResources_Z;
		/// <summary>
		/// Read and write map to getCanLoadLocalResources ()Z and setCanLoadLocalResources (Z)V.
		/// Neither direction allocates Java objects, so neither needs cleanup.
		/// </summary>
		public virtual unsafe bool CanLoadLocalResources {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getCanLoadLocalResources' and count(parameter)=0]"
			[Register ("getCanLoadLocalResources", "()Z", "GetGetCanLoadLocalResourcesHandler")]
			get {
				// Caches the getter's ID on the first read.
				if (id_getCanLoadLocalResources == IntPtr.Zero)
					id_getCanLoadLocalResources = JNIEnv.GetMethodID (class_ref, "getCanLoadLocalResources", "()Z");
				// Exact type: virtual CallBooleanMethod with the cached ID. Subclass:
				// CallNonvirtualBooleanMethod on ThresholdClass with an ID looked up on each read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getCanLoadLocalResources);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanLoadLocalResources", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setCanLoadLocalResources' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanLoadLocalResources", "(Z)V", "GetSetCanLoadLocalResources_ZHandler")]
			set {
				// Caches the setter's ID on the first write.
				if (id_setCanLoadLocalResources_Z == IntPtr.Zero)
					id_setCanLoadLocalResources_Z = JNIEnv.GetMethodID (class_ref, "setCanLoadLocalResources", "(Z)V");
				// One slot holding the new value as a Java boolean. It lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclass instances call setCanLoadLocalResources nonvirtually on ThresholdClass,
				// so the Java base implementation runs rather than the subclass peer's registered
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCanLoadLocalResources_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanLoadLocalResources", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getDataUrlAsString on a subclass peer.
		/// </summary>
		static Delegate cb_getDataUrlAsString;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the getter's Register attribute, and built only once.
		/// </summary>
		static Delegate GetGetDataUrlAsStringHandler ()
		{
			if (cb_getDataUrlAsString == null)
				cb_getDataUrlAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataUrlAsString);
			return cb_getDataUrlAsString;
		}

		/// <summary>
		/// Returns the managed DataUrlAsString as a fresh Java string local reference. A managed
		/// null becomes a Java null.
		/// </summary>
		static IntPtr n_GetDataUrlAsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataUrlAsString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the string setter callback coming from Java.
		/// </summary>
		static Delegate cb_setDataUrlAsString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the setter's Register attribute, lazily created and reused.
		/// </summary>
		static Delegate GetSetDataUrlAsString_Ljava_lang_String_Handler ()
		{
			if (cb_setDataUrlAsString_Ljava_lang_String_ == null)
				cb_setDataUrlAsString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataUrlAsString_Ljava_lang_String_);
			return cb_setDataUrlAsString_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string with DoNotTransfer, because the reference belongs to the
		/// JNI caller and must not be deleted here. The copy is then handed to the managed setter.
		/// </summary>
		static void n_SetDataUrlAsString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without releasing native_url. A null
			// Java string yields a managed null.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.DataUrlAsString = url;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the getter and the setter of DataUrlAsString.
		/// </summary>
		static IntPtr id_getDataUrlAsString;
		static IntPtr id_setDataUrlAsString_Ljava_lang_String_;
		/// <summary>
		/// Read/write string property. Reads take over and release the returned reference. Writes
		/// create a temporary Java string and delete it once the call returns.
		/// </summary>
		public virtual unsafe string DataUrlAsString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getDataUrlAsString' and count(parameter)=0]"
			[Register ("getDataUrlAsString", "()Ljava/lang/String;", "GetGetDataUrlAsStringHandler")]
			get {
				// Caches the getter's ID on first use.
				if (id_getDataUrlAsString == IntPtr.Zero)
					id_getDataUrlAsString = JNIEnv.GetMethodID (class_ref, "getDataUrlAsString", "()Ljava/lang/String;");
				// Virtual call for an exact type, otherwise a nonvirtual call on ThresholdClass;
				// GetString frees the returned local reference in both cases.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDataUrlAsString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataUrlAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setDataUrlAsString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDataUrlAsString", "(Ljava/lang/String;)V", "GetSetDataUrlAsString_Ljava_lang_String_Handler")]
			set {
				// Caches the setter's ID on first use.
				if (id_setDataUrlAsString_Ljava_lang_String_ == IntPtr.Zero)
					id_setDataUrlAsString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataUrlAsString", "(Ljava/lang/String;)V");
				// The Java copy of value exists only for this call. The try/finally below makes
				// sure it is deleted even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot, matching (Ljava/lang/String;)V.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch choice as every other accessor: a virtual call for an exact
					// LoadUrlParams, a nonvirtual call on ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDataUrlAsString_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataUrlAsString", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary Java string. The Java object keeps its own reference
					// if it stores the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getExtraHeaders callback from a subclass peer.
		/// </summary>
		static Delegate cb_getExtraHeaders;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by the ExtraHeaders getter's Register attribute, built once on first
		/// request.
		/// </summary>
		static Delegate GetGetExtraHeadersHandler ()
		{
			if (cb_getExtraHeaders == null)
				cb_getExtraHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraHeaders);
			return cb_getExtraHeaders;
		}

		/// <summary>
		/// Converts the managed header dictionary into a Java map local reference that the JVM
		/// takes over as the return value.
		/// </summary>
		static IntPtr n_GetExtraHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string,string>.ToLocalJniHandle produces the java.util.Map reference
			// Java expects for the ()Ljava/util/Map; signature.
			return JavaDictionary<string,string>.ToLocalJniHandle (__this.ExtraHeaders);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setExtraHeaders callback from Java.
		/// </summary>
		static Delegate cb_setExtraHeaders_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the setter's Register attribute, lazily built.
		/// </summary>
		static Delegate GetSetExtraHeaders_Ljava_util_Map_Handler ()
		{
			if (cb_setExtraHeaders_Ljava_util_Map_ == null)
				cb_setExtraHeaders_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraHeaders_Ljava_util_Map_);
			return cb_setExtraHeaders_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Java map as a managed dictionary without taking over the caller's
		/// reference, then runs the managed setter.
		/// </summary>
		static void n_SetExtraHeaders_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraHeaders)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer leaves native_extraHeaders owned by the JNI caller,
			// so only the wrapper is created here.
			IDictionary<string, string> extraHeaders = JavaDictionary<string,string>.FromJniHandle (native_extraHeaders, JniHandleOwnership.DoNotTransfer);
			__this.ExtraHeaders = extraHeaders;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for ExtraHeaders, each cached independently.
		/// </summary>
		static IntPtr id_getExtraHeaders;
		static IntPtr id_setExtraHeaders_Ljava_util_Map_;
		/// <summary>
		/// Read/write view of the headers as IDictionary&lt;string,string&gt;, crossing JNI as a
		/// java.util.Map. The getter returns a JavaDictionary wrapper over the Java map, taking
		/// over its local reference.
		/// </summary>
		public virtual unsafe IDictionary<string, string> ExtraHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getExtraHeaders' and count(parameter)=0]"
			[Register ("getExtraHeaders", "()Ljava/util/Map;", "GetGetExtraHeadersHandler")]
			get {
				// Caches the getExtraHeaders ID on the first read.
				if (id_getExtraHeaders == IntPtr.Zero)
					id_getExtraHeaders = JNIEnv.GetMethodID (class_ref, "getExtraHeaders", "()Ljava/util/Map;");
				// For an exact type the cached ID is called virtually. A subclass resolves the
				// method on ThresholdClass each time and calls it nonvirtually. Either way
				// FromJniHandle takes over the returned reference.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getExtraHeaders), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraHeaders", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setExtraHeaders' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setExtraHeaders", "(Ljava/util/Map;)V", "GetSetExtraHeaders_Ljava_util_Map_Handler")]
			set {
				// Caches the setExtraHeaders ID on the first write.
				if (id_setExtraHeaders_Ljava_util_Map_ == IntPtr.Zero)
					id_setExtraHeaders_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtraHeaders", "(Ljava/util/Map;)V");
				// Converts value into a local reference to a Java map. That reference is deleted
				// in the finally block below after the Java setter returns.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					// Single slot holding the map reference, matching (Ljava/util/Map;)V.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual call for an exact instance; a subclass instead uses a nonvirtual
					// call on ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExtraHeaders_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraHeaders", "(Ljava/util/Map;)V"), __args);
				} finally {
					// Releases the map reference made by ToLocalJniHandle, on success and on
					// exception alike.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getExtraHeadersString on a subclass peer.
		/// </summary>
		static Delegate cb_getExtraHeadersString;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the read-only ExtraHeadersString property's Register attribute, created
		/// once.
		/// </summary>
		static Delegate GetGetExtraHeadersStringHandler ()
		{
			if (cb_getExtraHeadersString == null)
				cb_getExtraHeadersString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraHeadersString);
			return cb_getExtraHeadersString;
		}

		/// <summary>
		/// Hands the managed property value back to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetExtraHeadersString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtraHeadersString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getExtraHeadersString, filled on the first read.
		/// </summary>
		static IntPtr id_getExtraHeadersString;
		/// <summary>
		/// Read-only string with no setter in this binding. It comes from Java
		/// getExtraHeadersString ()Ljava/lang/String;, and its returned reference is released after
		/// conversion.
		/// </summary>
		public virtual string ExtraHeadersString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getExtraHeadersString' and count(parameter)=0]"
			[Register ("getExtraHeadersString", "()Ljava/lang/String;", "GetGetExtraHeadersStringHandler")]
			get {
				// Caches the ID once.
				if (id_getExtraHeadersString == IntPtr.Zero)
					id_getExtraHeadersString = JNIEnv.GetMethodID (class_ref, "getExtraHeadersString", "()Ljava/lang/String;");
				// Virtual call for an exact LoadUrlParams, nonvirtual call via ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtraHeadersString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraHeadersString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getExtraHttpRequestHeadersString callback from Java.
		/// </summary>
		static Delegate cb_getExtraHttpRequestHeadersString;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the Register attribute on ExtraHttpRequestHeadersString, lazily created.
		/// </summary>
		static Delegate GetGetExtraHttpRequestHeadersStringHandler ()
		{
			if (cb_getExtraHttpRequestHeadersString == null)
				cb_getExtraHttpRequestHeadersString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraHttpRequestHeadersString);
			return cb_getExtraHttpRequestHeadersString;
		}

		/// <summary>
		/// Returns the managed property, which a subclass may override, as a Java string local
		/// reference.
		/// </summary>
		static IntPtr n_GetExtraHttpRequestHeadersString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtraHttpRequestHeadersString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getExtraHttpRequestHeadersString, cached after first use.
		/// </summary>
		static IntPtr id_getExtraHttpRequestHeadersString;
		/// <summary>
		/// Read-only string property backed by getExtraHttpRequestHeadersString; a null from Java
		/// comes back as null.
		/// </summary>
		public virtual string ExtraHttpRequestHeadersString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getExtraHttpRequestHeadersString' and count(parameter)=0]"
			[Register ("getExtraHttpRequestHeadersString", "()Ljava/lang/String;", "GetGetExtraHttpRequestHeadersStringHandler")]
			get {
				// Lazily resolves the getter ID.
				if (id_getExtraHttpRequestHeadersString == IntPtr.Zero)
					id_getExtraHttpRequestHeadersString = JNIEnv.GetMethodID (class_ref, "getExtraHttpRequestHeadersString", "()Ljava/lang/String;");
				// Same dispatch split as the other getters. GetString with TransferLocalRef frees
				// the Java result after copying it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtraHttpRequestHeadersString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraHttpRequestHeadersString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getHasUserGesture on a subclass peer.
		/// </summary>
		static Delegate cb_getHasUserGesture;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced from the getter's Register attribute, created on first request.
		/// </summary>
		static Delegate GetGetHasUserGestureHandler ()
		{
			if (cb_getHasUserGesture == null)
				cb_getHasUserGesture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHasUserGesture);
			return cb_getHasUserGesture;
		}

		/// <summary>
		/// Returns the managed HasUserGesture value directly as a JNI boolean.
		/// </summary>
		static bool n_GetHasUserGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasUserGesture;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setHasUserGesture callback.
		/// </summary>
		static Delegate cb_setHasUserGesture_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter's Register attribute, built once and reused.
		/// </summary>
		static Delegate GetSetHasUserGesture_ZHandler ()
		{
			if (cb_setHasUserGesture_Z == null)
				cb_setHasUserGesture_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasUserGesture_Z);
			return cb_setHasUserGesture_Z;
		}

		/// <summary>
		/// Applies a Java write of hasUserGesture to the managed property, so a managed override
		/// sees it.
		/// </summary>
		static void n_SetHasUserGesture_Z (IntPtr jnienv, IntPtr native__this, bool hasUserGesture)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasUserGesture = hasUserGesture;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for HasUserGesture.
		/// </summary>
		static IntPtr id_getHasUserGesture;
		static IntPtr id_setHasUserGesture_Z;
		/// <summary>
		/// Boolean property backed by getHasUserGesture ()Z and setHasUserGesture (Z)V. Neither
		/// direction creates Java references.
		/// </summary>
		public virtual unsafe bool HasUserGesture {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getHasUserGesture' and count(parameter)=0]"
			[Register ("getHasUserGesture", "()Z", "GetGetHasUserGestureHandler")]
			get {
				// Caches the getter ID on the first read.
				if (id_getHasUserGesture == IntPtr.Zero)
					id_getHasUserGesture = JNIEnv.GetMethodID (class_ref, "getHasUserGesture", "()Z");
				// Exact type uses a virtual boolean call; a subclass uses the nonvirtual form on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getHasUserGesture);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHasUserGesture", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setHasUserGesture' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasUserGesture", "(Z)V", "GetSetHasUserGesture_ZHandler")]
			set {
				// Caches the setter ID on the first write.
				if (id_setHasUserGesture_Z == IntPtr.Zero)
					id_setHasUserGesture_Z = JNIEnv.GetMethodID (class_ref, "setHasUserGesture", "(Z)V");
				// One JValue slot carrying the bool as a Java boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for an exact instance, nonvirtual call through ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHasUserGesture_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasUserGesture", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getIntentReceivedTimestamp callback from Java.
		/// </summary>
		static Delegate cb_getIntentReceivedTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the timestamp getter's Register attribute, created lazily.
		/// </summary>
		static Delegate GetGetIntentReceivedTimestampHandler ()
		{
			if (cb_getIntentReceivedTimestamp == null)
				cb_getIntentReceivedTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIntentReceivedTimestamp);
			return cb_getIntentReceivedTimestamp;
		}

		/// <summary>
		/// Returns the managed long unchanged. A C# long and a Java long are both 64 bits, so
		/// nothing is lost at the boundary.
		/// </summary>
		static long n_GetIntentReceivedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntentReceivedTimestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setIntentReceivedTimestamp callback.
		/// </summary>
		static Delegate cb_setIntentReceivedTimestamp_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the timestamp setter's Register attribute.
		/// </summary>
		static Delegate GetSetIntentReceivedTimestamp_JHandler ()
		{
			if (cb_setIntentReceivedTimestamp_J == null)
				cb_setIntentReceivedTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetIntentReceivedTimestamp_J);
			return cb_setIntentReceivedTimestamp_J;
		}

		/// <summary>
		/// Passes a Java write of the timestamp into the managed setter unchanged.
		/// </summary>
		static void n_SetIntentReceivedTimestamp_J (IntPtr jnienv, IntPtr native__this, long intentReceivedTimestamp)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IntentReceivedTimestamp = intentReceivedTimestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for IntentReceivedTimestamp.
		/// </summary>
		static IntPtr id_getIntentReceivedTimestamp;
		static IntPtr id_setIntentReceivedTimestamp_J;
		/// <summary>
		/// A 64-bit value using the J type code in both signatures. The binding applies no unit
		/// conversion or range check, so whatever value is set is what Java receives.
		/// </summary>
		public virtual unsafe long IntentReceivedTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getIntentReceivedTimestamp' and count(parameter)=0]"
			[Register ("getIntentReceivedTimestamp", "()J", "GetGetIntentReceivedTimestampHandler")]
			get {
				// Caches the getter ID once.
				if (id_getIntentReceivedTimestamp == IntPtr.Zero)
					id_getIntentReceivedTimestamp = JNIEnv.GetMethodID (class_ref, "getIntentReceivedTimestamp", "()J");
				// CallLongMethod for an exact type, CallNonvirtualLongMethod on ThresholdClass for
				// a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getIntentReceivedTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntentReceivedTimestamp", "()J"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setIntentReceivedTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setIntentReceivedTimestamp", "(J)V", "GetSetIntentReceivedTimestamp_JHandler")]
			set {
				// Caches the setter ID once.
				if (id_setIntentReceivedTimestamp_J == IntPtr.Zero)
					id_setIntentReceivedTimestamp_J = JNIEnv.GetMethodID (class_ref, "setIntentReceivedTimestamp", "(J)V");
				// One slot holding the long. For example, setting 1500 passes 1500 to
				// setIntentReceivedTimestamp as is.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIntentReceivedTimestamp_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIntentReceivedTimestamp", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isBaseUrlDataScheme on a subclass peer.
		/// </summary>
		static Delegate cb_isBaseUrlDataScheme;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in IsBaseUrlDataScheme's Register attribute, created once.
		/// </summary>
		static Delegate GetIsBaseUrlDataSchemeHandler ()
		{
			if (cb_isBaseUrlDataScheme == null)
				cb_isBaseUrlDataScheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBaseUrlDataScheme);
			return cb_isBaseUrlDataScheme;
		}

		/// <summary>
		/// Returns the managed property, or a subclass override of it, as a JNI boolean.
		/// </summary>
		static bool n_IsBaseUrlDataScheme (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBaseUrlDataScheme;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isBaseUrlDataScheme, cached on the first read.
		/// </summary>
		static IntPtr id_isBaseUrlDataScheme;
		/// <summary>
		/// Read-only boolean mapped to the Java method isBaseUrlDataScheme ()Z rather than a
		/// get-prefixed getter.
		/// </summary>
		public virtual bool IsBaseUrlDataScheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='isBaseUrlDataScheme' and count(parameter)=0]"
			[Register ("isBaseUrlDataScheme", "()Z", "GetIsBaseUrlDataSchemeHandler")]
			get {
				// Lazily resolves the method ID.
				if (id_isBaseUrlDataScheme == IntPtr.Zero)
					id_isBaseUrlDataScheme = JNIEnv.GetMethodID (class_ref, "isBaseUrlDataScheme", "()Z");
				// Virtual call for an exact type, nonvirtual call for subclass instances.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isBaseUrlDataScheme);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBaseUrlDataScheme", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for the getIsRendererInitiated callback from Java.
		/// </summary>
		static Delegate cb_getIsRendererInitiated;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getter's Register attribute, created on first request.
		/// </summary>
		static Delegate GetGetIsRendererInitiatedHandler ()
		{
			if (cb_getIsRendererInitiated == null)
				cb_getIsRendererInitiated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsRendererInitiated);
			return cb_getIsRendererInitiated;
		}

		/// <summary>
		/// Returns the managed IsRendererInitiated value to Java.
		/// </summary>
		static bool n_GetIsRendererInitiated (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRendererInitiated;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setIsRendererInitiated callback.
		/// </summary>
		static Delegate cb_setIsRendererInitiated_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetIsRendererInitiated_ZHandler ()
		{
			if (cb_setIsRendererInitiated_Z == null)
				cb_setIsRendererInitiated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsRendererInitiated_Z);
			return cb_setIsRendererInitiated_Z;
		}

		/// <summary>
		/// Forwards a Java write of rendererInitiated into the managed setter.
		/// </summary>
		static void n_SetIsRendererInitiated_Z (IntPtr jnienv, IntPtr native__this, bool rendererInitiated)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsRendererInitiated = rendererInitiated;
		}
#pragma warning restore 0169

		/// <summary>
		/// Independent getter and setter IDs for IsRendererInitiated.
		/// </summary>
		static IntPtr id_getIsRendererInitiated;
		static IntPtr id_setIsRendererInitiated_Z;
		/// <summary>
		/// Boolean property backed by getIsRendererInitiated ()Z and setIsRendererInitiated (Z)V.
		/// </summary>
		public virtual unsafe bool IsRendererInitiated {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getIsRendererInitiated' and count(parameter)=0]"
			[Register ("getIsRendererInitiated", "()Z", "GetGetIsRendererInitiatedHandler")]
			get {
				// Caches the getter ID once.
				if (id_getIsRendererInitiated == IntPtr.Zero)
					id_getIsRendererInitiated = JNIEnv.GetMethodID (class_ref, "getIsRendererInitiated", "()Z");
				// Virtual call for an exact LoadUrlParams, nonvirtual call on ThresholdClass
				// otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getIsRendererInitiated);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsRendererInitiated", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setIsRendererInitiated' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsRendererInitiated", "(Z)V", "GetSetIsRendererInitiated_ZHandler")]
			set {
				// Caches the setter ID once.
				if (id_setIsRendererInitiated_Z == IntPtr.Zero)
					id_setIsRendererInitiated_Z = JNIEnv.GetMethodID (class_ref, "setIsRendererInitiated", "(Z)V");
				// One slot carrying the boolean to setIsRendererInitiated.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclass instances take the nonvirtual path so the Java base setter runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsRendererInitiated_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsRendererInitiated", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getLoadUrlType callback from Java.
		/// </summary>
		static Delegate cb_getLoadUrlType;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in LoadUrlType's Register attribute, lazily built.
		/// </summary>
		static Delegate GetGetLoadUrlTypeHandler ()
		{
			if (cb_getLoadUrlType == null)
				cb_getLoadUrlType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLoadUrlType);
			return cb_getLoadUrlType;
		}

		/// <summary>
		/// Returns the managed int unchanged to Java.
		/// </summary>
		static int n_GetLoadUrlType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoadUrlType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getLoadUrlType, cached on the first read.
		/// </summary>
		static IntPtr id_getLoadUrlType;
		/// <summary>
		/// Read-only int property. The binding passes through whatever integer Java returns and
		/// does not interpret or range-check it.
		/// </summary>
		public virtual int LoadUrlType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getLoadUrlType' and count(parameter)=0]"
			[Register ("getLoadUrlType", "()I", "GetGetLoadUrlTypeHandler")]
			get {
				// Resolves the getter ID on first use.
				if (id_getLoadUrlType == IntPtr.Zero)
					id_getLoadUrlType = JNIEnv.GetMethodID (class_ref, "getLoadUrlType", "()I");
				// CallIntMethod for an exact type, CallNonvirtualIntMethod via ThresholdClass for
				// a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLoadUrlType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoadUrlType", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getPostData on a subclass peer.
		/// </summary>
		static Delegate cb_getPostData;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the PostData getter's Register attribute.
		/// </summary>
		static Delegate GetGetPostDataHandler ()
		{
			if (cb_getPostData == null)
				cb_getPostData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostData);
			return cb_getPostData;
		}

		/// <summary>
		/// Returns the managed ResourceRequestBody as a local reference to its Java peer. A null
		/// body returns IntPtr.Zero, which Java sees as null.
		/// </summary>
		static IntPtr n_GetPostData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle makes a new local reference from the wrapper's handle for
			// the JVM to own as the return value.
			return JNIEnv.ToLocalJniHandle (__this.PostData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setPostData callback from Java.
		/// </summary>
		static Delegate cb_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by the setter's Register attribute, created once.
		/// </summary>
		static Delegate GetSetPostData_Lorg_chromium_content_public_common_ResourceRequestBody_Handler ()
		{
			if (cb_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_ == null)
				cb_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPostData_Lorg_chromium_content_public_common_ResourceRequestBody_);
			return cb_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_;
		}

		/// <summary>
		/// Finds or creates a managed ResourceRequestBody for the incoming Java reference without
		/// taking it over, then runs the managed setter.
		/// </summary>
		static void n_SetPostData_Lorg_chromium_content_public_common_ResourceRequestBody_ (IntPtr jnienv, IntPtr native__this, IntPtr native_postData)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_postData owned by the JNI caller. A Java null gives a
			// managed null.
			global::Org.Chromium.Content_public.Common.ResourceRequestBody postData = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.ResourceRequestBody> (native_postData, JniHandleOwnership.DoNotTransfer);
			__this.PostData = postData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for PostData.
		/// </summary>
		static IntPtr id_getPostData;
		static IntPtr id_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_;
		/// <summary>
		/// Object-valued property typed by the Java class
		/// org/chromium/content_public/common/ResourceRequestBody. Reads wrap the returned Java
		/// object, and writes pass the wrapper's existing handle.
		/// </summary>
		public virtual unsafe global::Org.Chromium.Content_public.Common.ResourceRequestBody PostData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getPostData' and count(parameter)=0]"
			[Register ("getPostData", "()Lorg/chromium/content_public/common/ResourceRequestBody;", "GetGetPostDataHandler")]
			get {
				// Caches the getPostData ID on the first read.
				if (id_getPostData == IntPtr.Zero)
					id_getPostData = JNIEnv.GetMethodID (class_ref, "getPostData", "()Lorg/chromium/content_public/common/ResourceRequestBody;");
				// GetObject with TransferLocalRef takes over the returned reference. It yields a
				// managed wrapper for the Java object, or null if Java returned null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.ResourceRequestBody> (JNIEnv.CallObjectMethod  (Handle, id_getPostData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.ResourceRequestBody> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostData", "()Lorg/chromium/content_public/common/ResourceRequestBody;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setPostData' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.common.ResourceRequestBody']]"
			[Register ("setPostData", "(Lorg/chromium/content_public/common/ResourceRequestBody;)V", "GetSetPostData_Lorg_chromium_content_public_common_ResourceRequestBody_Handler")]
			set {
				// Caches the setPostData ID on the first write.
				if (id_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_ == IntPtr.Zero)
					id_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_ = JNIEnv.GetMethodID (class_ref, "setPostData", "(Lorg/chromium/content_public/common/ResourceRequestBody;)V");
				// The JValue takes the wrapper's own handle, so no new reference is created here
				// and nothing needs deleting afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for an exact instance, nonvirtual call on ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPostData_Lorg_chromium_content_public_common_ResourceRequestBody_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPostData", "(Lorg/chromium/content_public/common/ResourceRequestBody;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getReferrer callback from Java.
		/// </summary>
		static Delegate cb_getReferrer;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Referrer getter's Register attribute.
		/// </summary>
		static Delegate GetGetReferrerHandler ()
		{
			if (cb_getReferrer == null)
				cb_getReferrer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferrer);
			return cb_getReferrer;
		}

		/// <summary>
		/// Returns a new local reference to the managed Referrer's Java peer, or zero when the
		/// property is null.
		/// </summary>
		static IntPtr n_GetReferrer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Referrer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setReferrer callback.
		/// </summary>
		static Delegate cb_setReferrer_Lorg_chromium_content_public_common_Referrer_;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by the Referrer setter's Register attribute, built once.
		/// </summary>
		static Delegate GetSetReferrer_Lorg_chromium_content_public_common_Referrer_Handler ()
		{
			if (cb_setReferrer_Lorg_chromium_content_public_common_Referrer_ == null)
				cb_setReferrer_Lorg_chromium_content_public_common_Referrer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReferrer_Lorg_chromium_content_public_common_Referrer_);
			return cb_setReferrer_Lorg_chromium_content_public_common_Referrer_;
		}

		/// <summary>
		/// Wraps the incoming Java Referrer without taking over its reference and stores it through
		/// the managed setter.
		/// </summary>
		static void n_SetReferrer_Lorg_chromium_content_public_common_Referrer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_referrer)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java reference produces a null managed Referrer here.
			global::Org.Chromium.Content_public.Common.Referrer referrer = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.Referrer> (native_referrer, JniHandleOwnership.DoNotTransfer);
			__this.Referrer = referrer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for Referrer.
		/// </summary>
		static IntPtr id_getReferrer;
		static IntPtr id_setReferrer_Lorg_chromium_content_public_common_Referrer_;
		/// <summary>
		/// Object-valued property typed by org/chromium/content_public/common/Referrer. It follows
		/// the same ownership rules as PostData: reads take over the returned reference, and writes
		/// borrow the wrapper's handle.
		/// </summary>
		public virtual unsafe global::Org.Chromium.Content_public.Common.Referrer Referrer {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getReferrer' and count(parameter)=0]"
			[Register ("getReferrer", "()Lorg/chromium/content_public/common/Referrer;", "GetGetReferrerHandler")]
			get {
				// Caches the getReferrer ID once.
				if (id_getReferrer == IntPtr.Zero)
					id_getReferrer = JNIEnv.GetMethodID (class_ref, "getReferrer", "()Lorg/chromium/content_public/common/Referrer;");
				// Converts the returned local reference into a managed Referrer and takes it over,
				// so the raw reference is not leaked.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.Referrer> (JNIEnv.CallObjectMethod  (Handle, id_getReferrer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.Referrer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferrer", "()Lorg/chromium/content_public/common/Referrer;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setReferrer' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.common.Referrer']]"
			[Register ("setReferrer", "(Lorg/chromium/content_public/common/Referrer;)V", "GetSetReferrer_Lorg_chromium_content_public_common_Referrer_Handler")]
			set {
				// Caches the setReferrer ID once.
				if (id_setReferrer_Lorg_chromium_content_public_common_Referrer_ == IntPtr.Zero)
					id_setReferrer_Lorg_chromium_content_public_common_Referrer_ = JNIEnv.GetMethodID (class_ref, "setReferrer", "(Lorg/chromium/content_public/common/Referrer;)V");
				// Single slot holding the Referrer wrapper's handle, matching the one-parameter
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual versus nonvirtual choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReferrer_Lorg_chromium_content_public_common_Referrer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReferrer", "(Lorg/chromium/content_public/common/Referrer;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getShouldReplaceCurrentEntry.
		/// </summary>
		static Delegate cb_getShouldReplaceCurrentEntry;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the getter's Register attribute, created on first request.
		/// </summary>
		static Delegate GetGetShouldReplaceCurrentEntryHandler ()
		{
			if (cb_getShouldReplaceCurrentEntry == null)
				cb_getShouldReplaceCurrentEntry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShouldReplaceCurrentEntry);
			return cb_getShouldReplaceCurrentEntry;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_GetShouldReplaceCurrentEntry (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldReplaceCurrentEntry;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setShouldReplaceCurrentEntry callback.
		/// </summary>
		static Delegate cb_setShouldReplaceCurrentEntry_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetShouldReplaceCurrentEntry_ZHandler ()
		{
			if (cb_setShouldReplaceCurrentEntry_Z == null)
				cb_setShouldReplaceCurrentEntry_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldReplaceCurrentEntry_Z);
			return cb_setShouldReplaceCurrentEntry_Z;
		}

		/// <summary>
		/// Forwards a Java write of the flag into the managed property.
		/// </summary>
		static void n_SetShouldReplaceCurrentEntry_Z (IntPtr jnienv, IntPtr native__this, bool shouldReplaceCurrentEntry)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldReplaceCurrentEntry = shouldReplaceCurrentEntry;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for ShouldReplaceCurrentEntry.
		/// </summary>
		static IntPtr id_getShouldReplaceCurrentEntry;
		static IntPtr id_setShouldReplaceCurrentEntry_Z;
		/// <summary>
		/// Boolean property backed by getShouldReplaceCurrentEntry ()Z and
		/// setShouldReplaceCurrentEntry (Z)V.
		/// </summary>
		public virtual unsafe bool ShouldReplaceCurrentEntry {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getShouldReplaceCurrentEntry' and count(parameter)=0]"
			[Register ("getShouldReplaceCurrentEntry", "()Z", "GetGetShouldReplaceCurrentEntryHandler")]
			get {
				// Resolves the getter ID on the first read.
				if (id_getShouldReplaceCurrentEntry == IntPtr.Zero)
					id_getShouldReplaceCurrentEntry = JNIEnv.GetMethodID (class_ref, "getShouldReplaceCurrentEntry", "()Z");
				// Virtual call for an exact instance, nonvirtual call for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getShouldReplaceCurrentEntry);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShouldReplaceCurrentEntry", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setShouldReplaceCurrentEntry' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldReplaceCurrentEntry", "(Z)V", "GetSetShouldReplaceCurrentEntry_ZHandler")]
			set {
				// Resolves the setter ID on the first write.
				if (id_setShouldReplaceCurrentEntry_Z == IntPtr.Zero)
					id_setShouldReplaceCurrentEntry_Z = JNIEnv.GetMethodID (class_ref, "setShouldReplaceCurrentEntry", "(Z)V");
				// One JValue with the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Nonvirtual dispatch for subclasses keeps the call from looping back through an
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldReplaceCurrentEntry_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldReplaceCurrentEntry", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getTransitionType callback from Java.
		/// </summary>
		static Delegate cb_getTransitionType;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the TransitionType getter's Register attribute.
		/// </summary>
		static Delegate GetGetTransitionTypeHandler ()
		{
			if (cb_getTransitionType == null)
				cb_getTransitionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTransitionType);
			return cb_getTransitionType;
		}

		/// <summary>
		/// Returns the managed int to Java unchanged.
		/// </summary>
		static int n_GetTransitionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransitionType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTransitionType callback.
		/// </summary>
		static Delegate cb_setTransitionType_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter's Register attribute, created once.
		/// </summary>
		static Delegate GetSetTransitionType_IHandler ()
		{
			if (cb_setTransitionType_I == null)
				cb_setTransitionType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTransitionType_I);
			return cb_setTransitionType_I;
		}

		/// <summary>
		/// Passes a Java-written transitionType into the managed setter.
		/// </summary>
		static void n_SetTransitionType_I (IntPtr jnienv, IntPtr native__this, int transitionType)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TransitionType = transitionType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for TransitionType.
		/// </summary>
		static IntPtr id_getTransitionType;
		static IntPtr id_setTransitionType_I;
		public virtual unsafe int TransitionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getTransitionType' and count(parameter)=0]"
			[Register ("getTransitionType", "()I", "GetGetTransitionTypeHandler")]
			get {
				// Caches the getter ID once.
				if (id_getTransitionType == IntPtr.Zero)
					id_getTransitionType = JNIEnv.GetMethodID (class_ref, "getTransitionType", "()I");
				// CallIntMethod for an exact type, nonvirtual int call on ThresholdClass
				// otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTransitionType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransitionType", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setTransitionType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTransitionType", "(I)V", "GetSetTransitionType_IHandler")]
			set {
				// Caches the setter ID once.
				if (id_setTransitionType_I == IntPtr.Zero)
					id_setTransitionType_I = JNIEnv.GetMethodID (class_ref, "setTransitionType", "(I)V");
				// One slot holding the int. For example, setting 5 passes 5 to setTransitionType.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch split as every other setter here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTransitionType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransitionType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getUrl on a subclass peer.
		/// </summary>
		static Delegate cb_getUrl;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by the Url getter's Register attribute.
		/// </summary>
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Returns the managed Url as a new Java string local reference, or null when the property
		/// is null.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUrl callback from Java.
		/// </summary>
		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Url setter's Register attribute, lazily built.
		/// </summary>
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string without deleting the caller's reference and hands it to
		/// the managed setter.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.Url = url;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for Url.
		/// </summary>
		static IntPtr id_getUrl;
		static IntPtr id_setUrl_Ljava_lang_String_;
		/// <summary>
		/// Read/write string property. Its values can also be seeded through the constructors,
		/// which pass url to the Java constructor rather than to this setter.
		/// </summary>
		public virtual unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				// Caches the getUrl ID on the first read.
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				// Virtual call for an exact type, nonvirtual call on ThresholdClass for a
				// subclass; the returned reference is released after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				// Caches the setUrl ID on the first write.
				if (id_setUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUrl", "(Ljava/lang/String;)V");
				// Temporary Java string for the argument. It must be deleted in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot, matching (Ljava/lang/String;)V.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Exact instances call virtually, and subclass instances nonvirtually on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary string reference whether or not setUrl throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUserAgentOverrideOption callback from Java.
		/// </summary>
		static Delegate cb_getUserAgentOverrideOption;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the UserAgentOverrideOption getter's Register attribute.
		/// </summary>
		static Delegate GetGetUserAgentOverrideOptionHandler ()
		{
			if (cb_getUserAgentOverrideOption == null)
				cb_getUserAgentOverrideOption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUserAgentOverrideOption);
			return cb_getUserAgentOverrideOption;
		}

		/// <summary>
		/// Returns the managed int to Java unchanged.
		/// </summary>
		static int n_GetUserAgentOverrideOption (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserAgentOverrideOption;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getUserAgentOverrideOption, cached on first read.
		/// </summary>
		static IntPtr id_getUserAgentOverrideOption;
		/// <summary>
		/// Read-only int property. Writes go through the separate SetOverrideUserAgent method
		/// further down, which calls a Java method with a different name.
		/// </summary>
		public virtual int UserAgentOverrideOption {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getUserAgentOverrideOption' and count(parameter)=0]"
			[Register ("getUserAgentOverrideOption", "()I", "GetGetUserAgentOverrideOptionHandler")]
			get {
				// Lazily resolves the getter ID.
				if (id_getUserAgentOverrideOption == IntPtr.Zero)
					id_getUserAgentOverrideOption = JNIEnv.GetMethodID (class_ref, "getUserAgentOverrideOption", "()I");
				// Int call dispatched virtually or nonvirtually depending on whether GetType()
				// equals ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUserAgentOverrideOption);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserAgentOverrideOption", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getVerbatimHeaders.
		/// </summary>
		static Delegate cb_getVerbatimHeaders;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by the VerbatimHeaders getter's Register attribute.
		/// </summary>
		static Delegate GetGetVerbatimHeadersHandler ()
		{
			if (cb_getVerbatimHeaders == null)
				cb_getVerbatimHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerbatimHeaders);
			return cb_getVerbatimHeaders;
		}

		/// <summary>
		/// Returns the managed header string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVerbatimHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VerbatimHeaders);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setVerbatimHeaders callback.
		/// </summary>
		static Delegate cb_setVerbatimHeaders_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the setter's Register attribute, created once.
		/// </summary>
		static Delegate GetSetVerbatimHeaders_Ljava_lang_String_Handler ()
		{
			if (cb_setVerbatimHeaders_Ljava_lang_String_ == null)
				cb_setVerbatimHeaders_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerbatimHeaders_Ljava_lang_String_);
			return cb_setVerbatimHeaders_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string with DoNotTransfer and passes it to the managed setter.
		/// </summary>
		static void n_SetVerbatimHeaders_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headers)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string headers = JNIEnv.GetString (native_headers, JniHandleOwnership.DoNotTransfer);
			__this.VerbatimHeaders = headers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for VerbatimHeaders.
		/// </summary>
		static IntPtr id_getVerbatimHeaders;
		static IntPtr id_setVerbatimHeaders_Ljava_lang_String_;
		/// <summary>
		/// Read/write string property kept separate from ExtraHeaders and its string forms. Each
		/// maps to its own Java method, and this binding does not convert between them.
		/// </summary>
		public virtual unsafe string VerbatimHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getVerbatimHeaders' and count(parameter)=0]"
			[Register ("getVerbatimHeaders", "()Ljava/lang/String;", "GetGetVerbatimHeadersHandler")]
			get {
				// Caches the getter ID once.
				if (id_getVerbatimHeaders == IntPtr.Zero)
					id_getVerbatimHeaders = JNIEnv.GetMethodID (class_ref, "getVerbatimHeaders", "()Ljava/lang/String;");
				// Same dispatch split as the other string getters, with TransferLocalRef releasing
				// the result.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVerbatimHeaders), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerbatimHeaders", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setVerbatimHeaders' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVerbatimHeaders", "(Ljava/lang/String;)V", "GetSetVerbatimHeaders_Ljava_lang_String_Handler")]
			set {
				// Caches the setter ID once.
				if (id_setVerbatimHeaders_Ljava_lang_String_ == IntPtr.Zero)
					id_setVerbatimHeaders_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVerbatimHeaders", "(Ljava/lang/String;)V");
				// Temporary Java string for value, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot for the header string.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual call for an exact instance, otherwise a nonvirtual call on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVerbatimHeaders_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerbatimHeaders", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the temporary string on every exit.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getVirtualUrlForDataUrl callback from Java.
		/// </summary>
		static Delegate cb_getVirtualUrlForDataUrl;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the VirtualUrlForDataUrl getter's Register attribute.
		/// </summary>
		static Delegate GetGetVirtualUrlForDataUrlHandler ()
		{
			if (cb_getVirtualUrlForDataUrl == null)
				cb_getVirtualUrlForDataUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVirtualUrlForDataUrl);
			return cb_getVirtualUrlForDataUrl;
		}

		/// <summary>
		/// Returns the managed value to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetVirtualUrlForDataUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VirtualUrlForDataUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setVirtualUrlForDataUrl callback.
		/// </summary>
		static Delegate cb_setVirtualUrlForDataUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter's Register attribute, lazily created.
		/// </summary>
		static Delegate GetSetVirtualUrlForDataUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setVirtualUrlForDataUrl_Ljava_lang_String_ == null)
				cb_setVirtualUrlForDataUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVirtualUrlForDataUrl_Ljava_lang_String_);
			return cb_setVirtualUrlForDataUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming virtualUrl without taking over its reference and hands it to the
		/// managed setter.
		/// </summary>
		static void n_SetVirtualUrlForDataUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_virtualUrl)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string virtualUrl = JNIEnv.GetString (native_virtualUrl, JniHandleOwnership.DoNotTransfer);
			__this.VirtualUrlForDataUrl = virtualUrl;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for VirtualUrlForDataUrl.
		/// </summary>
		static IntPtr id_getVirtualUrlForDataUrl;
		static IntPtr id_setVirtualUrlForDataUrl_Ljava_lang_String_;
		/// <summary>
		/// Read/write string property backed by getVirtualUrlForDataUrl and
		/// setVirtualUrlForDataUrl.
		/// </summary>
		public virtual unsafe string VirtualUrlForDataUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='getVirtualUrlForDataUrl' and count(parameter)=0]"
			[Register ("getVirtualUrlForDataUrl", "()Ljava/lang/String;", "GetGetVirtualUrlForDataUrlHandler")]
			get {
				// Caches the getter ID on first read.
				if (id_getVirtualUrlForDataUrl == IntPtr.Zero)
					id_getVirtualUrlForDataUrl = JNIEnv.GetMethodID (class_ref, "getVirtualUrlForDataUrl", "()Ljava/lang/String;");
				// Virtual or nonvirtual string call, with the returned reference freed after
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVirtualUrlForDataUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVirtualUrlForDataUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setVirtualUrlForDataUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVirtualUrlForDataUrl", "(Ljava/lang/String;)V", "GetSetVirtualUrlForDataUrl_Ljava_lang_String_Handler")]
			set {
				// Caches the setter ID on first write.
				if (id_setVirtualUrlForDataUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setVirtualUrlForDataUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVirtualUrlForDataUrl", "(Ljava/lang/String;)V");
				// Temporary Java string for value; the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot matching the single String parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch choice as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVirtualUrlForDataUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVirtualUrlForDataUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary string even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static method ID for the three-parameter createLoadDataParams, cached on first use.
		/// </summary>
		static IntPtr id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='createLoadDataParams' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("createLoadDataParams", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/chromium/content_public/browser/LoadUrlParams;", "")]
		public static unsafe global::Org.Chromium.Content_public.Browser.LoadUrlParams CreateLoadDataParams (string data, string mimeType, bool isBase64Encoded)
		{
			// Static members use GetStaticMethodID and CallStaticObjectMethod on class_ref. There
			// is no instance, so there is no virtual versus nonvirtual choice here.
			if (id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "createLoadDataParams", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/chromium/content_public/browser/LoadUrlParams;");
			// Both strings become Java local references before the try, and both are deleted in
			// the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				// Three slots in signature order: data, mimeType, then isBase64Encoded as a Java
				// boolean. The bool needs no cleanup.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (native_mimeType);
				__args [2] = new JValue (isBase64Encoded);
				// GetObject with TransferLocalRef takes over the returned reference. It yields a
				// managed LoadUrlParams wrapper, built through the protected (IntPtr,
				// JniHandleOwnership) constructor when none exists yet, or null if Java returned
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two string arguments are released. The returned object's reference is
				// already owned by the wrapper.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		/// <summary>
		/// Static method ID for the four-parameter createLoadDataParams overload that adds charset.
		/// </summary>
		static IntPtr id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='createLoadDataParams' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("createLoadDataParams", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)Lorg/chromium/content_public/browser/LoadUrlParams;", "")]
		public static unsafe global::Org.Chromium.Content_public.Browser.LoadUrlParams CreateLoadDataParams (string data, string mimeType, bool isBase64Encoded, string charset)
		{
			// Resolved once against class_ref by its full signature, which tells it apart from the
			// three-parameter overload.
			if (id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ == IntPtr.Zero)
				id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createLoadDataParams", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)Lorg/chromium/content_public/browser/LoadUrlParams;");
			// Three temporary Java strings (data, mimeType, charset) are created up front and all
			// released in the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				// Four slots in signature order: data, mimeType, isBase64Encoded, charset. For
				// example, ("abc", "text/plain", false, "UTF-8") fills slots 0 to 3 in exactly
				// that order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (native_mimeType);
				__args [2] = new JValue (isBase64Encoded);
				__args [3] = new JValue (native_charset);
				// Wraps the returned Java object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLoadDataParams_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the three string references is deleted, on success or exception.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_mimeType);
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		/// <summary>
		/// Static method ID for the five-parameter createLoadDataParamsWithBaseUrl.
		/// </summary>
		static IntPtr id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='createLoadDataParamsWithBaseUrl' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("createLoadDataParamsWithBaseUrl", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;)Lorg/chromium/content_public/browser/LoadUrlParams;", "")]
		public static unsafe global::Org.Chromium.Content_public.Browser.LoadUrlParams CreateLoadDataParamsWithBaseUrl (string data, string mimeType, bool isBase64Encoded, string baseUrl, string historyUrl)
		{
			// Resolved once; the signature ends in two String parameters for baseUrl and
			// historyUrl.
			if (id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createLoadDataParamsWithBaseUrl", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;)Lorg/chromium/content_public/browser/LoadUrlParams;");
			// Four Java strings are created here, one per string argument, and all four are
			// released in the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			IntPtr native_historyUrl = JNIEnv.NewString (historyUrl);
			try {
				// Slot order follows the Java signature: data, mimeType, isBase64Encoded, baseUrl,
				// historyUrl. The bool sits in slot 2 between the strings.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (native_mimeType);
				__args [2] = new JValue (isBase64Encoded);
				__args [3] = new JValue (native_baseUrl);
				__args [4] = new JValue (native_historyUrl);
				// Calls the static factory and wraps its result, taking over the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases all four temporary strings, in creation order.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_mimeType);
				JNIEnv.DeleteLocalRef (native_baseUrl);
				JNIEnv.DeleteLocalRef (native_historyUrl);
			}
		}

		/// <summary>
		/// Static method ID for the six-parameter createLoadDataParamsWithBaseUrl overload that
		/// adds charset last.
		/// </summary>
		static IntPtr id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='createLoadDataParamsWithBaseUrl' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("createLoadDataParamsWithBaseUrl", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/chromium/content_public/browser/LoadUrlParams;", "")]
		public static unsafe global::Org.Chromium.Content_public.Browser.LoadUrlParams CreateLoadDataParamsWithBaseUrl (string data, string mimeType, bool isBase64Encoded, string baseUrl, string historyUrl, string charset)
		{
			// Resolved once by its full signature, distinct from the five-parameter overload.
			if (id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createLoadDataParamsWithBaseUrl", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/chromium/content_public/browser/LoadUrlParams;");
			// Five Java strings are created for data, mimeType, baseUrl, historyUrl and charset,
			// each freed in the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			IntPtr native_historyUrl = JNIEnv.NewString (historyUrl);
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				// Six slots: data, mimeType, isBase64Encoded, baseUrl, historyUrl, charset. For
				// example, charset lands in slot 5, after historyUrl in slot 4.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (native_mimeType);
				__args [2] = new JValue (isBase64Encoded);
				__args [3] = new JValue (native_baseUrl);
				__args [4] = new JValue (native_historyUrl);
				__args [5] = new JValue (native_charset);
				// Wraps the resulting LoadUrlParams and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLoadDataParamsWithBaseUrl_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes each of the five temporary string references.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_mimeType);
				JNIEnv.DeleteLocalRef (native_baseUrl);
				JNIEnv.DeleteLocalRef (native_historyUrl);
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		/// <summary>
		/// Static method ID for createLoadHttpPostParams (String, byte[]).
		/// </summary>
		static IntPtr id_createLoadHttpPostParams_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='createLoadHttpPostParams' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("createLoadHttpPostParams", "(Ljava/lang/String;[B)Lorg/chromium/content_public/browser/LoadUrlParams;", "")]
		public static unsafe global::Org.Chromium.Content_public.Browser.LoadUrlParams CreateLoadHttpPostParams (string url, byte[] postData)
		{
			// Resolved once against class_ref with the [B byte-array signature.
			if (id_createLoadHttpPostParams_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_createLoadHttpPostParams_Ljava_lang_String_arrayB = JNIEnv.GetStaticMethodID (class_ref, "createLoadHttpPostParams", "(Ljava/lang/String;[B)Lorg/chromium/content_public/browser/LoadUrlParams;");
			// url becomes a Java string, and postData is copied into a new Java byte array by
			// NewArray before the call.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_postData = JNIEnv.NewArray (postData);
			try {
				// Two slots: url, then the byte array reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_postData);
				// Calls the factory and wraps the returned object, taking over its reference.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLoadHttpPostParams_Ljava_lang_String_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// Only a non-null postData gets the copy-back and release. A null array has no
				// managed buffer to copy into.
				if (postData != null) {
					// Copies the Java array's contents back into the managed postData, so any
					// change the Java side made to the bytes shows up in the caller's array.
					JNIEnv.CopyArray (native_postData, postData);
					JNIEnv.DeleteLocalRef (native_postData);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setBaseUrlForDataUrl on a subclass peer.
		/// </summary>
		static Delegate cb_setBaseUrlForDataUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetBaseUrlForDataUrl's Register attribute, built on first request.
		/// </summary>
		static Delegate GetSetBaseUrlForDataUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setBaseUrlForDataUrl_Ljava_lang_String_ == null)
				cb_setBaseUrlForDataUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBaseUrlForDataUrl_Ljava_lang_String_);
			return cb_setBaseUrlForDataUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming baseUrl with DoNotTransfer and calls the virtual managed method, so
		/// a subclass override runs.
		/// </summary>
		static void n_SetBaseUrlForDataUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseUrl)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string baseUrl = JNIEnv.GetString (native_baseUrl, JniHandleOwnership.DoNotTransfer);
			__this.SetBaseUrlForDataUrl (baseUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for setBaseUrlForDataUrl, cached on first call.
		/// </summary>
		static IntPtr id_setBaseUrlForDataUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setBaseUrlForDataUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBaseUrlForDataUrl", "(Ljava/lang/String;)V", "GetSetBaseUrlForDataUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void SetBaseUrlForDataUrl (string baseUrl)
		{
			// Exposed as a method rather than a property setter. It follows the same pattern as
			// the string setters: cache the ID, build a temporary string, dispatch, release.
			if (id_setBaseUrlForDataUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setBaseUrlForDataUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBaseUrlForDataUrl", "(Ljava/lang/String;)V");
			// Temporary Java string for baseUrl, deleted in the finally block.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			try {
				// One slot holding the string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_baseUrl);
				// Virtual call for an exact LoadUrlParams, nonvirtual call on ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBaseUrlForDataUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseUrlForDataUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the baseUrl reference on every exit.
				JNIEnv.DeleteLocalRef (native_baseUrl);
			}
		}

		/// <summary>
		/// Cached delegate for the setLoadType callback from Java.
		/// </summary>
		static Delegate cb_setLoadType_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetLoadType's Register attribute, created once.
		/// </summary>
		static Delegate GetSetLoadType_IHandler ()
		{
			if (cb_setLoadType_I == null)
				cb_setLoadType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLoadType_I);
			return cb_setLoadType_I;
		}

		/// <summary>
		/// Forwards a Java-side setLoadType(loadType) to the virtual managed method.
		/// </summary>
		static void n_SetLoadType_I (IntPtr jnienv, IntPtr native__this, int loadType)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadType (loadType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for setLoadType (I)V, cached after the first call.
		/// </summary>
		static IntPtr id_setLoadType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setLoadType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLoadType", "(I)V", "GetSetLoadType_IHandler")]
		public virtual unsafe void SetLoadType (int loadType)
		{
			// Resolves the ID on first use.
			if (id_setLoadType_I == IntPtr.Zero)
				id_setLoadType_I = JNIEnv.GetMethodID (class_ref, "setLoadType", "(I)V");
			// One slot with the int. Nothing is allocated on the Java side, so there is no finally
			// block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (loadType);
			// Same dispatch rule as the property setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadType_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadType", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the setOverrideUserAgent callback from Java.
		/// </summary>
		static Delegate cb_setOverrideUserAgent_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetOverrideUserAgent's Register attribute, built lazily.
		/// </summary>
		static Delegate GetSetOverrideUserAgent_IHandler ()
		{
			if (cb_setOverrideUserAgent_I == null)
				cb_setOverrideUserAgent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOverrideUserAgent_I);
			return cb_setOverrideUserAgent_I;
		}

		/// <summary>
		/// Passes a Java-side uaOption into the virtual managed method.
		/// </summary>
		static void n_SetOverrideUserAgent_I (IntPtr jnienv, IntPtr native__this, int uaOption)
		{
			global::Org.Chromium.Content_public.Browser.LoadUrlParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOverrideUserAgent (uaOption);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for setOverrideUserAgent (I)V, cached on first use.
		/// </summary>
		static IntPtr id_setOverrideUserAgent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='LoadUrlParams']/method[@name='setOverrideUserAgent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOverrideUserAgent", "(I)V", "GetSetOverrideUserAgent_IHandler")]
		public virtual unsafe void SetOverrideUserAgent (int uaOption)
		{
			// Resolves the ID once.
			if (id_setOverrideUserAgent_I == IntPtr.Zero)
				id_setOverrideUserAgent_I = JNIEnv.GetMethodID (class_ref, "setOverrideUserAgent", "(I)V");
			// One slot holding uaOption. The binding passes the integer through without checking
			// it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uaOption);
			// A virtual call when GetType() equals ThresholdType, otherwise a nonvirtual call on
			// ThresholdClass so a subclass's override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOverrideUserAgent_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverrideUserAgent", "(I)V"), __args);
		}
	}
}
