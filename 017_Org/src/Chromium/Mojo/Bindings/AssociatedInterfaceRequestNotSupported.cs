/*
 * Exposes the Java class at the registered JNI path as a managed type whose objects are backed by
 * a Java instance. Its constructor resolves the class through class_ref, then either builds the
 * peer for a managed subclass or calls the Java no-argument constructor through a cached method
 * id.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='AssociatedInterfaceRequestNotSupported']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported", DoNotGenerateAcw=true)]
	public class AssociatedInterfaceRequestNotSupported : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		internal static IntPtr class_ref => JNIEnv.FindClass ("org/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported", ref java_class_handle);

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return typeof (AssociatedInterfaceRequestNotSupported); }
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected AssociatedInterfaceRequestNotSupported (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='AssociatedInterfaceRequestNotSupported']/constructor[@name='AssociatedInterfaceRequestNotSupported' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AssociatedInterfaceRequestNotSupported () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means a Java object already backs the wrapper, so
			// building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (AssociatedInterfaceRequestNotSupported)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor id is looked up on the first direct construction and kept in a
				// static field for later ones.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which takes over
				// its lifetime.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
