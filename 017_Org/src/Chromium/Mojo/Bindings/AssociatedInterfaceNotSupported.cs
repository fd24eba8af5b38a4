/*
 * Wraps the Java class at the registered JNI path so managed code can create and hold instances of
 * it. Creating an instance resolves the Java class once through class_ref, then allocates the Java
 * object and runs its no-argument constructor through JNI.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='AssociatedInterfaceNotSupported']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/AssociatedInterfaceNotSupported", DoNotGenerateAcw=true)]
	public class AssociatedInterfaceNotSupported : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class reference; class_ref passes it by ref so the lookup
		/// happens on first use and later reads reuse it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		internal static IntPtr class_ref => JNIEnv.FindClass ("org/chromium/mojo/bindings/AssociatedInterfaceNotSupported", ref java_class_handle);

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return typeof (AssociatedInterfaceNotSupported); }
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected AssociatedInterfaceNotSupported (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='AssociatedInterfaceNotSupported']/constructor[@name='AssociatedInterfaceNotSupported' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AssociatedInterfaceNotSupported () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer type, so the instance is created from
				// GetType() rather than from this class's cached constructor id.
				if (GetType () != typeof (AssociatedInterfaceNotSupported)) {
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

	}
}
