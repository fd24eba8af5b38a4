/*
 * Mirrors the Java class's pointer type constants as ints and lets managed code create or wrap an
 * instance. The constructor follows the same path as PageTransition's: it returns early when a
 * Java object is already attached, uses the subclass's own Java type for subclasses, and otherwise
 * uses the cached no-argument constructor.
 */
using System;

using Android.Runtime;

namespace Org.Chromium.UI.Base {
	/// <java-name>
	/// org/chromium/ui/base/PointerType
	/// </java-name>
	[global::Android.Runtime.Register ("org/chromium/ui/base/PointerType", DoNotGenerateAcw=true)]
	public class PointerType : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/base/PointerType", ref java_class_handle);
			}
		}


		[Register ("COARSE")]
		public const int Coarse = 2;

		[Register ("FINE")]
		public const int Fine = 4;

		/// <summary>
		/// First shares the value 1 with None, and Last shares 4 with Fine, so a switch cannot use
		/// both names of a pair as separate case labels.
		/// </summary>
		[Register ("FIRST")]
		public const int First = 1;

		[Register ("LAST")]
		public const int Last = 4;

		[Register ("NONE")]
		public const int None = 1;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PointerType); }
		}

		protected PointerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.base']/class[@name='PointerType']/constructor[@name='PointerType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PointerType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java instance is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Subclasses get a Java object of their own registered type instead of this
				// class's.
				if (GetType () != typeof (PointerType)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached statically and reused by every later instance.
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
