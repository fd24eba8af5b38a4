/*
 * Binds the Java class org/chromium/content_public/common/ConsoleMessageLevel and its integer
 * level constants: Debug 0, Log 1, Warning 2 and Error 3. Last is also 3, the same as the highest
 * level, so a check against Last covers 0 to 3. The public constructor creates a new Java object,
 * and the protected one wraps a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content_public.Common {
	[global::Android.Runtime.Register ("org/chromium/content_public/common/ConsoleMessageLevel", DoNotGenerateAcw=true)]
	public partial class ConsoleMessageLevel : global::Java.Lang.Object {

		/// <summary>
		/// JNIEnv.FindClass fills this on the first use of class_ref and returns the cached handle
		/// after that, so the class lookup runs only once.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content_public/common/ConsoleMessageLevel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConsoleMessageLevel); }
		}

		protected ConsoleMessageLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='ConsoleMessageLevel']/constructor[@name='ConsoleMessageLevel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConsoleMessageLevel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java type, so the object is created from the
				// runtime type and the signature instead of this class's cached constructor id.
				if (GetType () != typeof (ConsoleMessageLevel)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Zero means the constructor id has not been looked up yet; it is fetched once and
				// then reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor; TransferLocalRef lets SetHandle take over the returned local
				// reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='ConsoleMessageLevel']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const int Debug = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='ConsoleMessageLevel']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const int Error = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='ConsoleMessageLevel']/field[@name='LAST']"
		[Register ("LAST")]
		public const int Last = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='ConsoleMessageLevel']/field[@name='LOG']"
		[Register ("LOG")]
		public const int Log = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='ConsoleMessageLevel']/field[@name='WARNING']"
		[Register ("WARNING")]
		public const int Warning = (int) 2;
	}
}
