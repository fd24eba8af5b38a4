/*
 * Exposes the Java class org.chromium.ui.gfx.BitmapFormat to managed code as a wrapper whose
 * public constructor creates a matching Java object and keeps its handle. class_ref supplies the
 * Java class to the constructor and to ThresholdClass, and ThresholdType names BitmapFormat as the
 * managed type matched to that class. The five int constants, NoConfig 0 through Rgb565 4, mirror
 * the Java fields. Because they are C# constants, their values are copied into callers when those
 * callers compile.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Gfx {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapFormat']"
	[global::Android.Runtime.Register ("org/chromium/ui/gfx/BitmapFormat", DoNotGenerateAcw=true)]
	public partial class BitmapFormat : global::Java.Lang.Object {

		/// <summary>
		/// Constructor method ID for a plain BitmapFormat. It stays zero until the first such
		/// construction looks it up, and later constructions reuse it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapFormat']/constructor[@name='BitmapFormat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BitmapFormat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, the Java object is created through the Java class
				// registered for the subclass's own type, not through BitmapFormat's class.
				if (((object) this).GetType () != typeof (BitmapFormat)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference from StartCreateInstance to this
				// wrapper to own.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the class reference once FindClass has found it by name. class_ref passes it by
		/// ref, so later accesses reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/gfx/BitmapFormat", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell a plain BitmapFormat apart from
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapFormat); }
		}

		/// <summary>
		/// Used when the runtime attaches an existing Java object. The transfer argument decides
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected BitmapFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapFormat']/field[@name='ALPHA_8']"
		[global::Android.Runtime.Register ("ALPHA_8")]
		public const int Alpha8 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapFormat']/field[@name='ARGB_4444']"
		[global::Android.Runtime.Register ("ARGB_4444")]
		public const int Argb4444 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapFormat']/field[@name='ARGB_8888']"
		[global::Android.Runtime.Register ("ARGB_8888")]
		public const int Argb8888 = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapFormat']/field[@name='NO_CONFIG']"
		[global::Android.Runtime.Register ("NO_CONFIG")]
		public const int NoConfig = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='BitmapFormat']/field[@name='RGB_565']"
		[global::Android.Runtime.Register ("RGB_565")]
		public const int Rgb565 = (int) 4;
	}
}
