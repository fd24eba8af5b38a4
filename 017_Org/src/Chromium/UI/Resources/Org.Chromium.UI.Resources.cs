/*
 * Lets managed code call three Java resource classes, and lets managed subclasses override their
 * Java methods. Each wrapper finds its Java class the first time it is needed and caches method
 * IDs in static fields. Its members forward calls through JNI. Register attributes on methods name
 * handler methods, whose delegates let Java call back into managed overrides.
 * ResourceLoaderInvoker wraps Java-created instances of the abstract ResourceLoader.
 * IResourceLoaderCallbackInvoker wraps Java objects behind the callback interface that
 * ResourceManager implements. ResourceManager's batch preload copies int arrays across the
 * boundary in both directions.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']"
	[global::Android.Runtime.Register("org/chromium/ui/resources/ResourceLoader", DoNotGenerateAcw=true)]
	public abstract partial class ResourceLoader : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills on the first read of
		/// class_ref and reuses after that. The new modifier hides the base member, so this type
		/// keeps its own class instead of the one for java.lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/ResourceLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide how calls are dispatched. When the runtime type
		/// equals ThresholdType, the members below call the Java method virtually. Otherwise a
		/// managed subclass may override it, so they call the ThresholdClass implementation
		/// non-virtually and do not re-enter that override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResourceLoader); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the JNI reference it is given or only borrows it.
		/// </summary>
		protected ResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']/constructor[@name='ResourceLoader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.chromium.ui.resources.ResourceLoader.ResourceLoaderCallback']]"
		[Register (".ctor", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V", "")]
		public unsafe ResourceLoader (int resourceType, Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was created first and this constructor
			// runs for its managed peer. Returning early keeps that existing Java object instead
			// of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The two arguments are stack-allocated and stay valid only for the JNI calls made
			// inside this constructor.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (resourceType);
			__args [1] = new JValue (callback);
			// For a managed subclass, the instance is created from GetType(), so the Java class
			// registered for that subclass is instantiated rather than the base class. The
			// signature string alone picks the Java constructor.
			if (GetType () != typeof (ResourceLoader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. SetHandle binds the new Java object to this
				// wrapper before FinishCreateInstance runs the Java constructor, so the handle is
				// already in place while that constructor runs.
				JNIEnv.FinishCreateInstance (Handle,
						"(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V", __args);
				return;
			}

			// The base-class constructor ID is looked up once and shared by every later
			// construction of a plain ResourceLoader.
			if (id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_ == IntPtr.Zero)
				id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle,
					class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_, __args);
		}

		/// <summary>
		/// Delegate created on first request and kept in a static field, so it stays reachable for
		/// as long as Java may invoke it as getResourceType.
		/// </summary>
		static Delegate cb_getResourceType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ResourceType; the runtime calls it to get the
		/// delegate that routes Java's getResourceType to managed code. Later calls return the same
		/// cached delegate.
		/// </summary>
		static Delegate GetGetResourceTypeHandler ()
		{
			if (cb_getResourceType == null)
				cb_getResourceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResourceType);
			return cb_getResourceType;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed wrapper for the Java object without
		/// taking over that reference. It then reads ResourceType, so a managed override supplies
		/// the value.
		/// </summary>
		static int n_GetResourceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.ResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResourceType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getResourceType, resolved on first use and shared by all instances.
		/// </summary>
		static IntPtr id_getResourceType;
		public virtual unsafe int ResourceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']/method[@name='getResourceType' and count(parameter)=0]"
			[Register ("getResourceType", "()I", "GetGetResourceTypeHandler")]
			get {
				if (id_getResourceType == IntPtr.Zero)
					id_getResourceType = JNIEnv.GetMethodID (class_ref, "getResourceType", "()I");

				// A plain ResourceLoaderInvoker reports ThresholdType as its own type, so the
				// types match and Java is called virtually. For a managed subclass they differ, so
				// the Java method on ThresholdClass is called directly. That path looks up its
				// method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getResourceType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResourceType", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate that backs Java calls to loadResource when a managed subclass implements
		/// LoadResource.
		/// </summary>
		static Delegate cb_loadResource_I;
#pragma warning disable 0169
		/// <summary>
		/// Named on the abstract LoadResource and on the invoker's override. It builds the delegate
		/// only on the first request.
		/// </summary>
		static Delegate GetLoadResource_IHandler ()
		{
			if (cb_loadResource_I == null)
				cb_loadResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LoadResource_I);
			return cb_loadResource_I;
		}

		/// <summary>
		/// Forwards Java's loadResource argument unchanged to the managed LoadResource of the
		/// wrapper found for the Java object.
		/// </summary>
		static void n_LoadResource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.UI.Resources.ResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadResource (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']/method[@name='loadResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("loadResource", "(I)V", "GetLoadResource_IHandler")]
		public abstract void LoadResource (int p0);

		/// <summary>
		/// Cached delegate for Java calls to notifyLoadFinished that reach a managed override.
		/// </summary>
		static Delegate cb_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_;
#pragma warning disable 0169
		static Delegate GetNotifyLoadFinished_ILorg_chromium_ui_resources_Resource_Handler ()
		{
			if (cb_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_ == null)
				cb_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_NotifyLoadFinished_ILorg_chromium_ui_resources_Resource_);
			return cb_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_;
		}

		/// <summary>
		/// Besides the receiver, it also wraps the Java resource object as IResource without taking
		/// ownership of its reference. Java keeps that reference, and the managed override receives
		/// only a borrowed view of it.
		/// </summary>
		static void n_NotifyLoadFinished_ILorg_chromium_ui_resources_Resource_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_resource)
		{
			global::Org.Chromium.UI.Resources.ResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Resources.IResource resource = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.IResource> (native_resource, JniHandleOwnership.DoNotTransfer);
			__this.NotifyLoadFinished (resId, resource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyLoadFinished, cached after the first lookup.
		/// </summary>
		static IntPtr id_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']/method[@name='notifyLoadFinished' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.chromium.ui.resources.Resource']]"
		[Register ("notifyLoadFinished", "(ILorg/chromium/ui/resources/Resource;)V", "GetNotifyLoadFinished_ILorg_chromium_ui_resources_Resource_Handler")]
		protected virtual unsafe void NotifyLoadFinished (int resId, global::Org.Chromium.UI.Resources.IResource resource)
		{
			if (id_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_ == IntPtr.Zero)
				id_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_ = JNIEnv.GetMethodID (class_ref, "notifyLoadFinished", "(ILorg/chromium/ui/resources/Resource;)V");

			// Two JNI arguments: the resource ID as an int and the resource wrapper, which JValue
			// passes as its Java handle.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (resId);
			__args [1] = new JValue (resource);
			// Same dispatch rule as ResourceType. Calling non-virtually here stops a managed
			// override that calls its base from looping back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyLoadFinished_ILorg_chromium_ui_resources_Resource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyLoadFinished", "(ILorg/chromium/ui/resources/Resource;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to preloadResource.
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
		/// Resolves the managed loader and forwards the int to its PreloadResource implementation.
		/// </summary>
		static void n_PreloadResource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.UI.Resources.ResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PreloadResource (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']/method[@name='preloadResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("preloadResource", "(I)V", "GetPreloadResource_IHandler")]
		public abstract void PreloadResource (int p0);

		/// <summary>
		/// Wraps a Java object that implements the loader callback interface. The interface's
		/// Register attribute names this type, so the runtime uses it when Java hands such an
		/// object to managed code.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback", DoNotGenerateAcw=true)]
		internal class IResourceLoaderCallbackInvoker : global::Java.Lang.Object, global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not to the interface.
			/// Each instance owns one, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference for the callback interface, looked up once per type. Only Validate
			/// uses it, to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback");

			/// <summary>
			/// Returns this instance's runtime class, so method IDs are resolved against the
			/// concrete Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IResourceLoaderCallbackInvoker); }
			}

			/// <summary>
			/// Hides the inherited GetObject so callers get the callback interface type directly.
			/// </summary>
			public static new global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before the wrapper takes the handle. A
			/// handle that is not an instance of the interface throws InvalidCastException naming
			/// its Java class, and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.resources.ResourceLoader.ResourceLoaderCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once. Zeroing the field makes a repeated
			/// Dispose skip the delete before base disposal releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResourceLoaderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. Promoting it to a global reference keeps class_ref usable in later
				// calls, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when a managed type implements IResourceLoaderCallback and Java
			/// calls its onResourceLoaded.
			/// </summary>
			static Delegate cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_;
#pragma warning disable 0169
			static Delegate GetOnResourceLoaded_IILorg_chromium_ui_resources_Resource_Handler ()
			{
				if (cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ == null)
					cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnResourceLoaded_IILorg_chromium_ui_resources_Resource_);
				return cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_;
			}

			/// <summary>
			/// Resolves the Java receiver to its managed interface implementation and wraps the
			/// resource argument without taking its reference. It then forwards both int arguments
			/// unchanged.
			/// </summary>
			static void n_OnResourceLoaded_IILorg_chromium_ui_resources_Resource_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Chromium.UI.Resources.IResource p2 = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.IResource> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnResourceLoaded (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID is resolved against this
			/// instance's runtime class, which can differ between callback objects.
			/// </summary>
			IntPtr id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_;
			/// <summary>
			/// Always calls Java virtually with no threshold check, because the wrapped object is
			/// purely Java and has no managed override to bypass.
			/// </summary>
			public unsafe void OnResourceLoaded (int p0, int p1, global::Org.Chromium.UI.Resources.IResource p2)
			{
				if (id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ == IntPtr.Zero)
					id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ = JNIEnv.GetMethodID (class_ref, "onResourceLoaded", "(IILorg/chromium/ui/resources/Resource;)V");

				// Three JNI arguments in Java parameter order: two ints, then the resource handle.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_, __args);
			}

		}

		[global::Android.Runtime.Register ("org/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback", "", "Org.Chromium.UI.Resources.ResourceLoader/IResourceLoaderCallbackInvoker")]
		public partial interface IResourceLoaderCallback : IJavaObject {

			/// <summary>
			/// The connector names the handler inside the invoker type and its assembly, so any
			/// managed class implementing this method is reachable from Java through that shared
			/// handler.
			/// </summary>
			[global::Android.Runtime.Register ("onResourceLoaded", "(IILorg/chromium/ui/resources/Resource;)V", "GetOnResourceLoaded_IILorg_chromium_ui_resources_Resource_Handler:Org.Chromium.UI.Resources.ResourceLoader/IResourceLoaderCallbackInvoker, XwalkBindings")]
			void OnResourceLoaded (int p0, int p1, global::Org.Chromium.UI.Resources.IResource p2);
		}	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/ResourceLoader", DoNotGenerateAcw=true)]
	internal partial class ResourceLoaderInvoker : global::Org.Chromium.UI.Resources.ResourceLoader {

		/// <summary>
		/// Concrete wrapper for Java-created ResourceLoader objects, since the abstract base cannot
		/// be instantiated. It passes the handle and ownership straight to the base constructor.
		/// </summary>
		public ResourceLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning this type makes ResourceType and NotifyLoadFinished in the base class take
		/// their virtual-call path when called on an invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ResourceLoaderInvoker); }
		}

		/// <summary>
		/// Method ID for loadResource, cached after first lookup and shared by all invokers.
		/// </summary>
		static IntPtr id_loadResource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']/method[@name='loadResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("loadResource", "(I)V", "GetLoadResource_IHandler")]
		public override unsafe void LoadResource (int p0)
		{
			if (id_loadResource_I == IntPtr.Zero)
				id_loadResource_I = JNIEnv.GetMethodID (class_ref, "loadResource", "(I)V");

			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual call. No managed override sits below an invoker, so the Java
			// object's own loadResource runs.
			JNIEnv.CallVoidMethod  (Handle, id_loadResource_I, __args);
		}

		/// <summary>
		/// Method ID for preloadResource, cached after the first lookup.
		/// </summary>
		static IntPtr id_preloadResource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceLoader']/method[@name='preloadResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("preloadResource", "(I)V", "GetPreloadResource_IHandler")]
		public override unsafe void PreloadResource (int p0)
		{
			if (id_preloadResource_I == IntPtr.Zero)
				id_preloadResource_I = JNIEnv.GetMethodID (class_ref, "preloadResource", "(I)V");

			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual Java call, for the same reason as LoadResource above.
			JNIEnv.CallVoidMethod  (Handle, id_preloadResource_I, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceManager']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/ResourceManager", DoNotGenerateAcw=true)]
	public partial class ResourceManager : global::Java.Lang.Object, global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback {
		/// <summary>
		/// Java class reference for ResourceManager, filled by FindClass on first access and kept
		/// separate from the base class's by the new modifier.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/ResourceManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Feeds the same virtual versus non-virtual dispatch choice described for ResourceLoader.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResourceManager); }
		}

		/// <summary>
		/// The only constructor, so managed code gets ResourceManager instances by wrapping Java
		/// objects rather than creating them here.
		/// </summary>
		protected ResourceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to getBitmapDynamicResourceLoader that reach a managed
		/// override.
		/// </summary>
		static Delegate cb_getBitmapDynamicResourceLoader;
#pragma warning disable 0169
		static Delegate GetGetBitmapDynamicResourceLoaderHandler ()
		{
			if (cb_getBitmapDynamicResourceLoader == null)
				cb_getBitmapDynamicResourceLoader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapDynamicResourceLoader);
			return cb_getBitmapDynamicResourceLoader;
		}

		/// <summary>
		/// Returns the managed property's value to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetBitmapDynamicResourceLoader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.ResourceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapDynamicResourceLoader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBitmapDynamicResourceLoader, looked up once.
		/// </summary>
		static IntPtr id_getBitmapDynamicResourceLoader;
		public virtual unsafe global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader BitmapDynamicResourceLoader {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceManager']/method[@name='getBitmapDynamicResourceLoader' and count(parameter)=0]"
			[Register ("getBitmapDynamicResourceLoader", "()Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;", "GetGetBitmapDynamicResourceLoaderHandler")]
			get {
				if (id_getBitmapDynamicResourceLoader == IntPtr.Zero)
					id_getBitmapDynamicResourceLoader = JNIEnv.GetMethodID (class_ref, "getBitmapDynamicResourceLoader", "()Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;");

				// TransferLocalRef lets the returned wrapper take over the local reference
				// produced by the Java call, so no separate delete is needed here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (JNIEnv.CallObjectMethod (Handle, id_getBitmapDynamicResourceLoader), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapDynamicResourceLoader", "()Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDynamicResourceLoader.
		/// </summary>
		static Delegate cb_getDynamicResourceLoader;
#pragma warning disable 0169
		static Delegate GetGetDynamicResourceLoaderHandler ()
		{
			if (cb_getDynamicResourceLoader == null)
				cb_getDynamicResourceLoader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDynamicResourceLoader);
			return cb_getDynamicResourceLoader;
		}

		/// <summary>
		/// Like the bitmap getter, it hands the managed result back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetDynamicResourceLoader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.ResourceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DynamicResourceLoader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDynamicResourceLoader, resolved once.
		/// </summary>
		static IntPtr id_getDynamicResourceLoader;
		public virtual unsafe global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader DynamicResourceLoader {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceManager']/method[@name='getDynamicResourceLoader' and count(parameter)=0]"
			[Register ("getDynamicResourceLoader", "()Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;", "GetGetDynamicResourceLoaderHandler")]
			get {
				if (id_getDynamicResourceLoader == IntPtr.Zero)
					id_getDynamicResourceLoader = JNIEnv.GetMethodID (class_ref, "getDynamicResourceLoader", "()Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;");

				// Same dispatch and ownership handling as BitmapDynamicResourceLoader, for a
				// different Java getter.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (JNIEnv.CallObjectMethod (Handle, id_getDynamicResourceLoader), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDynamicResourceLoader", "()Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getResource with two int arguments.
		/// </summary>
		static Delegate cb_getResource_II;
#pragma warning disable 0169
		static Delegate GetGetResource_IIHandler ()
		{
			if (cb_getResource_II == null)
				cb_getResource_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetResource_II);
			return cb_getResource_II;
		}

		/// <summary>
		/// Passes resType and resId through in order and returns the managed result to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetResource_II (IntPtr jnienv, IntPtr native__this, int resType, int resId)
		{
			global::Org.Chromium.UI.Resources.ResourceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetResource (resType, resId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getResource(int, int), cached across instances.
		/// </summary>
		static IntPtr id_getResource_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceManager']/method[@name='getResource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getResource", "(II)Lorg/chromium/ui/resources/LayoutResource;", "GetGetResource_IIHandler")]
		public virtual unsafe global::Org.Chromium.UI.Resources.LayoutResource GetResource (int resType, int resId)
		{
			if (id_getResource_II == IntPtr.Zero)
				id_getResource_II = JNIEnv.GetMethodID (class_ref, "getResource", "(II)Lorg/chromium/ui/resources/LayoutResource;");

			// Arguments go in Java parameter order: type first, then ID.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (resType);
			__args [1] = new JValue (resId);
			// The Java result is wrapped as LayoutResource, and the wrapper takes over the
			// returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.LayoutResource> (JNIEnv.CallObjectMethod  (Handle, id_getResource_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.LayoutResource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResource", "(II)Lorg/chromium/ui/resources/LayoutResource;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate that lets Java's onResourceLoaded reach a managed override in a
		/// ResourceManager subclass.
		/// </summary>
		static Delegate cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_;
#pragma warning disable 0169
		static Delegate GetOnResourceLoaded_IILorg_chromium_ui_resources_Resource_Handler ()
		{
			if (cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ == null)
				cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnResourceLoaded_IILorg_chromium_ui_resources_Resource_);
			return cb_onResourceLoaded_IILorg_chromium_ui_resources_Resource_;
		}

		/// <summary>
		/// Wraps the incoming resource without taking its reference, then forwards type, ID and
		/// resource to the managed callback method.
		/// </summary>
		static void n_OnResourceLoaded_IILorg_chromium_ui_resources_Resource_ (IntPtr jnienv, IntPtr native__this, int resType, int resId, IntPtr native_resource)
		{
			global::Org.Chromium.UI.Resources.ResourceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Resources.IResource resource = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.IResource> (native_resource, JniHandleOwnership.DoNotTransfer);
			__this.OnResourceLoaded (resType, resId, resource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onResourceLoaded, cached after the first lookup.
		/// </summary>
		static IntPtr id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceManager']/method[@name='onResourceLoaded' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.chromium.ui.resources.Resource']]"
		[Register ("onResourceLoaded", "(IILorg/chromium/ui/resources/Resource;)V", "GetOnResourceLoaded_IILorg_chromium_ui_resources_Resource_Handler")]
		public virtual unsafe void OnResourceLoaded (int resType, int resId, global::Org.Chromium.UI.Resources.IResource resource)
		{
			if (id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ == IntPtr.Zero)
				id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_ = JNIEnv.GetMethodID (class_ref, "onResourceLoaded", "(IILorg/chromium/ui/resources/Resource;)V");

			// Three arguments: type, ID, and the resource's Java handle.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (resType);
			__args [1] = new JValue (resId);
			__args [2] = new JValue (resource);
			// Same threshold check as the other virtual members, so a subclass override that calls
			// its base reaches Java's implementation instead of itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResourceLoaded_IILorg_chromium_ui_resources_Resource_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResourceLoaded", "(IILorg/chromium/ui/resources/Resource;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to preloadResources carrying two int arrays.
		/// </summary>
		static Delegate cb_preloadResources_IarrayIarrayI;
#pragma warning disable 0169
		static Delegate GetPreloadResources_IarrayIarrayIHandler ()
		{
			if (cb_preloadResources_IarrayIarrayI == null)
				cb_preloadResources_IarrayIarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_PreloadResources_IarrayIarrayI);
			return cb_preloadResources_IarrayIarrayI;
		}

		static void n_PreloadResources_IarrayIarrayI (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_syncIds, IntPtr native_asyncIds)
		{
			global::Org.Chromium.UI.Resources.ResourceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.ResourceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java array is copied into a new managed array, so the managed override works on
			// copies, not on Java memory.
			int[] syncIds = (int[]) JNIEnv.GetArray (native_syncIds, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] asyncIds = (int[]) JNIEnv.GetArray (native_asyncIds, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.PreloadResources (type, syncIds, asyncIds);
			// After the override returns, its edits to the copies are written back into the Java
			// arrays, so the Java caller sees them. A null array skips this step.
			if (syncIds != null)
				JNIEnv.CopyArray (syncIds, native_syncIds);
			if (asyncIds != null)
				JNIEnv.CopyArray (asyncIds, native_asyncIds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for preloadResources, looked up once.
		/// </summary>
		static IntPtr id_preloadResources_IarrayIarrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='ResourceManager']/method[@name='preloadResources' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int[]']]"
		[Register ("preloadResources", "(I[I[I)V", "GetPreloadResources_IarrayIarrayIHandler")]
		public virtual unsafe void PreloadResources (int type, int[] syncIds, int[] asyncIds)
		{
			if (id_preloadResources_IarrayIarrayI == IntPtr.Zero)
				id_preloadResources_IarrayIarrayI = JNIEnv.GetMethodID (class_ref, "preloadResources", "(I[I[I)V");
			// The managed arrays are copied into new Java arrays, held as local references until
			// the finally block.
			IntPtr native_syncIds = JNIEnv.NewArray (syncIds);
			IntPtr native_asyncIds = JNIEnv.NewArray (asyncIds);
			// The finally block runs the copy-back and frees the local references even when the
			// Java call throws.
			try {
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (type);
				__args [1] = new JValue (native_syncIds);
				__args [2] = new JValue (native_asyncIds);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_preloadResources_IarrayIarrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "preloadResources", "(I[I[I)V"), __args);
			} finally {
				// Elements Java changed are copied back into the caller's array. For example, if
				// syncIds is {3, 5} and Java sets element 0 to 9, it becomes {9, 5}. A null array
				// skips both the copy-back and the delete.
				if (syncIds != null) {
					JNIEnv.CopyArray (native_syncIds, syncIds);
					JNIEnv.DeleteLocalRef (native_syncIds);
				}
				if (asyncIds != null) {
					JNIEnv.CopyArray (native_asyncIds, asyncIds);
					JNIEnv.DeleteLocalRef (native_asyncIds);
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='SystemUIResourceType']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/SystemUIResourceType", DoNotGenerateAcw=true)]
	public partial class SystemUIResourceType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='SystemUIResourceType']/field[@name='OVERSCROLL_EDGE']"
		[Register ("OVERSCROLL_EDGE")]
		public const int OverscrollEdge = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='SystemUIResourceType']/field[@name='OVERSCROLL_GLOW']"
		[Register ("OVERSCROLL_GLOW")]
		public const int OverscrollGlow = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='SystemUIResourceType']/field[@name='OVERSCROLL_GLOW_L']"
		[Register ("OVERSCROLL_GLOW_L")]
		public const int OverscrollGlowL = (int) 2;

		/// <summary>
		/// Java class reference for SystemUIResourceType, found on first use. The constants above
		/// are plain managed values, so reading them needs no JNI call.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/SystemUIResourceType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Part of the same threshold pair used by the other wrappers. This class declares no
		/// members that consult it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SystemUIResourceType); }
		}

		/// <summary>
		/// Wraps an existing Java SystemUIResourceType object with the given handle ownership.
		/// </summary>
		protected SystemUIResourceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when creating a plain
		/// SystemUIResourceType.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.resources']/class[@name='SystemUIResourceType']/constructor[@name='SystemUIResourceType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SystemUIResourceType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, which keeps its existing peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass instantiates its own registered Java class, so the cached
			// base-class constructor ID below is not used for it.
			if (GetType () != typeof (SystemUIResourceType)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The first construction of the base type resolves the constructor ID, and later ones
			// reuse it before the two-step start and finish creation.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
