/*
 * Wraps a Java date-picker dialog so .NET code can build it, read and write two of its protected
 * Java fields, and call or override its picker methods across JNI. Each Java method pairs a lazily
 * cached method ID and a wrapper that calls into Java with a static n_ entry point and a cached
 * delegate, which Java uses to reach a .NET override. Each wrapper checks the runtime type against
 * ThresholdType to choose a virtual or non-virtual Java call, so a .NET subclass that calls its
 * base method gets the Java implementation. The nested listener types bridge the value-set
 * callback both ways: one wraps a Java listener for .NET callers, and one is a Java-visible object
 * that raises a .NET event. The invoker class at the end lets the runtime wrap Java instances of
 * this abstract class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Chromium.UI.Picker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']"
	[Register ("org/chromium/ui/picker/TwoFieldDatePickerDialog", DoNotGenerateAcw=true)]
	public abstract partial class TwoFieldDatePickerDialog : global::Android.App.AlertDialog, global::Android.Content.IDialogInterfaceOnClickListener, TwoFieldDatePicker.IOnMonthOrWeekChangedListener {

		/// <summary>
		/// JNI field ID for the Java mCallBack field, shared by every instance and by both
		/// accessors; zero means it has not been looked up yet, so the first get or set resolves it
		/// against class_ref.
		/// </summary>
		static IntPtr mCallBack_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/field[@name='mCallBack']"
		[Register ("mCallBack")]
		protected TwoFieldDatePickerDialog.IOnValueSetListener MCallBack {
			get {
				if (mCallBack_jfieldId == IntPtr.Zero)
					mCallBack_jfieldId = JNIEnv.GetFieldID (class_ref, "mCallBack", "Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to
				// GetObject, which takes it over, so this getter needs no explicit delete.
				return global::Java.Lang.Object.GetObject<TwoFieldDatePickerDialog.IOnValueSetListener>(JNIEnv.GetObjectField (Handle, mCallBack_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCallBack_jfieldId == IntPtr.Zero)
					mCallBack_jfieldId = JNIEnv.GetFieldID (class_ref, "mCallBack", "Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;");
			// ToLocalJniHandle makes a fresh local reference for the value. The finally deletes it
			// even if SetField throws, because once the field is set the Java object holds its own
			// reference, and leaked local references pile up in the thread's JNI local table.
			IntPtr native_mCallBack = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCallBack_jfieldId, native_mCallBack);
				} finally {
					JNIEnv.DeleteLocalRef (native_mCallBack);
				}
			}
		}

		/// <summary>
		/// JNI field ID for the Java mPicker field, resolved on first use and then shared, the same
		/// way as the mCallBack ID above.
		/// </summary>
		static IntPtr mPicker_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/field[@name='mPicker']"
		[Register ("mPicker")]
		protected TwoFieldDatePicker MPicker {
			get {
				if (mPicker_jfieldId == IntPtr.Zero)
					mPicker_jfieldId = JNIEnv.GetFieldID (class_ref, "mPicker", "Lorg/chromium/ui/picker/TwoFieldDatePicker;");
				// Same ownership hand-off as the mCallBack getter: GetObject takes over the local
				// reference from GetObjectField.
				return global::Java.Lang.Object.GetObject<TwoFieldDatePicker>(JNIEnv.GetObjectField (Handle, mPicker_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mPicker_jfieldId == IntPtr.Zero)
					mPicker_jfieldId = JNIEnv.GetFieldID (class_ref, "mPicker", "Lorg/chromium/ui/picker/TwoFieldDatePicker;");
			// Same temporary local reference as the mCallBack setter, released in the finally once
			// the Java field holds the picker.
			IntPtr native_mPicker = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPicker_jfieldId, native_mPicker);
				} finally {
					JNIEnv.DeleteLocalRef (native_mPicker);
				}
			}
		}

		/// <summary>
		/// Cache for the Java class reference; FindClass fills it through the ref parameter on the
		/// first read of class_ref, and later reads return the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/TwoFieldDatePickerDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type the wrappers below
		/// compare against when they choose between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwoFieldDatePickerDialog); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected TwoFieldDatePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the seven-argument Java constructor, looked up only on the exact-type path
		/// below.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/constructor[@name='TwoFieldDatePickerDialog' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='org.chromium.ui.picker.TwoFieldDatePickerDialog.OnValueSetListener'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='double'] and parameter[7][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", "")]
		public unsafe TwoFieldDatePickerDialog (global::Android.Content.Context context, int theme, global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog.IOnValueSetListener callBack, int year, int positionInYear, double minValue, double maxValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for example when Java created
			// the object first, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The slots must follow the JNI signature order (Context, int, listener, int, int,
			// double, double); swapping two entries would pass values into the wrong Java
			// parameters without any error.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (context);
			__args [1] = new JValue (theme);
			__args [2] = new JValue (callBack);
			__args [3] = new JValue (year);
			__args [4] = new JValue (positionInYear);
			__args [5] = new JValue (minValue);
			__args [6] = new JValue (maxValue);
			// For a .NET subclass, the Java class to build is the subclass's own peer type, found
			// from GetType(), so its Java overrides route back into .NET. The constructor is
			// passed by signature string because a method ID cached for this class would not
			// belong to that other class.
			if (GetType () != typeof (TwoFieldDatePickerDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle first registers the new handle with this wrapper, and
				// FinishCreateInstance then completes construction with the same arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args);
				return;
			}

			// Exact-type path: the method ID is resolved once against class_ref and reused by
			// later constructions.
			if (id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/constructor[@name='TwoFieldDatePickerDialog' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.chromium.ui.picker.TwoFieldDatePickerDialog.OnValueSetListener'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", "")]
		public unsafe TwoFieldDatePickerDialog (global::Android.Content.Context context, global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog.IOnValueSetListener callBack, int year, int positionInYear, double minValue, double maxValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructor: an existing peer means there is nothing
			// to create.
			if (Handle != IntPtr.Zero)
				return;

			// Six slots in signature order (Context, listener, int, int, double, double). This
			// overload passes no theme, so every later index sits one lower than in the
			// seven-argument constructor.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (context);
			__args [1] = new JValue (callBack);
			__args [2] = new JValue (year);
			__args [3] = new JValue (positionInYear);
			__args [4] = new JValue (minValue);
			__args [5] = new JValue (maxValue);
			// Subclass path, as in the other constructor: the peer class comes from GetType() and
			// the constructor is found by signature.
			if (GetType () != typeof (TwoFieldDatePickerDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener;IIDD)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_TwoFieldDatePickerDialog_OnValueSetListener_IIDD, __args);
		}
		/// <summary>
		/// Delegate for the createPicker callback, built once by the handler below and then reused.
		/// </summary>
		static Delegate cb_createPicker_Landroid_content_Context_DD;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreatePicker names this method; the runtime calls it to get
		/// the delegate that Java invokes when a .NET subclass overrides CreatePicker.
		/// </summary>
		static Delegate GetCreatePicker_Landroid_content_Context_DDHandler ()
		{
			if (cb_createPicker_Landroid_content_Context_DD == null)
				cb_createPicker_Landroid_content_Context_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, double, IntPtr>) n_CreatePicker_Landroid_content_Context_DD);
			return cb_createPicker_Landroid_content_Context_DD;
		}

		/// <summary>
		/// Java calls this when createPicker runs on a .NET subclass. It wraps the receiver and the
		/// context without taking ownership, because those references belong to the JNI call, runs
		/// the possibly overridden CreatePicker, and returns a new local reference for Java to
		/// take.
		/// </summary>
		static IntPtr n_CreatePicker_Landroid_content_Context_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_context, double minValue, double maxValue)
		{
			TwoFieldDatePickerDialog __this = global::Java.Lang.Object.GetObject<TwoFieldDatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __ret = __this.CreatePicker (context, minValue, maxValue);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_createPicker_Landroid_content_Context_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/method[@name='createPicker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("createPicker", "(Landroid/content/Context;DD)Lorg/chromium/ui/picker/TwoFieldDatePicker;", "GetCreatePicker_Landroid_content_Context_DDHandler")]
		protected virtual unsafe global::Org.Chromium.UI.Picker.TwoFieldDatePicker CreatePicker (global::Android.Content.Context context, double minValue, double maxValue)
		{
			if (id_createPicker_Landroid_content_Context_DD == IntPtr.Zero)
				id_createPicker_Landroid_content_Context_DD = JNIEnv.GetMethodID (class_ref, "createPicker", "(Landroid/content/Context;DD)Lorg/chromium/ui/picker/TwoFieldDatePicker;");

			// Argument order must match (Context, double, double) in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (minValue);
			__args [2] = new JValue (maxValue);

			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __ret;
			// When the runtime type is exactly this class, a normal virtual call is right. For a
			// subclass, a virtual call would reach the Java override, which calls n_CreatePicker
			// and then the .NET override again, so a base call would recurse without end; the
			// non-virtual call on ThresholdClass runs the Java base body instead. That branch
			// looks up its method ID on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (JNIEnv.CallObjectMethod (Handle, id_createPicker_Landroid_content_Context_DD, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPicker", "(Landroid/content/Context;DD)Lorg/chromium/ui/picker/TwoFieldDatePicker;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the onClick callback, created once on first request.
		/// </summary>
		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnClick; the runtime uses the returned delegate when
		/// a .NET subclass overrides OnClick.
		/// </summary>
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		/// <summary>
		/// Java entry for onClick on a .NET subclass; the dialog reference is wrapped without
		/// taking ownership, and which is forwarded unchanged.
		/// </summary>
		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			TwoFieldDatePickerDialog __this = global::Java.Lang.Object.GetObject<TwoFieldDatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}
#pragma warning restore 0169

		static IntPtr id_onClick_Landroid_content_DialogInterface_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='android.content.DialogInterface'] and parameter[2][@type='int']]"
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
		public virtual unsafe void OnClick (global::Android.Content.IDialogInterface dialog, int which)
		{
			// The method ID is resolved once against class_ref and reused on the virtual path.
			if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
				id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dialog);
			__args [1] = new JValue (which);

			// Same dispatch rule as CreatePicker: a non-virtual call from a subclass keeps a base
			// call from re-entering its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_content_DialogInterface_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), __args);
		}

		/// <summary>
		/// Delegate for the onMonthOrWeekChanged callback, built on first request.
		/// </summary>
		static Delegate cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II;
#pragma warning disable 0169
		static Delegate GetOnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_IIHandler ()
		{
			if (cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II == null)
				cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II);
			return cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II;
		}

		/// <summary>
		/// Java entry for onMonthOrWeekChanged on a .NET subclass; the picker view is wrapped
		/// without taking ownership, and year and positionInYear pass through unchanged.
		/// </summary>
		static void n_OnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int positionInYear)
		{
			TwoFieldDatePickerDialog __this = global::Java.Lang.Object.GetObject<TwoFieldDatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker view = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnMonthOrWeekChanged (view, year, positionInYear);
		}
#pragma warning restore 0169

		static IntPtr id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/method[@name='onMonthOrWeekChanged' and count(parameter)=3 and parameter[1][@type='org.chromium.ui.picker.TwoFieldDatePicker'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onMonthOrWeekChanged", "(Lorg/chromium/ui/picker/TwoFieldDatePicker;II)V", "GetOnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_IIHandler")]
		public virtual unsafe void OnMonthOrWeekChanged (global::Org.Chromium.UI.Picker.TwoFieldDatePicker view, int year, int positionInYear)
		{
			if (id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II == IntPtr.Zero)
				id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II = JNIEnv.GetMethodID (class_ref, "onMonthOrWeekChanged", "(Lorg/chromium/ui/picker/TwoFieldDatePicker;II)V");

			// Slots follow (picker, int, int) in the signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (year);
			__args [2] = new JValue (positionInYear);

			// Virtual for the exact type and non-virtual for subclasses, so an override that calls
			// base reaches the Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMonthOrWeekChanged", "(Lorg/chromium/ui/picker/TwoFieldDatePicker;II)V"), __args);
		}

		/// <summary>
		/// Delegate for the no-argument tryNotifyDateSet callback, built on first request.
		/// </summary>
		static Delegate cb_tryNotifyDateSet;
#pragma warning disable 0169
		static Delegate GetTryNotifyDateSetHandler ()
		{
			if (cb_tryNotifyDateSet == null)
				cb_tryNotifyDateSet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryNotifyDateSet);
			return cb_tryNotifyDateSet;
		}

		/// <summary>
		/// Java entry for tryNotifyDateSet: it only finds the .NET object and calls its possibly
		/// overridden method.
		/// </summary>
		static void n_TryNotifyDateSet (IntPtr jnienv, IntPtr native__this)
		{
			TwoFieldDatePickerDialog __this = global::Java.Lang.Object.GetObject<TwoFieldDatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryNotifyDateSet ();
		}
#pragma warning restore 0169

		static IntPtr id_tryNotifyDateSet;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/method[@name='tryNotifyDateSet' and count(parameter)=0]"
		[Register ("tryNotifyDateSet", "()V", "GetTryNotifyDateSetHandler")]
		protected virtual void TryNotifyDateSet ()
		{
			// The method takes no arguments, so no JValue array is built, and the call overloads
			// without arguments are used.
			if (id_tryNotifyDateSet == IntPtr.Zero)
				id_tryNotifyDateSet = JNIEnv.GetMethodID (class_ref, "tryNotifyDateSet", "()V");

			// Same virtual or non-virtual choice as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_tryNotifyDateSet);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryNotifyDateSet", "()V"));
		}

		/// <summary>
		/// Delegate for the updateDate callback, created once and reused.
		/// </summary>
		static Delegate cb_updateDate_II;
#pragma warning disable 0169
		static Delegate GetUpdateDate_IIHandler ()
		{
			if (cb_updateDate_II == null)
				cb_updateDate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UpdateDate_II);
			return cb_updateDate_II;
		}

		/// <summary>
		/// Java entry for updateDate on a .NET subclass; both ints are forwarded as received.
		/// </summary>
		static void n_UpdateDate_II (IntPtr jnienv, IntPtr native__this, int year, int weekOfYear)
		{
			TwoFieldDatePickerDialog __this = global::Java.Lang.Object.GetObject<TwoFieldDatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDate (year, weekOfYear);
		}
#pragma warning restore 0169

		static IntPtr id_updateDate_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePickerDialog']/method[@name='updateDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("updateDate", "(II)V", "GetUpdateDate_IIHandler")]
		public virtual unsafe void UpdateDate (int year, int weekOfYear)
		{
			if (id_updateDate_II == IntPtr.Zero)
				id_updateDate_II = JNIEnv.GetMethodID (class_ref, "updateDate", "(II)V");

			// Slots follow the (II) signature: year first, then weekOfYear.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (year);
			__args [1] = new JValue (weekOfYear);

			// Exact type calls virtually; a subclass calls the Java base body directly to avoid
			// recursing into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateDate_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDate", "(II)V"), __args);
		}

		[Register ("org/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener", DoNotGenerateAcw=true)]
		internal partial class IOnValueSetListenerInvoker : global::Java.Lang.Object, IOnValueSetListener {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class, which hides
			/// the outer static class_ref, so method lookups here resolve against the listener's
			/// concrete class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnValueSetListenerInvoker); }
			}

			/// <summary>
			/// Wraps a listener handle through the runtime's object lookup; the transfer argument
			/// controls who owns the reference.
			/// </summary>
			public static IOnValueSetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnValueSetListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle whose Java object does not
			/// implement the listener interface throws InvalidCastException before the wrapper is
			/// built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.picker.TwoFieldDatePickerDialog.OnValueSetListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference; zeroing it afterwards makes a second Dispose
			/// skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			/// is promoted to a global reference and the local one is deleted at once.
			/// </summary>
			public IOnValueSetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the Java onValueSet callback on .NET listeners, created once and
			/// reused.
			/// </summary>
			static Delegate cb_onValueSet_II;
#pragma warning disable 0169
			static Delegate GetOnValueSet_IIHandler ()
			{
				if (cb_onValueSet_II == null)
					cb_onValueSet_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnValueSet_II);
				return cb_onValueSet_II;
			}

			/// <summary>
			/// Java calls this when a .NET object that implements the listener receives onValueSet;
			/// it resolves the receiver without taking ownership and forwards both ints unchanged.
			/// </summary>
			static void n_OnValueSet_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog.IOnValueSetListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePickerDialog.IOnValueSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnValueSet (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, because class_ref is per instance and may differ
			/// between listeners.
			/// </summary>
			IntPtr id_onValueSet_II;
			/// <summary>
			/// The invoker always wraps a Java implementation, so it always makes a plain virtual
			/// call with no threshold check.
			/// </summary>
			public unsafe void OnValueSet (int p0, int p1)
			{
				if (id_onValueSet_II == IntPtr.Zero)
					id_onValueSet_II = JNIEnv.GetMethodID (class_ref, "onValueSet", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onValueSet_II, __args);
			}

			/// <summary>
			/// Interface class reference resolved once in the static initializer; only Validate
			/// uses it, for its instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener");
		}

		/// <summary>
		/// Carries the two ints from onValueSet to .NET event handlers exactly as received.
		/// </summary>
		public class ValueSetEventArgs : EventArgs {
			int p0;
			int p1;

			public ValueSetEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public int P0 {
				get { return p0; }
			}

			public int P1 {
				get { return p1; }
			}
		}

		[Register ("mono/org/chromium/ui/picker/TwoFieldDatePickerDialog_OnValueSetListenerImplementor")]
		internal sealed partial class IOnValueSetListenerImplementor : global::Java.Lang.Object, IOnValueSetListener {
			/// <summary>
			/// Object reported as the sender of each raised event, fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer of this implementor class through its no-argument constructor,
			/// then stores the sender once construction has finished.
			/// </summary>
			public IOnValueSetListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/ui/picker/TwoFieldDatePickerDialog_OnValueSetListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field; several handlers can be combined on it, and a null value
			/// means events are dropped.
			/// </summary>
			public EventHandler<ValueSetEventArgs> Handler;
			public void OnValueSet (int p0, int p1)
			{
				// Copying to a local keeps the null check and the call on the same delegate, even
				// if another thread changes Handler in between.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ValueSetEventArgs (p0, p1));
			}

			/// <summary>
			/// Reports whether no handler remains attached to this implementor.
			/// </summary>
			internal static bool __IsEmpty (IOnValueSetListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[Register ("org/chromium/ui/picker/TwoFieldDatePickerDialog$OnValueSetListener", "", "Org.Chromium.UI.Picker.TwoFieldDatePickerDialog/IOnValueSetListenerInvoker")]
		public partial interface IOnValueSetListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The connector string names the handler method and the invoker type where the runtime
			/// finds it when it registers .NET implementations of this interface.
			/// </summary>
			[Register ("onValueSet", "(II)V", "GetOnValueSet_IIHandler:Org.Chromium.UI.Picker.TwoFieldDatePickerDialog/IOnValueSetListenerInvoker, XwalkBindings")]
			void OnValueSet (int p0, int p1);
		}
	}

	[global::Android.Runtime.Register ("org/chromium/ui/picker/TwoFieldDatePickerDialog", DoNotGenerateAcw=true)]
	internal partial class TwoFieldDatePickerDialogInvoker : TwoFieldDatePickerDialog {

		/// <summary>
		/// Lets the runtime wrap a Java instance of the abstract dialog class, since the abstract
		/// class cannot be instantiated itself.
		/// </summary>
		public TwoFieldDatePickerDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType for these wrappers,
		/// so their calls take the virtual path and reach any Java override, rather than the
		/// non-virtual path meant for .NET subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TwoFieldDatePickerDialogInvoker); }
		}

	}
}
