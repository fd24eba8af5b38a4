/*
 * Binds a Java class for use from .NET. class_ref looks up the Java class by its JNI name and
 * caches the handle, the public constructor creates the Java object through JNI, and four int
 * constants copy Java static fields registered under their Java names.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
namespace Org.Chromium.Media {
	[global::Android.Runtime.Register ("org/chromium/media/AndroidImageFormat", DoNotGenerateAcw=true)]
	public partial class AndroidImageFormat : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class handle. FindClass fills it on first use through the ref
		/// argument and reuses it after that.
		/// </summary>
		static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/media/AndroidImageFormat", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndroidImageFormat); }
		}

		protected AndroidImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public unsafe AndroidImageFormat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass is created from its runtime type with signature "()V", so the
				// Java peer matches the subclass and not this class.
				if (GetType () != typeof (AndroidImageFormat)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		[Register ("NV21")]
		public const int Nv21 = 17;

		[Register ("UNKNOWN")]
		public const int Unknown = 0;

		[Register ("YUV_420_888")]
		public const int Yuv420888 = 35;

		[Register ("YV12")]
		public const int Yv12 = 842094169;
	}
}
