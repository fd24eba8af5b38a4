/*
 * Binds a Java class whose integer constants name the kinds of process a library can be loaded
 * into, and gives a managed peer that can find or create that Java class over JNI. The values run
 * from ProcessUninitialized = 0 through ProcessWebviewChild = 4 and suit the int taken by
 * LibraryLoader.Get and returned by LibraryLoader.LibraryProcessType; for example,
 * Get(LibraryProcessType.ProcessChild) passes 2.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Org.Chromium.Base.Library_loader {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryProcessType']"
	[global::Android.Runtime.Register ("org/chromium/base/library_loader/LibraryProcessType", DoNotGenerateAcw=true)]
	public class LibraryProcessType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryProcessType']/field[@name='PROCESS_BROWSER']"
		[Register ("PROCESS_BROWSER")]
		public const int ProcessBrowser = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryProcessType']/field[@name='PROCESS_CHILD']"
		[Register ("PROCESS_CHILD")]
		public const int ProcessChild = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryProcessType']/field[@name='PROCESS_UNINITIALIZED']"
		[Register ("PROCESS_UNINITIALIZED")]
		public const int ProcessUninitialized = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryProcessType']/field[@name='PROCESS_WEBVIEW']"
		[Register ("PROCESS_WEBVIEW")]
		public const int ProcessWebview = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryProcessType']/field[@name='PROCESS_WEBVIEW_CHILD']"
		[Register ("PROCESS_WEBVIEW_CHILD")]
		public const int ProcessWebviewChild = (int) 4;
		/// <summary>
		/// JNI class reference cached by FindClass on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/library_loader/LibraryProcessType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LibraryProcessType); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides who releases the reference.
		/// </summary>
		protected LibraryProcessType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base.library_loader']/class[@name='LibraryProcessType']/constructor"
		[Register (".ctor", "()V", "")]
		public LibraryProcessType ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through the Java type registered for GetType(),
				// not through this class's constructor ID.
				if (GetType () != typeof (LibraryProcessType)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Constructor ID resolved once and reused for every later instance of this exact
				// type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference that SetHandle takes over before
				// FinishCreateInstance runs the Java constructor; the order matters because Finish
				// needs the handle set.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
