/*
 * Wraps a Java library loader so managed code can read its state, fetch an instance for a process
 * type, and drive its loading steps through JNI. Each instance method caches its JNI method ID in
 * a static field on first call, packs any arguments into a stack-allocated JValue array, and
 * invokes the Java method on this object's Handle. Methods whose Register attribute names a
 * handler also have a static n_ callback and a cached delegate, used by the runtime when Java
 * calls that method on an object whose managed type overrides it; the callback finds the managed
 * peer and calls the virtual method. Static members call the Java class directly and have no such
 * callback.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Java.Interop;

namespace Org.Chromium.Base.Library_loader {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']"
	[global::Android.Runtime.Register ("org/chromium/base/library_loader/LibraryLoader", DoNotGenerateAcw=true)]
	public class LibraryLoader : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference cached by FindClass on first use; every method ID below is resolved
		/// against it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/library_loader/LibraryLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Instance methods compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LibraryLoader); }
		}

		/// <summary>
		/// Used by the runtime and by Get to wrap an existing Java object; transfer says who
		/// releases the reference.
		/// </summary>
		protected LibraryLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID cached on first read of IsInitialized.
		/// </summary>
		static IntPtr id_isInitialized;
		public static new bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/static_method[@name='isInitialized' and count(parameter)=0]"
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetStaticMethodID (class_ref, "isInitialized", "()Z");
				// Static call, so no instance is needed; the Java boolean is returned as is.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isInitialized);
			}
		}

		/// <summary>
		/// Static method ID cached on first read of LibraryProcessType.
		/// </summary>
		static IntPtr id_getLibraryProcessType;
		public static new int LibraryProcessType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/static_method[@name='getLibraryProcessType' and count(parameter)=0]"
			[Register ("getLibraryProcessType", "()I", "GetGetLibraryProcessTypeHandler")]
			get {
				if (id_getLibraryProcessType == IntPtr.Zero)
					id_getLibraryProcessType = JNIEnv.GetStaticMethodID (class_ref, "getLibraryProcessType", "()I");
				// Returns the Java int unchanged; it can be compared with the LibraryProcessType
				// constants, where 0 names the uninitialized state.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getLibraryProcessType);
			}
		}





		/// <summary>
		/// Delegate cached so that later requests for the handler return this same object instead
		/// of wrapping the callback again.
		/// </summary>
		static Delegate cb_asyncPrefetchLibrariesToMemory;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AsyncPrefetchLibrariesToMemory; the runtime asks it
		/// for the native entry point when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetAsyncPrefetchLibrariesToMemoryHandler ()
		{
			if (cb_asyncPrefetchLibrariesToMemory == null)
				cb_asyncPrefetchLibrariesToMemory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AsyncPrefetchLibrariesToMemory);
			return cb_asyncPrefetchLibrariesToMemory;
		}

		/// <summary>
		/// Entered from Java with the JNI environment and the Java object's reference.
		/// </summary>
		static void n_AsyncPrefetchLibrariesToMemory (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed peer without taking ownership of the
			// reference, which Java still holds.
			global::Org.Chromium.Base.Library_loader.LibraryLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override in a managed subclass runs.
			__this.AsyncPrefetchLibrariesToMemory ();
		}
#pragma warning restore 0169

		static IntPtr id_asyncPrefetchLibrariesToMemory;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/method[@name='asyncPrefetchLibrariesToMemory' and count(parameter)=0]"
		[Register ("asyncPrefetchLibrariesToMemory", "()V", "GetAsyncPrefetchLibrariesToMemoryHandler")]
		public virtual void AsyncPrefetchLibrariesToMemory ()
		{
			// Method ID resolved once against this class and reused by every later call.
			if (id_asyncPrefetchLibrariesToMemory == IntPtr.Zero)
				id_asyncPrefetchLibrariesToMemory = JNIEnv.GetMethodID (class_ref, "asyncPrefetchLibrariesToMemory", "()V");
			// For exactly this type a virtual Java call is made; for a managed subclass the call
			// is nonvirtual against this class, so an override that calls base reaches the Java
			// implementation instead of being dispatched back into the override; that branch looks
			// its method ID up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_asyncPrefetchLibrariesToMemory);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asyncPrefetchLibrariesToMemory", "()V"));
		}

		/// <summary>
		/// Cached delegate for the ensureInitialized callback, built on first request.
		/// </summary>
		static Delegate cb_ensureInitialized_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetEnsureInitialized_Landroid_content_Context_Handler ()
		{
			if (cb_ensureInitialized_Landroid_content_Context_ == null)
				cb_ensureInitialized_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnsureInitialized_Landroid_content_Context_);
			return cb_ensureInitialized_Landroid_content_Context_;
		}

		/// <summary>
		/// Both references are borrowed from Java, so each is wrapped with DoNotTransfer.
		/// </summary>
		static void n_EnsureInitialized_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Chromium.Base.Library_loader.LibraryLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.EnsureInitialized (context);
		}
#pragma warning restore 0169

		static IntPtr id_ensureInitialized_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/method[@name='ensureInitialized' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("ensureInitialized", "(Landroid/content/Context;)V", "GetEnsureInitialized_Landroid_content_Context_Handler")]
		public virtual unsafe void EnsureInitialized (global::Android.Content.Context context)
		{
			// Method ID cached on first call.
			if (id_ensureInitialized_Landroid_content_Context_ == IntPtr.Zero)
				id_ensureInitialized_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "ensureInitialized", "(Landroid/content/Context;)V");
			// One JValue slot carries the context's object reference; it lives on the stack and is
			// valid only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);

			// Same virtual or nonvirtual choice as AsyncPrefetchLibrariesToMemory, passing the
			// argument array in both branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ensureInitialized_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ensureInitialized", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Static, with no handler in its Register attribute, so managed code cannot override it.
		/// </summary>
		static IntPtr id_get_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/static_method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lorg/chromium/base/library_loader/LibraryLoader;", "")]
		public static unsafe global::Org.Chromium.Base.Library_loader.LibraryLoader Get (int libraryProcessType)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetStaticMethodID (class_ref, "get", "(I)Lorg/chromium/base/library_loader/LibraryLoader;");
			JValue* __args = stackalloc JValue [1];
			// For example, Get(LibraryProcessType.ProcessBrowser) puts the int 1 in the only
			// argument slot.
			__args [0] = new JValue (libraryProcessType);
			// The Java method returns a local reference; TransferLocalRef hands it to the returned
			// wrapper, which then owns and releases it.
			global::Org.Chromium.Base.Library_loader.LibraryLoader __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the initialize callback, built on first request.
		/// </summary>
		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Java-to-managed entry for Initialize; the peer is looked up without taking over the Java
		/// reference.
		/// </summary>
		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.Library_loader.LibraryLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Initialize ();
		}
#pragma warning restore 0169

		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual void Initialize ()
		{
			// Method ID cached on first call; Initialize takes no arguments, so no JValue array is
			// built.
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
			// Virtual call for this exact type, nonvirtual Java call for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initialize);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "()V"));
		}

		/// <summary>
		/// Cached delegate for the loadNow callback, built on first request.
		/// </summary>
		static Delegate cb_loadNow_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetLoadNow_Landroid_content_Context_Handler ()
		{
			if (cb_loadNow_Landroid_content_Context_ == null)
				cb_loadNow_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadNow_Landroid_content_Context_);
			return cb_loadNow_Landroid_content_Context_;
		}

		/// <summary>
		/// Receives the object and context references from Java and forwards the wrapped context to
		/// the virtual LoadNow.
		/// </summary>
		static void n_LoadNow_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Chromium.Base.Library_loader.LibraryLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.LoadNow (context);
		}
#pragma warning restore 0169

		static IntPtr id_loadNow_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/method[@name='loadNow' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadNow", "(Landroid/content/Context;)V", "GetLoadNow_Landroid_content_Context_Handler")]
		public virtual unsafe void LoadNow (global::Android.Content.Context context)
		{
			// Method ID cached on first call.
			if (id_loadNow_Landroid_content_Context_ == IntPtr.Zero)
				id_loadNow_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "loadNow", "(Landroid/content/Context;)V");
			// The context's reference fills the single argument slot for the Java call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);

			// Same dispatch choice as the other instance methods, so a managed override of LoadNow
			// calling base reaches Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadNow_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadNow", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the onNativeInitializationComplete callback, built on first request.
		/// </summary>
		static Delegate cb_onNativeInitializationComplete_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnNativeInitializationComplete_Landroid_content_Context_Handler ()
		{
			if (cb_onNativeInitializationComplete_Landroid_content_Context_ == null)
				cb_onNativeInitializationComplete_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNativeInitializationComplete_Landroid_content_Context_);
			return cb_onNativeInitializationComplete_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry; both references stay owned by Java.
		/// </summary>
		static void n_OnNativeInitializationComplete_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Chromium.Base.Library_loader.LibraryLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnNativeInitializationComplete (context);
		}
#pragma warning restore 0169

		static IntPtr id_onNativeInitializationComplete_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/method[@name='onNativeInitializationComplete' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onNativeInitializationComplete", "(Landroid/content/Context;)V", "GetOnNativeInitializationComplete_Landroid_content_Context_Handler")]
		public virtual unsafe void OnNativeInitializationComplete (global::Android.Content.Context context)
		{
			// Method ID cached on first call.
			if (id_onNativeInitializationComplete_Landroid_content_Context_ == IntPtr.Zero)
				id_onNativeInitializationComplete_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onNativeInitializationComplete", "(Landroid/content/Context;)V");
			// The context's reference is the only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNativeInitializationComplete_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNativeInitializationComplete", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the registerRendererProcessHistogram callback, built on first
		/// request.
		/// </summary>
		static Delegate cb_registerRendererProcessHistogram_ZZ;
#pragma warning disable 0169
		static Delegate GetRegisterRendererProcessHistogram_ZZHandler ()
		{
			if (cb_registerRendererProcessHistogram_ZZ == null)
				cb_registerRendererProcessHistogram_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_RegisterRendererProcessHistogram_ZZ);
			return cb_registerRendererProcessHistogram_ZZ;
		}

		/// <summary>
		/// The two Java booleans arrive as managed bool values in the order of the (ZZ) signature.
		/// </summary>
		static void n_RegisterRendererProcessHistogram_ZZ (IntPtr jnienv, IntPtr native__this, bool requestedSharedRelro, bool loadAtFixedAddressFailed)
		{
			global::Org.Chromium.Base.Library_loader.LibraryLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the same order they arrived.
			__this.RegisterRendererProcessHistogram (requestedSharedRelro, loadAtFixedAddressFailed);
		}
#pragma warning restore 0169

		static IntPtr id_registerRendererProcessHistogram_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/method[@name='registerRendererProcessHistogram' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("registerRendererProcessHistogram", "(ZZ)V", "GetRegisterRendererProcessHistogram_ZZHandler")]
		public virtual unsafe void RegisterRendererProcessHistogram (bool requestedSharedRelro, bool loadAtFixedAddressFailed)
		{
			// Method ID cached on first call.
			if (id_registerRendererProcessHistogram_ZZ == IntPtr.Zero)
				id_registerRendererProcessHistogram_ZZ = JNIEnv.GetMethodID (class_ref, "registerRendererProcessHistogram", "(ZZ)V");
			// Two slots filled in parameter order: slot 0 is requestedSharedRelro and slot 1 is
			// loadAtFixedAddressFailed; swapping them would pass each flag to the other Java
			// parameter.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (requestedSharedRelro);
			__args [1] = new JValue (loadAtFixedAddressFailed);

			// Same virtual or nonvirtual choice, with both flags passed in each branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerRendererProcessHistogram_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerRendererProcessHistogram", "(ZZ)V"), __args);
		}

		/// <summary>
		/// Static, with no handler in its Register attribute, so it always calls the Java method
		/// directly.
		/// </summary>
		static IntPtr id_setNativeLibraryPreloader_Lorg_chromium_base_library_loader_NativeLibraryPreloader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/static_method[@name='setNativeLibraryPreloader' and count(parameter)=1 and parameter[1][@type='org.chromium.base.library_loader.NativeLibraryPreloader']]"
		[Register ("setNativeLibraryPreloader", "(Lorg/chromium/base/library_loader/NativeLibraryPreloader;)V", "")]
		public static unsafe void SetNativeLibraryPreloader (global::Org.Chromium.Base.Library_loader.NativeLibraryPreloader loader)
		{
			if (id_setNativeLibraryPreloader_Lorg_chromium_base_library_loader_NativeLibraryPreloader_ == IntPtr.Zero)
				id_setNativeLibraryPreloader_Lorg_chromium_base_library_loader_NativeLibraryPreloader_ = JNIEnv.GetStaticMethodID (class_ref, "setNativeLibraryPreloader", "(Lorg/chromium/base/library_loader/NativeLibraryPreloader;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to IJavaObject selects the JValue constructor that stores the loader's Java
			// object reference.
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) loader);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setNativeLibraryPreloader_Lorg_chromium_base_library_loader_NativeLibraryPreloader_, __args);
		}

		/// <summary>
		/// Cached delegate for the switchCommandLineForWebView callback, built on first request.
		/// </summary>
		static Delegate cb_switchCommandLineForWebView;
#pragma warning disable 0169
		static Delegate GetSwitchCommandLineForWebViewHandler ()
		{
			if (cb_switchCommandLineForWebView == null)
				cb_switchCommandLineForWebView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SwitchCommandLineForWebView);
			return cb_switchCommandLineForWebView;
		}

		/// <summary>
		/// Java-to-managed entry; finds the peer without taking over the reference and calls the
		/// virtual method.
		/// </summary>
		static void n_SwitchCommandLineForWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.Library_loader.LibraryLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Library_loader.LibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchCommandLineForWebView ();
		}
#pragma warning restore 0169

		static IntPtr id_switchCommandLineForWebView;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoader']/method[@name='switchCommandLineForWebView' and count(parameter)=0]"
		[Register ("switchCommandLineForWebView", "()V", "GetSwitchCommandLineForWebViewHandler")]
		public virtual void SwitchCommandLineForWebView ()
		{
			// Method ID cached on first call; no arguments are passed.
			if (id_switchCommandLineForWebView == IntPtr.Zero)
				id_switchCommandLineForWebView = JNIEnv.GetMethodID (class_ref, "switchCommandLineForWebView", "()V");
			// Virtual call for this exact type, nonvirtual Java call for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_switchCommandLineForWebView);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchCommandLineForWebView", "()V"));
		}

	}
}
