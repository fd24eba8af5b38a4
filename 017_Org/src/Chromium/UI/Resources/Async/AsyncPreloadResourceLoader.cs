/*
 * Wraps a Java resource loader and its nested creator interface so that they can be used from C#,
 * and so that C# subclasses can stand in for them. The constructor creates the Java object from a
 * resource type, a loader callback and an `IResourceCreator`. `LoadResource` and `PreloadResource`
 * forward to the Java methods. The matching `n_` callbacks go the other way: Java calls reach them
 * through the handler getters named in the `Register` attributes, and they dispatch to the C#
 * overrides. `IResourceCreatorInvoker` lets a Java object that implements `ResourceCreator` be
 * called through the C# `IResourceCreator` interface.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Resources.Async {
	[Register ("org/chromium/ui/resources/async/AsyncPreloadResourceLoader", DoNotGenerateAcw=true)]
	public class AsyncPreloadResourceLoader : global::Org.Chromium.UI.Resources.ResourceLoader {
		/// <summary>
		/// `new` hides the base loader's fields, so this type resolves and caches its own Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/async/AsyncPreloadResourceLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AsyncPreloadResourceLoader); }
		}

		protected AsyncPreloadResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Lorg/chromium/ui/resources/async/AsyncPreloadResourceLoader$ResourceCreator;)V", "")]
		public unsafe AsyncPreloadResourceLoader (int resourceType, global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback callback, global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader.IResourceCreator creator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning here when a handle already exists keeps a second Java instance from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments are packed once, before the branch, because both creation paths
				// pass the same array.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (resourceType);
				__args [1] = new JValue (callback);
				__args [2] = new JValue (creator);
				// For a C# subclass, the Java object is created from the subclass's type using the
				// full constructor signature, so the Java peer matches the subclass.
				if (GetType () != typeof (AsyncPreloadResourceLoader)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Lorg/chromium/ui/resources/async/AsyncPreloadResourceLoader$ResourceCreator;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Lorg/chromium/ui/resources/async/AsyncPreloadResourceLoader$ResourceCreator;)V", __args);
					return;
				}

				if (id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Lorg_chromium_ui_resources_async_AsyncPreloadResourceLoader_ResourceCreator_ == IntPtr.Zero)
					id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Lorg_chromium_ui_resources_async_AsyncPreloadResourceLoader_ResourceCreator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Lorg/chromium/ui/resources/async/AsyncPreloadResourceLoader$ResourceCreator;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Lorg_chromium_ui_resources_async_AsyncPreloadResourceLoader_ResourceCreator_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Lorg_chromium_ui_resources_async_AsyncPreloadResourceLoader_ResourceCreator_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the marshalling delegate, built on first request and reused;
		/// `GetLoadResource_IHandler` is the name given in the `Register` attribute on
		/// `LoadResource`.
		/// </summary>
		static Delegate cb_loadResource_I;
#pragma warning disable 0169
		static Delegate GetLoadResource_IHandler ()
		{
			if (cb_loadResource_I == null)
				cb_loadResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LoadResource_I);
			return cb_loadResource_I;
		}

		static void n_LoadResource_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			// Resolves the C# peer for the Java `this`; `DoNotTransfer` is used because the JNI
			// reference belongs to the calling frame.
			global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This virtual call runs a C# subclass's override, if there is one.
			__this.LoadResource (resId);
		}
#pragma warning restore 0169

		static IntPtr id_loadResource_I;
		[Register ("loadResource", "(I)V", "GetLoadResource_IHandler")]
		public override unsafe void LoadResource (int resId)
		{
			if (id_loadResource_I == IntPtr.Zero)
				id_loadResource_I = JNIEnv.GetMethodID (class_ref, "loadResource", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (resId);
				// When the runtime type is exactly this wrapper, a normal virtual call is used.
				// For a subclass, the Java implementation is called non-virtually instead.
				// Otherwise a subclass override that calls `base.LoadResource` would dispatch back
				// through Java into `n_LoadResource_I` and recurse without end. The method ID for
				// this branch is looked up on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadResource_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadResource", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_preloadResource_I;
#pragma warning disable 0169
		static Delegate GetPreloadResource_IHandler ()
		{
			if (cb_preloadResource_I == null)
				cb_preloadResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PreloadResource_I);
			return cb_preloadResource_I;
		}

		static void n_PreloadResource_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This dispatch lets a C# override of `PreloadResource` handle the call that Java
			// makes.
			__this.PreloadResource (resId);
		}
#pragma warning restore 0169

		static IntPtr id_preloadResource_I;
		[Register ("preloadResource", "(I)V", "GetPreloadResource_IHandler")]
		public override unsafe void PreloadResource (int resId)
		{
			if (id_preloadResource_I == IntPtr.Zero)
				id_preloadResource_I = JNIEnv.GetMethodID (class_ref, "preloadResource", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (resId);
				// Uses the same exact-type versus subclass split as `LoadResource`, for the same
				// reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_preloadResource_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "preloadResource", "(I)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// The cached constructor ID used by the constructor above; it is set the first time a
		/// non-subclass instance is created.
		/// </summary>
		static IntPtr id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Lorg_chromium_ui_resources_async_AsyncPreloadResourceLoader_ResourceCreator_;
		/// <summary>
		/// Invoker that gives a Java object implementing `ResourceCreator` a C# face, so that
		/// `Create` calls go to the Java method.
		/// </summary>
		[Register ("org/chromium/ui/resources/async/AsyncPreloadResourceLoader$ResourceCreator", DoNotGenerateAcw=true)]
		internal class IResourceCreatorInvoker : global::Java.Lang.Object, AsyncPreloadResourceLoader.IResourceCreator {

			/// <summary>
			/// Resolved once, when the type is initialised; `Validate` checks incoming handles
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/resources/async/AsyncPreloadResourceLoader$ResourceCreator");
			/// <summary>
			/// A per-instance global reference to the object's actual runtime class, so that
			/// `Create` is looked up on that class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AsyncPreloadResourceLoader.IResourceCreatorInvoker); }
			}
	
			public static AsyncPreloadResourceLoader.IResourceCreator GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<AsyncPreloadResourceLoader.IResourceCreator> (handle, transfer);
			}
			static IntPtr Validate (IntPtr handle)
			{
				// A handle that is not an instance of `ResourceCreator` is rejected here, before
				// the base constructor stores it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.resources.async.AsyncPreloadResourceLoader.ResourceCreator"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference before base disposal, and the zeroing that
				// follows keeps a repeated `Dispose` from deleting it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResourceCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` returns a local reference, which is valid only for the current
				// JNI frame. It is promoted to a global reference so `class_ref` outlives this
				// call, and then the local one is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_create_I;
#pragma warning disable 0169
			static Delegate GetCreate_IHandler ()
			{
				if (cb_create_I == null)
					cb_create_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Create_I);
				return cb_create_I;
			}

			/// <summary>
			/// Called from Java. It runs the C# `Create` and hands the result back as a local JNI
			/// handle.
			/// </summary>
			static IntPtr n_Create_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader.IResourceCreator __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader.IResourceCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.Create (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one, because each invoker may wrap a different
			/// runtime class and so needs its own method ID.
			/// </summary>
			IntPtr id_create_I;
			public unsafe global::Org.Chromium.UI.Resources.IResource Create (int p0)
			{
				if (id_create_I == IntPtr.Zero)
					id_create_I = JNIEnv.GetMethodID (class_ref, "create", "(I)Lorg/chromium/ui/resources/Resource;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The returned local reference is transferred, so `GetObject` takes ownership
					// of it and the caller must not free it.
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.IResource> (JNIEnv.CallObjectMethod (Handle, id_create_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// The third `Register` argument names the invoker type used to wrap Java objects that
		/// implement this interface.
		/// </summary>
		[Register ("org/chromium/ui/resources/async/AsyncPreloadResourceLoader$ResourceCreator", "", "Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader/IResourceCreatorInvoker")]
		public interface IResourceCreator : IJavaObject {
			[Register ("create", "(I)Lorg/chromium/ui/resources/Resource;", "GetCreate_IHandler:Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader/IResourceCreatorInvoker, XwalkBindings")]
			global::Org.Chromium.UI.Resources.IResource Create (int p0);
		}
	}
}
