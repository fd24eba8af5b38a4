/*
 * Wraps a Java object that pairs a numeric date or time value with a localized text form and a
 * label, so .NET code can create one. The constructor turns the two strings into Java strings,
 * builds the Java object with the same allocate-then-construct steps used by other wrappers, and
 * then deletes the temporary string references. Of the three arguments, only the value crosses as
 * a primitive double.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Picker {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimeSuggestion']"
	[global::Android.Runtime.Register ("org/chromium/ui/picker/DateTimeSuggestion", DoNotGenerateAcw=true)]
	public class DateTimeSuggestion : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference, filled on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/DateTimeSuggestion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateTimeSuggestion); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one.
		/// </summary>
		protected DateTimeSuggestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_DLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimeSuggestion']/constructor[@name='DateTimeSuggestion' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(DLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DateTimeSuggestion (double value, string localizedValue, string label) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java peer already exists, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java strings are local references created before the try block, so the finally
			// block deletes both on every path, including the early return.
			IntPtr native_localizedValue = JNIEnv.NewString (localizedValue);
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (value);
				__args [1] = new JValue (native_localizedValue);
				__args [2] = new JValue (native_label);
				// A .NET subclass is built from its runtime type so that its own Java peer class
				// is used.
				if (GetType () != typeof (DateTimeSuggestion)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(DLjava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(DLjava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is cached after the first exact-type construction.
				if (id_ctor_DLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_DLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(DLjava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_DLjava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DLjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Deletes only the local string references. The Java object keeps its own
				// references to the strings.
				JNIEnv.DeleteLocalRef (native_localizedValue);
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

	}
}
