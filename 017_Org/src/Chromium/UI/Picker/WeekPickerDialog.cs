/*
 * Exposes the Java WeekPickerDialog, a TwoFieldDatePickerDialog, to managed code. Its two
 * constructors differ only in whether a theme int is passed. Each packs its arguments into a stack
 * JValue array, then creates the Java object either from the managed subclass's type or, for
 * WeekPickerDialog itself, through a constructor ID cached on first use. The WeekPicker property
 * returns the dialog's Java picker wrapped as a managed WeekPicker, and an n_ callback lets Java
 * reach a managed override of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Picker {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPickerDialog']"
	[global::Android.Runtime.Register ("org/chromium/ui/picker/WeekPickerDialog", DoNotGenerateAcw=true)]
	public partial class WeekPickerDialog : global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog {

		/// <summary>
		/// Holds this class's own Java class reference and hides the base class's field;
		/// JNIEnv.FindClass fills it on first access.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/WeekPickerDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// The WeekPicker getter uses this to make a nonvirtual call when the runtime type is a
		/// managed subclass, so an override that calls base does not loop through n_GetWeekPicker.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeekPickerDialog); }
		}

		/// <summary>
		/// Wraps an existing Java dialog; transfer sets who releases the JNI reference.
		/// </summary>
		protected WeekPickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the seven-argument overload with a theme, cached after the first
		/// direct construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPickerDialog']/constructor[@name='WeekPickerDialog' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='org.chromium.ui.picker.TwoFieldDatePickerDialog.OnValueSetListener'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='double'] and parameter[7][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", "")]
		public unsafe WeekPickerDialog (global::Android.Content.Context context, int theme, global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog.IOnValueSetListener callBack, int year, int weekOfYear, double minValue, double maxValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Seven slots in Java parameter order: context, theme, listener, year, weekOfYear,
			// minValue, maxValue. Reordering them would no longer match the signature string.
			var __args = stackalloc JValue [7];
			__args [0] = new JValue (context);
			__args [1] = new JValue (theme);
			__args [2] = new JValue (callBack);
			__args [3] = new JValue (year);
			__args [4] = new JValue (weekOfYear);
			__args [5] = new JValue (minValue);
			__args [6] = new JValue (maxValue);
			// A managed subclass gets a Java instance of its own Java type, built from GetType()
			// and the signature, so Java calls reach its overrides. The cached ID below is used
			// only for the exact type.
			if (GetType () != typeof (WeekPickerDialog)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args);
				return;
			}

			// For an exact WeekPickerDialog, the object is allocated and bound before
			// FinishCreateInstance runs the Java constructor.
			if (id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args);
		}

		/// <summary>
		/// Constructor ID for the six-argument overload without a theme. It is cached separately
		/// because its signature differs.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPickerDialog']/constructor[@name='WeekPickerDialog' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.chromium.ui.picker.TwoFieldDatePickerDialog.OnValueSetListener'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", "")]
		public unsafe WeekPickerDialog (global::Android.Content.Context context, global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog.IOnValueSetListener callBack, int year, int weekOfYear, double minValue, double maxValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Same order as the themed form with theme removed, so the listener moves to index 1
			// and every later argument shifts down by one.
			var __args = stackalloc JValue [6];
			__args [0] = new JValue (context);
			__args [1] = new JValue (callBack);
			__args [2] = new JValue (year);
			__args [3] = new JValue (weekOfYear);
			__args [4] = new JValue (minValue);
			__args [5] = new JValue (maxValue);
			// Same subclass branch as the themed constructor, but using this overload's signature
			// string.
			if (GetType () != typeof (WeekPickerDialog)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args);
		}

		/// <summary>
		/// Delegate cache for getWeekPicker, built once and shared by all instances.
		/// </summary>
		static Delegate cb_getWeekPicker;
#pragma warning disable 0169
		static Delegate GetGetWeekPickerHandler ()
		{
			if (cb_getWeekPicker == null)
				cb_getWeekPicker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWeekPicker);
			return cb_getWeekPicker;
		}

		/// <summary>
		/// Called from Java. It wraps this without taking its reference, reads WeekPicker, and
		/// returns it as a new local reference, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetWeekPicker (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.WeekPickerDialog __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WeekPicker);
		}
#pragma warning restore 0169

		static IntPtr id_getWeekPicker;
		public virtual global::Org.Chromium.UI.Picker.WeekPicker WeekPicker {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPickerDialog']/method[@name='getWeekPicker' and count(parameter)=0]"
			[Register ("getWeekPicker", "()Lorg/chromium/ui/picker/WeekPicker;", "GetGetWeekPickerHandler")]
			get {
				// The getter's method ID is cached on first read. TransferLocalRef makes the
				// returned wrapper own Java's local reference, and a null Java result gives null.
				if (id_getWeekPicker == IntPtr.Zero)
					id_getWeekPicker = JNIEnv.GetMethodID (class_ref, "getWeekPicker", "()Lorg/chromium/ui/picker/WeekPicker;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (JNIEnv.CallObjectMethod  (Handle, id_getWeekPicker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeekPicker", "()Lorg/chromium/ui/picker/WeekPicker;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
