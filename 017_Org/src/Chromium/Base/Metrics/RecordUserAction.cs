/*
 * Exposes the Java class org.chromium.base.metrics.RecordUserAction to managed code through JNI,
 * in the same form as RecordHistogram. class_ref resolves the Java class and caches it in
 * java_class_handle. Each static method looks up and caches its own method ID on its first call.
 * record passes its one string as a local reference, which a finally block frees.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Base.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordUserAction']"
	[global::Android.Runtime.Register ("org/chromium/base/metrics/RecordUserAction", DoNotGenerateAcw=true)]
	public class RecordUserAction : global::Java.Lang.Object {

		/// <summary>
		/// Cached class reference for RecordUserAction, kept separate from RecordHistogram's own
		/// handle.
		/// </summary>
		internal new   static   IntPtr java_class_handle;
		internal static   IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/metrics/RecordUserAction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecordUserAction); }
		}

		protected RecordUserAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordUserAction']/constructor[@name='RecordUserAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RecordUserAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base already bound this wrapper to a Java instance, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its runtime type. Only a plain
				// RecordUserAction uses the cached '<init>' constructor ID.
				if (GetType () != typeof (RecordUserAction)) {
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

		static IntPtr id_disableForTests;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordUserAction']/method[@name='disableForTests' and count(parameter)=0]"
		[Register ("disableForTests", "()V", "")]
		public static void DisableForTests ()
		{
			if (id_disableForTests == IntPtr.Zero)
				id_disableForTests = JNIEnv.GetStaticMethodID (class_ref, "disableForTests", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disableForTests);
		}

		/// <summary>
		/// The ID for '(Ljava/lang/String;)V': one String argument and no return value.
		/// </summary>
		static IntPtr id_record_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordUserAction']/method[@name='record' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("record", "(Ljava/lang/String;)V", "")]
		public static unsafe void Record (string action)
		{
			if (id_record_Ljava_lang_String_ == IntPtr.Zero)
				id_record_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "record", "(Ljava/lang/String;)V");
			// Local reference to a Java copy of action. It must be deleted once the call finishes.
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_action);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_record_Ljava_lang_String_, __args);
			} finally {
				// Frees the string reference even when the Java call throws, so repeated calls
				// leave no local references behind.
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

	}
}
