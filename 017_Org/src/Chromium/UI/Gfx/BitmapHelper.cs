/*
 * Wraps the Java class org.chromium.ui.gfx.BitmapHelper and offers nothing beyond construction.
 * The public constructor creates the Java object and stores its handle, class_ref locates the
 * class by name, and the threshold overrides mark BitmapHelper as the managed type matched to it.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Gfx {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapHelper']"
	[global::Android.Runtime.Register ("org/chromium/ui/gfx/BitmapHelper", DoNotGenerateAcw=true)]
	public partial class BitmapHelper : global::Java.Lang.Object {

		/// <summary>
		/// Cached constructor ID. It is filled the first time a plain BitmapHelper is built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapHelper']/constructor[@name='BitmapHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BitmapHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Subclasses skip id_ctor and are created from their own registered type with the
				// ()V signature.
				if (((object) this).GetType () != typeof (BitmapHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The found class is kept in java_class_handle, so the name lookup runs once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/gfx/BitmapHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapHelper); }
		}

		/// <summary>
		/// Attaches an existing Java reference. The transfer argument decides who owns it.
		/// </summary>
		protected BitmapHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
