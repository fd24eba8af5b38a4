/*
 * Mirrors a Java class that only holds string constants. The five keys are copied into C#
 * constants. class_ref looks up and caches the Java class, and ThresholdClass and ThresholdType
 * report it to the Java.Lang.Object base. The constructors either wrap an existing Java reference
 * or create a fresh Java instance.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConstants']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ChildProcessConstants", DoNotGenerateAcw=true)]
	public class ChildProcessConstants : global::Java.Lang.Object {

		/// <summary>
		/// Register links each constant to the Java field of the same name; being a C# const, its
		/// value is inlined at every use site, so reading it makes no JNI call.
		/// </summary>
		[Register ("EXTRA_CHILD_PROCESS_CALLBACK")]
		public const string ExtraChildProcessCallback = "com.google.android.apps.chrome.extra.child_process_callback";

		[Register ("EXTRA_COMMAND_LINE")]
		public const string ExtraCommandLine = "com.google.android.apps.chrome.extra.command_line";

		[Register ("EXTRA_CPU_COUNT")]
		public const string ExtraCpuCount = "com.google.android.apps.chrome.extra.cpu_count";

		[Register ("EXTRA_CPU_FEATURES")]
		public const string ExtraCpuFeatures = "com.google.android.apps.chrome.extra.cpu_features";

		[Register ("EXTRA_FILES")]
		public const string ExtraFiles = "com.google.android.apps.chrome.extra.extraFiles";

		/// <summary>
		/// Starts at zero and is filled by the first FindClass call through class_ref, after which
		/// later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/chromium/content/browser/ChildProcessConstants", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChildProcessConstants); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected ChildProcessConstants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConstants']/constructor[@name='ChildProcessConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ChildProcessConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base already bound a Java object, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own type, so the Java object matches the
			// subclass rather than this class.
			if (GetType () != typeof (ChildProcessConstants)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is resolved once and cached in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
