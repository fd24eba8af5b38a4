/*
 * Exposes the Java class's gamepad button indices as C# constants, with the same JNI class lookup,
 * wrapping and construction path as the axis-index class. The indices run from Primary = 0 through
 * Meta = 16, with no gaps or repeats. Count = 17 is one past the highest index, so an array of
 * length Count has one slot for each button. Reading a constant never calls into Java.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Device.Gamepad {
	[Register ("org/chromium/device/gamepad/CanonicalButtonIndex", DoNotGenerateAcw=true)]
	public partial class CanonicalButtonIndex : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='CanonicalButtonIndex']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and caches the reference in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/device/gamepad/CanonicalButtonIndex", ref java_class_handle);
			}
		}

		/// <summary>
		/// The constants are listed alphabetically, not by value, so the assigned number, not the
		/// position in the file, gives the index.
		/// </summary>
		[Register ("BACK_SELECT")]
		public const int BackSelect = 8;

		[Register ("COUNT")]
		public const int Count = 17;

		[Register ("DPAD_DOWN")]
		public const int DpadDown = 13;

		[Register ("DPAD_LEFT")]
		public const int DpadLeft = 14;

		[Register ("DPAD_RIGHT")]
		public const int DpadRight = 15;

		[Register ("DPAD_UP")]
		public const int DpadUp = 12;

		[Register ("LEFT_SHOULDER")]
		public const int LeftShoulder = 4;

		[Register ("LEFT_THUMBSTICK")]
		public const int LeftThumbstick = 10;

		[Register ("LEFT_TRIGGER")]
		public const int LeftTrigger = 6;

		[Register ("META")]
		public const int Meta = 16;

		[Register ("PRIMARY")]
		public const int Primary = 0;

		[Register ("QUATERNARY")]
		public const int Quaternary = 3;

		[Register ("RIGHT_SHOULDER")]
		public const int RightShoulder = 5;

		[Register ("RIGHT_THUMBSTICK")]
		public const int RightThumbstick = 11;

		[Register ("RIGHT_TRIGGER")]
		public const int RightTrigger = 7;

		[Register ("SECONDARY")]
		public const int Secondary = 1;

		[Register ("START")]
		public const int Start = 9;

		[Register ("TERTIARY")]
		public const int Tertiary = 2;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CanonicalButtonIndex); }
		}

		/// <summary>
		/// Wraps an existing Java object according to transfer; no new Java instance is created.
		/// </summary>
		protected CanonicalButtonIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='CanonicalButtonIndex']/constructor[@name='CanonicalButtonIndex' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CanonicalButtonIndex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so the object never gets two
			// Java instances.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own registered class, found
				// through GetType(), so the cached base constructor ID cannot be used on this
				// path.
				if (GetType () != typeof (CanonicalButtonIndex)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Caches the no-argument constructor ID on first use; later instances of this
				// exact type reuse it.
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
