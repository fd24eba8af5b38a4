/*
 * Wraps a Java loader derived from ResourceLoader so C# code can build one from an int type and a
 * callback, register or unregister an IDynamicResource under an int id, and ask for a load or
 * preload by id. Each C# method puts its arguments into a stack-allocated JValue array. It then
 * calls the matching Java method, whose ID is cached in a static field on first use, either
 * virtually or, for a C# subclass, non-virtually on ThresholdClass. The n_ methods take calls in
 * the other direction and forward Java invocations to the C# methods, so subclasses can override
 * them. Objects registered here can be BitmapDynamicResource instances, since that class
 * implements IDynamicResource.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources.Dynamics {
	[global::Android.Runtime.Register ("org/chromium/ui/resources/dynamics/DynamicResourceLoader", DoNotGenerateAcw=true)]
	public partial class DynamicResourceLoader : global::Org.Chromium.UI.Resources.ResourceLoader {
		/// <summary>
		/// The new modifier hides the base class's cache. This class then resolves and caches its
		/// own Java class instead of ResourceLoader's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/dynamics/DynamicResourceLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this class's reference, so non-virtual calls from subclasses land on this Java
		/// class's implementations.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DynamicResourceLoader); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer mode decides whether this wrapper takes
		/// it over.
		/// </summary>
		protected DynamicResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='DynamicResourceLoader']/constructor[@name='DynamicResourceLoader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.chromium.ui.resources.ResourceLoader.ResourceLoaderCallback']]"
		[Register (".ctor", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V", "")]
		public unsafe DynamicResourceLoader (int resourceType, global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback callback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early when a Handle already exists stops a second Java object from being
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (resourceType);
			// The callback goes to Java as its JNI reference inside the JValue.
			__args [1] = new JValue (callback);
			// A C# subclass has its own Java peer created by type, so Java can reach that
			// subclass's overrides.
			if (GetType () != typeof (DynamicResourceLoader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V", __args);
				return;
			}

			// The two-argument constructor ID is cached once for every later construction of this
			// exact type.
			if (id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_ == IntPtr.Zero)
				id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V");
			// The new local reference is handed to this wrapper, and the constructor runs in the
			// second step.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_, __args);
		}

		/// <summary>
		/// A lazily created delegate that Java calls to loadResource come through. It is found by
		/// the handler name in the Register attribute.
		/// </summary>
		static Delegate cb_loadResource_I;
#pragma warning disable 0169
		static Delegate GetLoadResource_IHandler ()
		{
			if (cb_loadResource_I == null)
				cb_loadResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LoadResource_I);
			return cb_loadResource_I;
		}

		/// <summary>
		/// The loader is found without taking over native__this. The call is then forwarded to
		/// LoadResource, which a C# subclass may override.
		/// </summary>
		static void n_LoadResource_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadResource (resId);
		}
#pragma warning restore 0169

		static IntPtr id_loadResource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='DynamicResourceLoader']/method[@name='loadResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("loadResource", "(I)V", "GetLoadResource_IHandler")]
		public override unsafe void LoadResource (int resId)
		{
			// The first call fills the cached ID. Later calls of the exact type reuse it.
			if (id_loadResource_I == IntPtr.Zero)
				id_loadResource_I = JNIEnv.GetMethodID (class_ref, "loadResource", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resId);
			// A subclass calls the Java implementation non-virtually, so a C# override that calls
			// base does not re-enter itself. That branch looks up the method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadResource_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadResource", "(I)V"), __args);
		}

		/// <summary>
		/// The delegate cache for Java calls to preloadResource, built the same way as the
		/// loadResource one.
		/// </summary>
		static Delegate cb_preloadResource_I;
#pragma warning disable 0169
		static Delegate GetPreloadResource_IHandler ()
		{
			if (cb_preloadResource_I == null)
				cb_preloadResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PreloadResource_I);
			return cb_preloadResource_I;
		}

		/// <summary>
		/// Forwards a Java preloadResource call to the possibly overridden C# method.
		/// </summary>
		static void n_PreloadResource_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PreloadResource (resId);
		}
#pragma warning restore 0169

		static IntPtr id_preloadResource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='DynamicResourceLoader']/method[@name='preloadResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("preloadResource", "(I)V", "GetPreloadResource_IHandler")]
		public override unsafe void PreloadResource (int resId)
		{
			if (id_preloadResource_I == IntPtr.Zero)
				id_preloadResource_I = JNIEnv.GetMethodID (class_ref, "preloadResource", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resId);
			// The same virtual or non-virtual choice as LoadResource, with one int argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_preloadResource_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "preloadResource", "(I)V"), __args);
		}

		static Delegate cb_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_;
#pragma warning disable 0169
		static Delegate GetRegisterResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_Handler ()
		{
			if (cb_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_ == null)
				cb_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_RegisterResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_);
			return cb_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_;
		}

		/// <summary>
		/// The resource reference is turned into an IDynamicResource with DoNotTransfer, so the
		/// Java caller keeps ownership. Then it is forwarded with its id.
		/// </summary>
		static void n_RegisterResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_resource)
		{
			global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Resources.Dynamics.IDynamicResource resource = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.IDynamicResource> (native_resource, JniHandleOwnership.DoNotTransfer);
			__this.RegisterResource (resId, resource);
		}
#pragma warning restore 0169

		static IntPtr id_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='DynamicResourceLoader']/method[@name='registerResource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.chromium.ui.resources.dynamics.DynamicResource']]"
		[Register ("registerResource", "(ILorg/chromium/ui/resources/dynamics/DynamicResource;)V", "GetRegisterResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_Handler")]
		public virtual unsafe void RegisterResource (int resId, global::Org.Chromium.UI.Resources.Dynamics.IDynamicResource resource)
		{
			// The cached ID matches the Java signature that takes an int and a DynamicResource.
			if (id_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_ == IntPtr.Zero)
				id_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_ = JNIEnv.GetMethodID (class_ref, "registerResource", "(ILorg/chromium/ui/resources/dynamics/DynamicResource;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (resId);
			// The resource is passed as its JNI reference, in position two after the int id.
			__args [1] = new JValue (resource);
			// The same dispatch choice as the other loader methods. The two-argument array is
			// passed in both branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerResource_ILorg_chromium_ui_resources_dynamics_DynamicResource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerResource", "(ILorg/chromium/ui/resources/dynamics/DynamicResource;)V"), __args);
		}

		static Delegate cb_unregisterResource_I;
#pragma warning disable 0169
		static Delegate GetUnregisterResource_IHandler ()
		{
			if (cb_unregisterResource_I == null)
				cb_unregisterResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UnregisterResource_I);
			return cb_unregisterResource_I;
		}

		/// <summary>
		/// Forwards a Java unregisterResource call, carrying only the int id, to the C# method.
		/// </summary>
		static void n_UnregisterResource_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterResource (resId);
		}
#pragma warning restore 0169

		static IntPtr id_unregisterResource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='DynamicResourceLoader']/method[@name='unregisterResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("unregisterResource", "(I)V", "GetUnregisterResource_IHandler")]
		public virtual unsafe void UnregisterResource (int resId)
		{
			if (id_unregisterResource_I == IntPtr.Zero)
				id_unregisterResource_I = JNIEnv.GetMethodID (class_ref, "unregisterResource", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resId);
			// Calls the Java method virtually for the exact type, or non-virtually on
			// ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterResource_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterResource", "(I)V"), __args);
		}

	}
}
