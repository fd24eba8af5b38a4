/*
 * Binds a Java class of integer status codes for loading native libraries from the APK, exposing
 * them as C# constants, and gives managed code a peer type that can find or create that Java class
 * over JNI. The codes run from Unknown = 0 to UsedNoMapExecSupportFallbackObsolete = 5, and Max =
 * 6 is one past the highest, so a code c lies in range when 0 <= c < Max. Because the values are
 * compile-time constants, callers read them with no JNI call; only the class reference and the
 * constructor reach the Java side.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Org.Chromium.Base.Library_loader {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']"
	[global::Android.Runtime.Register ("org/chromium/base/library_loader/LibraryLoadFromApkStatusCodes", DoNotGenerateAcw=true)]
	public class LibraryLoadFromApkStatusCodes : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/field[@name='MAX']"
		[Register ("MAX")]
		public const int Max = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/field[@name='NOT_SUPPORTED_OBSOLETE']"
		[Register ("NOT_SUPPORTED_OBSOLETE")]
		public const int NotSupportedObsolete = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/field[@name='SUCCESSFUL']"
		[Register ("SUCCESSFUL")]
		public const int Successful = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/field[@name='SUPPORTED_OBSOLETE']"
		[Register ("SUPPORTED_OBSOLETE")]
		public const int SupportedObsolete = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public const int Unknown = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/field[@name='USED_NO_MAP_EXEC_SUPPORT_FALLBACK_OBSOLETE']"
		[Register ("USED_NO_MAP_EXEC_SUPPORT_FALLBACK_OBSOLETE")]
		public const int UsedNoMapExecSupportFallbackObsolete = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/field[@name='USED_UNPACK_LIBRARY_FALLBACK']"
		[Register ("USED_UNPACK_LIBRARY_FALLBACK")]
		public const int UsedUnpackLibraryFallback = (int) 4;
		/// <summary>
		/// JNI class reference cached here by FindClass through the ref parameter on first use and
		/// reused after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/library_loader/LibraryLoadFromApkStatusCodes", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LibraryLoadFromApkStatusCodes); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected LibraryLoadFromApkStatusCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once and shared by every later construction of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryLoadFromApkStatusCodes']/constructor"
		[Register (".ctor", "()V", "")]
		public LibraryLoadFromApkStatusCodes ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs the Java type registered for that subclass rather than
				// this class, so the runtime resolves it from GetType() and the "()V" signature.
				if (GetType () != typeof (LibraryLoadFromApkStatusCodes)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved only the first time this exact type
				// is constructed.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and returns a local reference that
				// SetHandle takes over; FinishCreateInstance then runs the Java constructor on it,
				// so the two calls must stay in this order.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
