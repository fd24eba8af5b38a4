/*
 * Mirrors a Java class that holds four int constants as C# constants, with the usual cached class
 * lookup and constructors for a managed peer.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ConsumerType']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ConsumerType", DoNotGenerateAcw=true)]
	public class ConsumerType : global::Java.Lang.Object {

		/// <summary>
		/// The four values 1, 2, 4 and 8 are each a distinct single bit, so OR-ing any set of them
		/// gives a unique result; for example, Motion | OrientationAbsolute is 5.
		/// </summary>
		[Register ("LIGHT")]
		public const int Light = 8;

		[Register ("MOTION")]
		public const int Motion = 1;

		[Register ("ORIENTATION")]
		public const int Orientation = 2;

		[Register ("ORIENTATION_ABSOLUTE")]
		public const int OrientationAbsolute = 4;

		/// <summary>
		/// Cached Java class reference, filled by the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/chromium/content/browser/ConsumerType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConsumerType); }
		}

		protected ConsumerType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ConsumerType']/constructor[@name='ConsumerType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ConsumerType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when the base already holds a Java object, so only one Java instance backs
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is instantiated as its own Java type; only ConsumerType itself uses the
			// cached constructor ID.
			if (GetType () != typeof (ConsumerType)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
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
		}

	}
}
