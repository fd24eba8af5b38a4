/*
 * Gives managed code access to the Java class org.chromium.ui.base.ResourceBundle over JNI. The
 * class reference is looked up once and cached, the constructor creates the Java object (or the
 * Java object for a managed subclass), and two static methods forward to the Java statics of the
 * same names. Method IDs are resolved on first use and kept in static fields, so later calls skip
 * the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Base
{
	[Register ("org/chromium/ui/base/ResourceBundle", DoNotGenerateAcw = true)]
	public class ResourceBundle : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/base/ResourceBundle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ResourceBundle); }
		}

		protected ResourceBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ResourceBundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and is activating
			// this managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java type registered for GetType() is instantiated by
			// type instead of the base class, so the Java object matches the managed subclass.
			if (GetType () != typeof (ResourceBundle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_getActiveLocaleResources;
		[Register ("getActiveLocaleResources", "()[Lorg/chromium/base/ResourceExtractor$ResourceEntry;", "")]
		public static Org.Chromium.Base.ResourceExtractor.ResourceEntry[] GetActiveLocaleResources ()
		{
			if (id_getActiveLocaleResources == IntPtr.Zero)
				id_getActiveLocaleResources = JNIEnv.GetStaticMethodID (class_ref, "getActiveLocaleResources", "()[Lorg/chromium/base/ResourceExtractor$ResourceEntry;");
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getActiveLocaleResources);
			// GetArray with TransferLocalRef turns the returned Java array into a managed
			// ResourceEntry array and takes over the local reference, so the caller has no JNI
			// handle to free.
			return (Org.Chromium.Base.ResourceExtractor.ResourceEntry[]) JNIEnv.GetArray (result, JniHandleOwnership.TransferLocalRef, typeof (Org.Chromium.Base.ResourceExtractor.ResourceEntry));
		}

		static IntPtr id_initializeLocalePaks_Landroid_content_Context_I;
		[Register ("initializeLocalePaks", "(Landroid/content/Context;I)V", "")]
		public static unsafe void InitializeLocalePaks (Android.Content.Context context, int localePaksResId)
		{
			if (id_initializeLocalePaks_Landroid_content_Context_I == IntPtr.Zero)
				id_initializeLocalePaks_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "initializeLocalePaks", "(Landroid/content/Context;I)V");
			// Arguments follow the order of the JNI signature, Context then int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (localePaksResId);
			JNIEnv.CallStaticVoidMethod (class_ref, id_initializeLocalePaks_Landroid_content_Context_I, __args);
		}
	}
}
