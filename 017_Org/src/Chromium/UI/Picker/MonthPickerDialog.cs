/*
 * Binds the Java dialog org.chromium.ui.picker.MonthPickerDialog to a managed peer. The
 * constructor creates the Java dialog from a context, a value-set listener, the starting year and
 * month, and the minimum and maximum bounds as doubles. The MonthPicker property returns the
 * dialog's picker as a managed wrapper. Calls in both directions use the cached method IDs and the
 * threshold dispatch of the picker binding.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Picker {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPickerDialog']"
	[global::Android.Runtime.Register ("org/chromium/ui/picker/MonthPickerDialog", DoNotGenerateAcw=true)]
	public class MonthPickerDialog : global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog {
		/// <summary>
		/// Caches the class reference, which FindClass fills on the first read of class_ref. The
		/// new modifier hides the base dialog's field, so this binding keeps its own class handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/MonthPickerDialog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MonthPickerDialog); }
		}

		protected MonthPickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the method ID for the six-argument constructor. It is used only when the instance
		/// is exactly MonthPickerDialog.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPickerDialog']/constructor[@name='MonthPickerDialog' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.chromium.ui.picker.TwoFieldDatePickerDialog.OnValueSetListener'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", "")]
		public unsafe MonthPickerDialog (global::Android.Content.Context context, global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog.IOnValueSetListener callBack, int year, int monthOfYear, double minMonth, double maxMonth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this peer, so no new dialog is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The six slots follow signature order: context, listener, year, monthOfYear, then
				// minMonth and maxMonth as doubles. callBack is passed as a Java object reference.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (context);
				__args [1] = new JValue (callBack);
				__args [2] = new JValue (year);
				__args [3] = new JValue (monthOfYear);
				__args [4] = new JValue (minMonth);
				__args [5] = new JValue (maxMonth);
				// A subclass is created through its own Java type so that Java calls on the new
				// dialog can reach managed overrides. The MonthPickerDialog constructor ID does
				// not apply to it.
				if (GetType () != typeof (MonthPickerDialog)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V");
				// Allocation and the constructor call are split so that the managed peer already
				// holds the handle when the Java constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args);
			} finally {
			}
		}

		static Delegate cb_getMonthPicker;
#pragma warning disable 0169
		static Delegate GetGetMonthPickerHandler ()
		{
			if (cb_getMonthPicker == null)
				cb_getMonthPicker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonthPicker);
			return cb_getMonthPicker;
		}

		/// <summary>
		/// When Java calls getMonthPicker, this reads the MonthPicker property on the peer and
		/// hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetMonthPicker (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.MonthPickerDialog __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MonthPicker);
		}
#pragma warning restore 0169

		static IntPtr id_getMonthPicker;
		public virtual global::Org.Chromium.UI.Picker.MonthPicker MonthPicker {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPickerDialog']/method[@name='getMonthPicker' and count(parameter)=0]"
			[Register ("getMonthPicker", "()Lorg/chromium/ui/picker/MonthPicker;", "GetGetMonthPickerHandler")]
			get {
				if (id_getMonthPicker == IntPtr.Zero)
					id_getMonthPicker = JNIEnv.GetMethodID (class_ref, "getMonthPicker", "()Lorg/chromium/ui/picker/MonthPicker;");
				// The picker comes back as a local reference owned by the wrapper. For a managed
				// subclass the call is non-virtual, so it does not loop back through
				// n_GetMonthPicker into an override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (JNIEnv.CallObjectMethod  (Handle, id_getMonthPicker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonthPicker", "()Lorg/chromium/ui/picker/MonthPicker;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
