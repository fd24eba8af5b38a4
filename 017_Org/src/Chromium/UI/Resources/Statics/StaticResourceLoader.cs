/*
 * Wraps the Java StaticResourceLoader, a subclass of AsyncPreloadResourceLoader, and exposes only
 * its constructors. The class handle and constructor ID are cached in static fields. Creation
 * follows a fixed sequence: stop if a Java peer already exists, pack the three arguments, then
 * allocate the object, attach the handle and run the Java constructor.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources.Statics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources.statics']/class[@name='StaticResourceLoader']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/statics/StaticResourceLoader", DoNotGenerateAcw=true)]
	public partial class StaticResourceLoader : global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/statics/StaticResourceLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StaticResourceLoader); }
		}

		protected StaticResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, found on the first direct construction and kept afterwards.
		/// </summary>
		static IntPtr id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_;
		[global::Android.Runtime.Register (".ctor", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Landroid/content/res/Resources;)V", "")]
		public unsafe StaticResourceLoader (int resourceType, global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback callback, global::Android.Content.Res.Resources resources)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Landroid/content/res/Resources;)V";
				// Slots follow the signature order (int, ResourceLoaderCallback, Resources);
				// swapping them would mismatch the Java constructor.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (resourceType);
				__args [1] = new JValue (callback);
				__args [2] = new JValue (resources);
			// Managed subclasses are created from their own registered Java class so their
			// overrides are reachable from Java.
			if (GetType () != typeof (StaticResourceLoader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_ == IntPtr.Zero)
				id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Landroid/content/res/Resources;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_, __args),
					JniHandleOwnership.TransferLocalRef);

			// The handle is set before this call runs the Java constructor, so callbacks made
			// during construction find the managed peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_, __args);
		}

	}
}
