/*
 * Binds the Java class org/xwalk/core/XWalkApplication as an Android Application subclass, with a
 * no-argument constructor that creates the matching Java object.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Org.Xwalk.Core {
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkApplication", DoNotGenerateAcw=true)]
	public class XWalkApplication : global::Android.App.Application {
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkApplication", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkApplication); }
		}

		protected XWalkApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkApplication']/constructor[@name='XWalkApplication']"
		[Register (".ctor", "()V", "")]
		public XWalkApplication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are created from their own Java type so their overrides are reached.
			if (GetType () != typeof (XWalkApplication)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused for later instances of the exact
			// type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
