/*
 * Exposes a Java tracing controller class and its nested broadcast-receiver class to managed code
 * through JNI. Each member gets the Java class handle from class_ref, caches its JNI method ID in
 * a static field on first use, packs its arguments into a stack-allocated JValue array and calls
 * into Java. It makes a virtual call when the object is exactly this wrapper type, and a
 * nonvirtual call on ThresholdClass when the object is a managed subclass. For calls coming from
 * Java, each method has a cb_ delegate, built lazily by the Get...Handler method named in its
 * Register attribute, and an n_ method. The n_ method turns the incoming JNI handles into managed
 * objects and calls the virtual member, so managed overrides run when Java invokes them.
 */
using System;
using Android.Runtime;
#pragma warning disable 649

namespace Org.Chromium.Content.Browser {
	/// <summary>
	/// Binds this wrapper to the named Java class; DoNotGenerateAcw=true means the existing Java
	/// class is used as is, with no Java wrapper class produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/content/browser/TracingControllerAndroid", DoNotGenerateAcw=true)]
	public class TracingControllerAndroid : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference that FindClass fills in by ref on first lookup; it stays
		/// IntPtr.Zero until class_ref is first read, and `new` keeps it separate from the base
		/// class's field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first read resolves the class through FindClass and stores it in java_class_handle;
		/// later reads return the cached handle, so every method ID below is resolved against the
		/// same class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/chromium/content/browser/TracingControllerAndroid", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class whose own implementations are called nonvirtually when the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member; equality means no managed subclass is involved,
		/// so an ordinary virtual JNI call cannot loop back into managed code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TracingControllerAndroid); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether to take
		/// over a local reference or leave the caller's reference alone.
		/// </summary>
		protected TracingControllerAndroid (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor, resolved once and reused by every later construction
		/// of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/constructor[@name='TracingControllerAndroid' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TracingControllerAndroid (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so creating a second Java
			// object here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the constructor: one Context argument, void return.
			const string __id = "(Landroid/content/Context;)V";
			// The argument buffer lives on the stack only for this call, which is long enough
			// because JNI reads it during construction.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, the instance is created from GetType() so the Java object
			// belongs to the subclass's own Java class, and Java calls to overridden methods come
			// back to the subclass; the signature string stands in for a cached method ID.
			if (GetType () != typeof (TracingControllerAndroid)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, using the same
				// signature and arguments.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Exact-type path: the constructor's method ID is resolved once against class_ref and
			// cached.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Allocation and construction are split so that Handle is set before the Java
			// constructor runs; callbacks made during construction can then find this wrapper.
			// TransferLocalRef lets the wrapper take over the local reference that comes back.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to getBroadcastReceiver; null until the handler method
		/// first runs.
		/// </summary>
		static Delegate cb_getBroadcastReceiver;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of BroadcastReceiver, so the runtime can fetch the
		/// native callback when a managed subclass is registered; the delegate is created once and
		/// then reused.
		/// </summary>
		static Delegate GetGetBroadcastReceiverHandler ()
		{
			if (cb_getBroadcastReceiver == null)
				cb_getBroadcastReceiver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBroadcastReceiver);
			return cb_getBroadcastReceiver;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object; it forwards to the
		/// managed property so a subclass override is honoured.
		/// </summary>
		static IntPtr n_GetBroadcastReceiver (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the incoming reference belongs to the Java caller's frame and
			// must not be released here.
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back as a new local reference that the Java caller
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.BroadcastReceiver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getBroadcastReceiver, resolved on first use.
		/// </summary>
		static IntPtr id_getBroadcastReceiver;
		public virtual unsafe global::Android.Content.BroadcastReceiver BroadcastReceiver {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='getBroadcastReceiver' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBroadcastReceiver", "()Landroid/content/BroadcastReceiver;", "GetGetBroadcastReceiverHandler")]
			get {
				// Resolved lazily against class_ref and cached for all later calls of the exact
				// type.
				if (id_getBroadcastReceiver == IntPtr.Zero)
					id_getBroadcastReceiver = JNIEnv.GetMethodID (class_ref, "getBroadcastReceiver", "()Landroid/content/BroadcastReceiver;");
				try {

					// The nonvirtual branch runs this class's Java implementation directly; a
					// virtual call from a subclass would dispatch back into the managed override
					// and recurse. That branch looks up the method ID on every call instead of
					// caching it. TransferLocalRef lets GetObject take over the returned local
					// reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.BroadcastReceiver> (JNIEnv.CallObjectMethod  (Handle, id_getBroadcastReceiver), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.BroadcastReceiver> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBroadcastReceiver", "()Landroid/content/BroadcastReceiver;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIntentFilter, created on the first handler request.
		/// </summary>
		static Delegate cb_getIntentFilter;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the IntentFilter Register attribute; it builds the callback delegate
		/// only once.
		/// </summary>
		static Delegate GetGetIntentFilterHandler ()
		{
			if (cb_getIntentFilter == null)
				cb_getIntentFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntentFilter);
			return cb_getIntentFilter;
		}

		/// <summary>
		/// Java entry point for getIntentFilter; it reads the managed property so a subclass
		/// override supplies the value.
		/// </summary>
		static IntPtr n_GetIntentFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the filter as a fresh local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.IntentFilter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getIntentFilter, shared by all instances once resolved.
		/// </summary>
		static IntPtr id_getIntentFilter;
		public virtual unsafe global::Android.Content.IntentFilter IntentFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='getIntentFilter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIntentFilter", "()Landroid/content/IntentFilter;", "GetGetIntentFilterHandler")]
			get {
				// Resolved on the first read of IntentFilter.
				if (id_getIntentFilter == IntPtr.Zero)
					id_getIntentFilter = JNIEnv.GetMethodID (class_ref, "getIntentFilter", "()Landroid/content/IntentFilter;");
				try {

					// Same dispatch rule as BroadcastReceiver: virtual for the exact type,
					// nonvirtual on ThresholdClass for subclasses, with the returned local
					// reference taken over by the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.IntentFilter> (JNIEnv.CallObjectMethod  (Handle, id_getIntentFilter), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.IntentFilter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntentFilter", "()Landroid/content/IntentFilter;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isTracing.
		/// </summary>
		static Delegate cb_isTracing;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate the first time the runtime asks for it.
		/// </summary>
		static Delegate GetIsTracingHandler ()
		{
			if (cb_isTracing == null)
				cb_isTracing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTracing);
			return cb_isTracing;
		}

		/// <summary>
		/// The managed bool goes straight back as the JNI boolean result; no reference handling is
		/// needed.
		/// </summary>
		static bool n_IsTracing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTracing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isTracing, signature ()Z, meaning no arguments and a boolean result.
		/// </summary>
		static IntPtr id_isTracing;
		public virtual unsafe bool IsTracing {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='isTracing' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isTracing", "()Z", "GetIsTracingHandler")]
			get {
				// Resolved once and cached.
				if (id_isTracing == IntPtr.Zero)
					id_isTracing = JNIEnv.GetMethodID (class_ref, "isTracing", "()Z");
				try {

					// A primitive result needs no reference cleanup, unlike the object-returning
					// getters above.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTracing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTracing", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getOutputPath.
		/// </summary>
		static Delegate cb_getOutputPath;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getOutputPath callback delegate on first request.
		/// </summary>
		static Delegate GetGetOutputPathHandler ()
		{
			if (cb_getOutputPath == null)
				cb_getOutputPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputPath);
			return cb_getOutputPath;
		}

		/// <summary>
		/// Java entry point for getOutputPath; it reads the managed OutputPath so a subclass can
		/// supply its own path.
		/// </summary>
		static IntPtr n_GetOutputPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string, which becomes the local
			// reference returned to Java.
			return JNIEnv.NewString (__this.OutputPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getOutputPath, which returns a java.lang.String.
		/// </summary>
		static IntPtr id_getOutputPath;
		public virtual unsafe string OutputPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='getOutputPath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOutputPath", "()Ljava/lang/String;", "GetGetOutputPathHandler")]
			get {
				// Resolved lazily against class_ref.
				if (id_getOutputPath == IntPtr.Zero)
					id_getOutputPath = JNIEnv.GetMethodID (class_ref, "getOutputPath", "()Ljava/lang/String;");
				try {

					// GetString copies the returned Java string into a managed string and releases
					// the local reference because of TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOutputPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to destroy.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Builds the destroy callback once and reuses it.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java entry point for destroy; it runs the managed Destroy, which may be a subclass
		/// override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of destroy, signature ()V.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Resolved on the first Destroy call.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				// Void call with no arguments; the branch only picks virtual or nonvirtual
				// dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCategoryGroups.
		/// </summary>
		static Delegate cb_getCategoryGroups;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCategoryGroups callback on first request.
		/// </summary>
		static Delegate GetGetCategoryGroupsHandler ()
		{
			if (cb_getCategoryGroups == null)
				cb_getCategoryGroups = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetCategoryGroups);
			return cb_getCategoryGroups;
		}

		/// <summary>
		/// Java entry point for getCategoryGroups; it forwards to the managed method.
		/// </summary>
		static void n_GetCategoryGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetCategoryGroups ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getCategoryGroups; despite the getter-style name the signature is ()V, so
		/// nothing is returned through this call.
		/// </summary>
		static IntPtr id_getCategoryGroups;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='getCategoryGroups' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCategoryGroups", "()V", "GetGetCategoryGroupsHandler")]
		public virtual unsafe void GetCategoryGroups ()
		{
			// Resolved once on first use.
			if (id_getCategoryGroups == IntPtr.Zero)
				id_getCategoryGroups = JNIEnv.GetMethodID (class_ref, "getCategoryGroups", "()V");
			try {

				// Virtual call for the exact type, nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getCategoryGroups);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryGroups", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to onTracingStopped.
		/// </summary>
		static Delegate cb_onTracingStopped;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onTracingStopped callback once.
		/// </summary>
		static Delegate GetOnTracingStoppedHandler ()
		{
			if (cb_onTracingStopped == null)
				cb_onTracingStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTracingStopped);
			return cb_onTracingStopped;
		}

		/// <summary>
		/// Java entry point for onTracingStopped; a managed subclass that overrides
		/// OnTracingStopped receives the notification here.
		/// </summary>
		static void n_OnTracingStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTracingStopped ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of onTracingStopped; the managed member is protected, so only subclasses can
		/// call or override it.
		/// </summary>
		static IntPtr id_onTracingStopped;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='onTracingStopped' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onTracingStopped", "()V", "GetOnTracingStoppedHandler")]
		protected virtual unsafe void OnTracingStopped ()
		{
			// Resolved lazily against class_ref.
			if (id_onTracingStopped == IntPtr.Zero)
				id_onTracingStopped = JNIEnv.GetMethodID (class_ref, "onTracingStopped", "()V");
			try {

				// The nonvirtual branch keeps a subclass calling base.OnTracingStopped from being
				// dispatched back into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTracingStopped);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTracingStopped", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to registerReceiver(Context).
		/// </summary>
		static Delegate cb_registerReceiver_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the registerReceiver callback once.
		/// </summary>
		static Delegate GetRegisterReceiver_Landroid_content_Context_Handler ()
		{
			if (cb_registerReceiver_Landroid_content_Context_ == null)
				cb_registerReceiver_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterReceiver_Landroid_content_Context_);
			return cb_registerReceiver_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry point for registerReceiver; both the controller and the Context arrive as JNI
		/// handles.
		/// </summary>
		static void n_RegisterReceiver_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context handle is wrapped with DoNotTransfer because the Java caller still owns
			// that reference.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.RegisterReceiver (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of registerReceiver taking a Context.
		/// </summary>
		static IntPtr id_registerReceiver_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='registerReceiver' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("registerReceiver", "(Landroid/content/Context;)V", "GetRegisterReceiver_Landroid_content_Context_Handler")]
		public virtual unsafe void RegisterReceiver (global::Android.Content.Context context)
		{
			// Resolved on the first RegisterReceiver call.
			if (id_registerReceiver_Landroid_content_Context_ == IntPtr.Zero)
				id_registerReceiver_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "registerReceiver", "(Landroid/content/Context;)V");
			// No try/finally here: the only argument is the Context's existing handle, so no local
			// reference is created that would need releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The single-element argument array is passed to whichever dispatch path applies.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerReceiver_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerReceiver", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to the three-argument startTracing.
		/// </summary>
		static Delegate cb_startTracing_ZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; its shape is (env, this, boolean, String, String) returning
		/// bool.
		/// </summary>
		static Delegate GetStartTracing_ZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startTracing_ZLjava_lang_String_Ljava_lang_String_ == null)
				cb_startTracing_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr, bool>) n_StartTracing_ZLjava_lang_String_Ljava_lang_String_);
			return cb_startTracing_ZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for the three-argument startTracing; it converts both Java strings and
		/// calls the managed overload so subclass overrides apply.
		/// </summary>
		static bool n_StartTracing_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool showToasts, IntPtr native_categories, IntPtr native_traceOptions)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the Java caller owns the string references, so they are only read.
			string categories = JNIEnv.GetString (native_categories, JniHandleOwnership.DoNotTransfer);
			string traceOptions = JNIEnv.GetString (native_traceOptions, JniHandleOwnership.DoNotTransfer);
			return __this.StartTracing (showToasts, categories, traceOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the three-argument overload; the overloads need separate caches because
		/// their JNI signatures differ.
		/// </summary>
		static IntPtr id_startTracing_ZLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='startTracing' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startTracing", "(ZLjava/lang/String;Ljava/lang/String;)Z", "GetStartTracing_ZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool StartTracing (bool showToasts, string categories, string traceOptions)
		{
			// Resolved on the first call, against the (ZLjava/lang/String;Ljava/lang/String;)Z
			// signature.
			if (id_startTracing_ZLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startTracing_ZLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startTracing", "(ZLjava/lang/String;Ljava/lang/String;)Z");
			// Java strings are created before the try so the finally block always has both
			// references to delete.
			IntPtr native_categories = JNIEnv.NewString (categories);
			IntPtr native_traceOptions = JNIEnv.NewString (traceOptions);
			try {
				// Argument order must match the signature: boolean first, then the two strings.
				// For example, StartTracing(true, "a", "b") fills slot 0 with true, slot 1 with
				// the Java string for "a" and slot 2 with the Java string for "b".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (showToasts);
				__args [1] = new JValue (native_categories);
				__args [2] = new JValue (native_traceOptions);
				bool __ret;
				// The boolean result is kept in __ret so the local references are freed in finally
				// before it is returned.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_startTracing_ZLjava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTracing", "(ZLjava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Frees both local references whether the Java call returns or throws, so repeated
				// calls do not build up references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_categories);
				JNIEnv.DeleteLocalRef (native_traceOptions);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the four-argument startTracing, which adds a filename
		/// in front.
		/// </summary>
		static Delegate cb_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape is (env, this, String, boolean, String, String) returning bool, matching
		/// the Java parameter order.
		/// </summary>
		static Delegate GetStartTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_ == null)
				cb_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, bool>) n_StartTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_);
			return cb_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for the four-argument startTracing; it reads three Java strings and
		/// calls the managed overload.
		/// </summary>
		static bool n_StartTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, bool showToasts, IntPtr native_categories, IntPtr native_traceOptions)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each incoming string is read with DoNotTransfer, because the caller keeps ownership.
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			string categories = JNIEnv.GetString (native_categories, JniHandleOwnership.DoNotTransfer);
			string traceOptions = JNIEnv.GetString (native_traceOptions, JniHandleOwnership.DoNotTransfer);
			return __this.StartTracing (filename, showToasts, categories, traceOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the four-argument overload, cached separately from the three-argument one.
		/// </summary>
		static IntPtr id_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='startTracing' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startTracing", "(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;)Z", "GetStartTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool StartTracing (string filename, bool showToasts, string categories, string traceOptions)
		{
			// Resolved lazily against the signature that starts with the String filename.
			if (id_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startTracing", "(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;)Z");
			// Three local references are created here, and the finally block releases each of
			// them.
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_categories = JNIEnv.NewString (categories);
			IntPtr native_traceOptions = JNIEnv.NewString (traceOptions);
			try {
				// The filename takes slot 0 and the boolean moves to slot 1, unlike the
				// three-argument overload; swapping them would not match the JNI signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_filename);
				__args [1] = new JValue (showToasts);
				__args [2] = new JValue (native_categories);
				__args [3] = new JValue (native_traceOptions);
				bool __ret;
				// Same dispatch rule as the other members, with the result held until cleanup has
				// run.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_startTracing_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTracing", "(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// All three references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_categories);
				JNIEnv.DeleteLocalRef (native_traceOptions);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to stopTracing.
		/// </summary>
		static Delegate cb_stopTracing;
#pragma warning disable 0169
		/// <summary>
		/// Builds the stopTracing callback once.
		/// </summary>
		static Delegate GetStopTracingHandler ()
		{
			if (cb_stopTracing == null)
				cb_stopTracing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTracing);
			return cb_stopTracing;
		}

		/// <summary>
		/// Java entry point for stopTracing; it forwards to the managed StopTracing.
		/// </summary>
		static void n_StopTracing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTracing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of stopTracing, signature ()V.
		/// </summary>
		static IntPtr id_stopTracing;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='stopTracing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopTracing", "()V", "GetStopTracingHandler")]
		public virtual unsafe void StopTracing ()
		{
			// Resolved on the first StopTracing call.
			if (id_stopTracing == IntPtr.Zero)
				id_stopTracing = JNIEnv.GetMethodID (class_ref, "stopTracing", "()V");
			try {

				// Virtual call for the exact type, nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopTracing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTracing", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to unregisterReceiver(Context).
		/// </summary>
		static Delegate cb_unregisterReceiver_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the unregisterReceiver callback once.
		/// </summary>
		static Delegate GetUnregisterReceiver_Landroid_content_Context_Handler ()
		{
			if (cb_unregisterReceiver_Landroid_content_Context_ == null)
				cb_unregisterReceiver_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterReceiver_Landroid_content_Context_);
			return cb_unregisterReceiver_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry point for unregisterReceiver; it wraps the incoming Context and forwards it.
		/// </summary>
		static void n_UnregisterReceiver_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Chromium.Content.Browser.TracingControllerAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer keeps the Java caller's Context reference alive.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterReceiver (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of unregisterReceiver taking a Context.
		/// </summary>
		static IntPtr id_unregisterReceiver_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid']/method[@name='unregisterReceiver' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("unregisterReceiver", "(Landroid/content/Context;)V", "GetUnregisterReceiver_Landroid_content_Context_Handler")]
		public virtual unsafe void UnregisterReceiver (global::Android.Content.Context context)
		{
			// Resolved lazily on first use.
			if (id_unregisterReceiver_Landroid_content_Context_ == IntPtr.Zero)
				id_unregisterReceiver_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "unregisterReceiver", "(Landroid/content/Context;)V");
			// As in RegisterReceiver, the Context's own handle is passed, so no local reference
			// needs cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Dispatch follows the same exact-type versus subclass rule.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterReceiver_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterReceiver", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Binds the nested wrapper to the inner Java class, whose JNI name joins outer and inner
		/// names with $.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/browser/TracingControllerAndroid$TracingBroadcastReceiver", DoNotGenerateAcw=true)]
		public class TracingBroadcastReceiver : global::Android.Content.BroadcastReceiver {
			/// <summary>
			/// Hides the BroadcastReceiver base's class handle so this nested class resolves its
			/// own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Looks up the inner class once and caches it in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("org/chromium/content/browser/TracingControllerAndroid$TracingBroadcastReceiver", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from subclasses target the inner class's own implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Used in OnReceive to spot managed subclasses.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TracingBroadcastReceiver); }
			}

			/// <summary>
			/// The only constructor here wraps an existing Java receiver, so managed code cannot
			/// construct a new one directly except through a subclass.
			/// </summary>
			protected TracingBroadcastReceiver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for Java calls to onReceive.
			/// </summary>
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onReceive callback once; its shape is (env, this, Context, Intent).
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// Java entry point for onReceive; it wraps the receiver, Context and Intent and calls
			/// the managed override.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
			{
				global::Org.Chromium.Content.Browser.TracingControllerAndroid.TracingBroadcastReceiver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.TracingControllerAndroid.TracingBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Both the Context and the Intent are wrapped with DoNotTransfer, because the
				// caller keeps ownership of these references.
				global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (context, intent);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of the inner class's onReceive, looked up on its own class_ref rather than
			/// the outer one.
			/// </summary>
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='TracingControllerAndroid$TracingBroadcastReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
			[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
			{
				// Resolved once, against the nested class.
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// The Context goes in slot 0 and the Intent in slot 1, matching the (Context,
				// Intent) signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (intent);
				// For a managed subclass the call is nonvirtual, so base.OnReceive runs the Java
				// implementation instead of recursing into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
			}

		}
	}
}
