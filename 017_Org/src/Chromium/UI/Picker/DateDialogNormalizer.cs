/*
 * Exposes a Java date-picker helper class to C# through JNI. The Java class reference and the
 * method IDs are each looked up once, on first use, and then cached in static fields. The
 * constructor creates the backing Java object, and the static `Normalize` packs its seven
 * arguments into a `JValue` array and passes them to the Java static method.
 */
using System;

using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace Org.Chromium.UI.Picker {
	[global::Android.Runtime.Register ("org/chromium/ui/picker/DateDialogNormalizer", DoNotGenerateAcw=true)]
	public class DateDialogNormalizer : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by `FindClass` through the `ref` argument on the first read of `class_ref`, so
		/// the class lookup happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/DateDialogNormalizer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the `Java.Lang.Object` base which Java class and C#
		/// type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateDialogNormalizer); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating one; `transfer` decides whether
		/// this object takes ownership of that reference.
		/// </summary>
		protected DateDialogNormalizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateDialogNormalizer']/constructor[@name='DateDialogNormalizer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DateDialogNormalizer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so creating another would leak
			// it.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the instance is created from the subclass's own type with the
			// `()V` signature, so the Java side builds the matching subclass rather than this base
			// class.
			if (GetType () != typeof (DateDialogNormalizer)) {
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
		}

		/// <summary>
		/// Cached static-method ID, resolved on the first call to `Normalize`.
		/// </summary>
		static IntPtr id_normalize_Landroid_widget_DatePicker_Landroid_widget_DatePicker_OnDateChangedListener_IIIJJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateDialogNormalizer']/method[@name='normalize' and count(parameter)=7 and parameter[1]/@type='android.widget.DatePicker' and parameter[2]/@type='android.widget.DatePicker.OnDateChangedListener' and parameter[3]/@type='int' and parameter[4]/@type='int' and parameter[5]/@type='int' and parameter[6]/@type='long' and parameter[7]/@type='long']"
		[global::Android.Runtime.Register ("normalize", "(Landroid/widget/DatePicker;Landroid/widget/DatePicker$OnDateChangedListener;IIIJJ)V", "")]
		public static unsafe void Normalize (global::Android.Widget.DatePicker picker, global::Android.Widget.DatePicker.IOnDateChangedListener listener, int year, int month, int day, long minMillisUtc, long maxMillisUtc)
		{
			if (id_normalize_Landroid_widget_DatePicker_Landroid_widget_DatePicker_OnDateChangedListener_IIIJJ == IntPtr.Zero)
				id_normalize_Landroid_widget_DatePicker_Landroid_widget_DatePicker_OnDateChangedListener_IIIJJ = JNIEnv.GetStaticMethodID (class_ref, "normalize", "(Landroid/widget/DatePicker;Landroid/widget/DatePicker$OnDateChangedListener;IIIJJ)V");
			try {
				// The slot order must match the signature `IIIJJ`: `year`, `month` and `day` fill
				// the three `int` slots, and the two UTC millisecond bounds fill the `long` slots.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (picker);
				__args [1] = new JValue (listener);
				__args [2] = new JValue (year);
				__args [3] = new JValue (month);
				__args [4] = new JValue (day);
				__args [5] = new JValue (minMillisUtc);
				__args [6] = new JValue (maxMillisUtc);
				// This is a static call, so no instance handle is involved, and it returns nothing
				// to C#.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_normalize_Landroid_widget_DatePicker_Landroid_widget_DatePicker_OnDateChangedListener_IIIJJ, __args);
			} finally {
			}
		}

	}
}
