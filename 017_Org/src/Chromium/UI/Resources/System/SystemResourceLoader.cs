/*
 * Wraps the Java SystemResourceLoader, another AsyncPreloadResourceLoader subclass, and exposes
 * only its constructors. The class handle and constructor ID are cached on first use. Construction
 * follows the same sequence as the other loaders: skip if a peer exists, pack the arguments, then
 * allocate, attach the handle and call the Java constructor.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources.System
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources.system']/class[@name='SystemResourceLoader']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/system/SystemResourceLoader", DoNotGenerateAcw=true)]
	public partial class SystemResourceLoader : global::Org.Chromium.UI.Resources.Async.AsyncPreloadResourceLoader {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/system/SystemResourceLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SystemResourceLoader); }
		}

		protected SystemResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, zero until the first direct construction looks it up.
		/// </summary>
		static IntPtr id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_I;
		[global::Android.Runtime.Register (".ctor", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;I)V", "")]
		public unsafe SystemResourceLoader (int resourceType, global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback callback, int minScreenSideLengthPx)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;I)V";
				// Three slots in signature order: resourceType, callback, then
				// minScreenSideLengthPx as a plain int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (resourceType);
				__args [1] = new JValue (callback);
				__args [2] = new JValue (minScreenSideLengthPx);
			// For a managed subclass the object is created from the Java class registered for
			// GetType(), not from class_ref.
			if (GetType () != typeof (SystemResourceLoader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Only plain SystemResourceLoader instances reach this lookup; afterwards the Java
			// object is allocated, its handle attached, and then its constructor is run.
			if (id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_I == IntPtr.Zero)
				id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_I = JNIEnv.GetMethodID (class_ref, "<init>", "(ILorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_I, __args),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_I, __args);
		}

	}
}
