/*
 * Exposes the Java class's gamepad axis indices as C# constants, and lets .NET code create or wrap
 * instances of that Java class through JNI. Reading a constant never touches Java; only the class
 * lookup and the constructors do. Count is one past the highest index (RightStickY = 3), so an
 * array of length Count has one slot for each of the four axes.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Device.Gamepad {
	[Register ("org/chromium/device/gamepad/CanonicalAxisIndex", DoNotGenerateAcw=true)]
	public partial class CanonicalAxisIndex : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='CanonicalAxisIndex']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first use and stores the result in java_class_handle through
		/// the ref argument, so later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/device/gamepad/CanonicalAxisIndex", ref java_class_handle);
			}
		}

		[Register ("COUNT")]
		public const int Count = 4;

		[Register ("LEFT_STICK_X")]
		public const int LeftStickX = 0;

		[Register ("LEFT_STICK_Y")]
		public const int LeftStickY = 1;

		[Register ("RIGHT_STICK_X")]
		public const int RightStickX = 2;

		[Register ("RIGHT_STICK_Y")]
		public const int RightStickY = 3;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CanonicalAxisIndex); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists: the handle is adopted
		/// according to transfer, and no Java constructor runs.
		/// </summary>
		protected CanonicalAxisIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='CanonicalAxisIndex']/constructor[@name='CanonicalAxisIndex' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CanonicalAxisIndex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached to this object, so
			// building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must be of the subclass's own
				// registered class, found from GetType(), rather than of this base class.
				if (GetType () != typeof (CanonicalAxisIndex)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is fetched once and cached in the static field
				// for later instances.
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
