/*
 * Exposes a Java date-and-time picker dialog to .NET through JNI, and lets Java call back into
 * .NET overrides. Calls from .NET go through the public methods: they look up a Java method ID
 * once and invoke it on the object's Java handle. Calls from Java arrive at the static n_ methods,
 * which find the managed wrapper for the Java object and call the matching virtual .NET method, so
 * a .NET subclass's overrides run. Method IDs and callback delegates are cached in static fields
 * on first use. The nested listener types let .NET call a Java listener (the invoker) or receive
 * the set callback as a .NET event (the implementor).
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Picker {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']"
	[global::Android.Runtime.Register ("org/chromium/ui/picker/DateTimePickerDialog", DoNotGenerateAcw=true)]
	public class DateTimePickerDialog : global::Android.App.AlertDialog, global::Android.Content.IDialogInterfaceOnClickListener, global::Android.Widget.DatePicker.IOnDateChangedListener, global::Android.Widget.TimePicker.IOnTimeChangedListener {
		/// <summary>
		/// Holds the Java class reference. FindClass fills it through the ref parameter, so after
		/// the first read of class_ref the same value is reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/DateTimePickerDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each wrapper below tell an exact
		/// DateTimePickerDialog, which gets a normal virtual Java call, from a .NET subclass, which
		/// gets a non-virtual call to this class's Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateTimePickerDialog); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether this wrapper takes over
		/// the JNI reference it is given or leaves it to the caller.
		/// </summary>
		protected DateTimePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor. Its signature takes a Context, the listener, five
		/// ints, a boolean and two doubles.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_DateTimePickerDialog_OnDateTimeSetListener_IIIIIZDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']/constructor[@name='DateTimePickerDialog' and count(parameter)=10 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.chromium.ui.picker.DateTimePickerDialog.OnDateTimeSetListener'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='boolean'] and parameter[9][@type='double'] and parameter[10][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/chromium/ui/picker/DateTimePickerDialog$OnDateTimeSetListener;IIIIIZDD)V", "")]
		public unsafe DateTimePickerDialog (global::Android.Content.Context context, global::Org.Chromium.UI.Picker.DateTimePickerDialog.IOnDateTimeSetListener callBack, int year, int monthOfYear, int dayOfMonth, int hourOfDay, int minute, bool is24HourView, double min, double max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so construction stops here
			// and a second Java object is never created.
			if (Handle != IntPtr.Zero)
				return;

			// The ten arguments are packed in the order of the Java signature. min and max are
			// passed as Java doubles.
			JValue* __args = stackalloc JValue [10];
			__args [0] = new JValue (context);
			__args [1] = new JValue (callBack);
			__args [2] = new JValue (year);
			__args [3] = new JValue (monthOfYear);
			__args [4] = new JValue (dayOfMonth);
			__args [5] = new JValue (hourOfDay);
			__args [6] = new JValue (minute);
			__args [7] = new JValue (is24HourView);
			__args [8] = new JValue (min);
			__args [9] = new JValue (max);
			// For a .NET subclass, the object is created from the runtime type so that the
			// subclass's Java peer class is built. The base class's cached constructor ID would
			// instead build a plain DateTimePickerDialog.
			if (GetType () != typeof (DateTimePickerDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/chromium/ui/picker/DateTimePickerDialog$OnDateTimeSetListener;IIIIIZDD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference. FinishCreateInstance then runs the constructor with the same
				// arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/chromium/ui/picker/DateTimePickerDialog$OnDateTimeSetListener;IIIIIZDD)V", __args);
				return;
			}

			// The constructor ID is looked up only on the first exact-type construction and reused
			// after that.
			if (id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_DateTimePickerDialog_OnDateTimeSetListener_IIIIIZDD == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_DateTimePickerDialog_OnDateTimeSetListener_IIIIIZDD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/ui/picker/DateTimePickerDialog$OnDateTimeSetListener;IIIIIZDD)V");
			// The same allocate-then-construct order as the subclass path, but it uses the cached
			// ID on class_ref.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_DateTimePickerDialog_OnDateTimeSetListener_IIIIIZDD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_DateTimePickerDialog_OnDateTimeSetListener_IIIIIZDD, __args);
		}

		/// <summary>
		/// Kept in a static field so that the delegate handed to the runtime is created only once
		/// and stays referenced while Java can still call it.
		/// </summary>
		private static Delegate cb_onClick_Landroid_content_DialogInterface_I;
		/// <summary>
		/// Named in OnClick's Register attribute. It returns the delegate through which Java calls
		/// to onClick reach the .NET OnClick, and so reach any override.
		/// </summary>
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles belong to the JNI caller, so the wrappers
		/// are fetched with DoNotTransfer and never release them. The virtual call then dispatches
		/// to a subclass override if there is one.
		/// </summary>
		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			global::Org.Chromium.UI.Picker.DateTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.DateTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}

		/// <summary>
		/// Cached ID of Java onClick, used only on the exact-type path.
		/// </summary>
		static IntPtr id_onClick_Landroid_content_DialogInterface_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='android.content.DialogInterface'] and parameter[2][@type='int']]"
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
		public virtual unsafe void OnClick (global::Android.Content.IDialogInterface dialog, int which)
		{
			if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
				id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dialog);
			__args [1] = new JValue (which);
			// A virtual JNI call on a .NET subclass would reach the subclass's Java override,
			// which would route back into the .NET override and loop. The subclass path therefore
			// calls this class's Java method non-virtually, which is what base.OnClick inside an
			// override depends on. On that path the method ID is looked up on every call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_content_DialogInterface_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java onDateChanged calls. It is built only once, in the same way as
		/// the onClick delegate.
		/// </summary>
		private static Delegate cb_onDateChanged_Landroid_widget_DatePicker_III;
		static Delegate GetOnDateChanged_Landroid_widget_DatePicker_IIIHandler ()
		{
			if (cb_onDateChanged_Landroid_widget_DatePicker_III == null)
				cb_onDateChanged_Landroid_widget_DatePicker_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnDateChanged_Landroid_widget_DatePicker_III);
			return cb_onDateChanged_Landroid_widget_DatePicker_III;
		}

		/// <summary>
		/// Passes year, month and day from Java through unchanged. The picker view is wrapped
		/// without taking ownership of its reference.
		/// </summary>
		static void n_OnDateChanged_Landroid_widget_DatePicker_III (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int month, int day)
		{
			global::Org.Chromium.UI.Picker.DateTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.DateTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.DatePicker view = global::Java.Lang.Object.GetObject<global::Android.Widget.DatePicker> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnDateChanged (view, year, month, day);
		}

		/// <summary>
		/// Cached ID of Java onDateChanged, used only on the exact-type path.
		/// </summary>
		static IntPtr id_onDateChanged_Landroid_widget_DatePicker_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']/method[@name='onDateChanged' and count(parameter)=4 and parameter[1][@type='android.widget.DatePicker'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onDateChanged", "(Landroid/widget/DatePicker;III)V", "GetOnDateChanged_Landroid_widget_DatePicker_IIIHandler")]
		public virtual unsafe void OnDateChanged (global::Android.Widget.DatePicker view, int year, int month, int day)
		{
			// Looks up the ID on the first call. The four arguments are then packed as view, year,
			// month, day.
			if (id_onDateChanged_Landroid_widget_DatePicker_III == IntPtr.Zero)
				id_onDateChanged_Landroid_widget_DatePicker_III = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Landroid/widget/DatePicker;III)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (view);
			__args [1] = new JValue (year);
			__args [2] = new JValue (month);
			__args [3] = new JValue (day);
			// Uses the same exact-type versus subclass dispatch as OnClick, for the same reason:
			// to avoid looping back into a .NET override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDateChanged_Landroid_widget_DatePicker_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDateChanged", "(Landroid/widget/DatePicker;III)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java onTimeChanged calls, created on first request.
		/// </summary>
		private static Delegate cb_onTimeChanged_Landroid_widget_TimePicker_II;
		static Delegate GetOnTimeChanged_Landroid_widget_TimePicker_IIHandler ()
		{
			if (cb_onTimeChanged_Landroid_widget_TimePicker_II == null)
				cb_onTimeChanged_Landroid_widget_TimePicker_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnTimeChanged_Landroid_widget_TimePicker_II);
			return cb_onTimeChanged_Landroid_widget_TimePicker_II;
		}

		/// <summary>
		/// Forwards hourOfDay and minute from Java unchanged to the virtual OnTimeChanged.
		/// </summary>
		static void n_OnTimeChanged_Landroid_widget_TimePicker_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int hourOfDay, int minute)
		{
			global::Org.Chromium.UI.Picker.DateTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.DateTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TimePicker view = global::Java.Lang.Object.GetObject<global::Android.Widget.TimePicker> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeChanged (view, hourOfDay, minute);
		}

		/// <summary>
		/// Cached ID of Java onTimeChanged, used only on the exact-type path.
		/// </summary>
		static IntPtr id_onTimeChanged_Landroid_widget_TimePicker_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']/method[@name='onTimeChanged' and count(parameter)=3 and parameter[1][@type='android.widget.TimePicker'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onTimeChanged", "(Landroid/widget/TimePicker;II)V", "GetOnTimeChanged_Landroid_widget_TimePicker_IIHandler")]
		public virtual unsafe void OnTimeChanged (global::Android.Widget.TimePicker view, int hourOfDay, int minute)
		{
			// Looks up the ID on first use and packs the view, hour and minute in signature order.
			if (id_onTimeChanged_Landroid_widget_TimePicker_II == IntPtr.Zero)
				id_onTimeChanged_Landroid_widget_TimePicker_II = JNIEnv.GetMethodID (class_ref, "onTimeChanged", "(Landroid/widget/TimePicker;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (hourOfDay);
			__args [2] = new JValue (minute);
			// Uses the same dispatch rule as OnClick: a virtual call for the exact type, a
			// non-virtual call for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onTimeChanged_Landroid_widget_TimePicker_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTimeChanged", "(Landroid/widget/TimePicker;II)V"), __args);
		}

		/// <summary>
		/// Cached ID of the static Java method onTimeChangedInternal. It has no connector, so Java
		/// never calls into .NET through it and it cannot be overridden.
		/// </summary>
		static IntPtr id_onTimeChangedInternal_IIILandroid_widget_TimePicker_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']/method[@name='onTimeChangedInternal' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.widget.TimePicker'] and parameter[5][@type='long'] and parameter[6][@type='long']]"
		[Register ("onTimeChangedInternal", "(IIILandroid/widget/TimePicker;JJ)V", "")]
		public static unsafe void OnTimeChangedInternal (int year, int month, int day, global::Android.Widget.TimePicker picker, long minTimeMillis, long maxTimeMillis)
		{
			if (id_onTimeChangedInternal_IIILandroid_widget_TimePicker_JJ == IntPtr.Zero)
				id_onTimeChangedInternal_IIILandroid_widget_TimePicker_JJ = JNIEnv.GetStaticMethodID (class_ref, "onTimeChangedInternal", "(IIILandroid/widget/TimePicker;JJ)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (year);
			__args [1] = new JValue (month);
			__args [2] = new JValue (day);
			__args [3] = new JValue (picker);
			__args [4] = new JValue (minTimeMillis);
			__args [5] = new JValue (maxTimeMillis);
			// A static call on the class reference, so no instance or handle is involved.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onTimeChangedInternal_IIILandroid_widget_TimePicker_JJ, __args);
		}

		/// <summary>
		/// Cached delegate for Java updateDateTime calls, created on first request.
		/// </summary>
		private static Delegate cb_updateDateTime_IIIII;
		static Delegate GetUpdateDateTime_IIIIIHandler ()
		{
			if (cb_updateDateTime_IIIII == null)
				cb_updateDateTime_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_UpdateDateTime_IIIII);
			return cb_updateDateTime_IIIII;
		}

		/// <summary>
		/// Forwards the five date and time ints from Java to the virtual UpdateDateTime of the
		/// wrapper for the Java object.
		/// </summary>
		static void n_UpdateDateTime_IIIII (IntPtr jnienv, IntPtr native__this, int year, int monthOfYear, int dayOfMonth, int hourOfDay, int minutOfHour)
		{
			global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.DateTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateDateTime (year, monthOfYear, dayOfMonth, hourOfDay, minutOfHour);
		}

		/// <summary>
		/// Cached ID of Java updateDateTime, used only on the exact-type path.
		/// </summary>
		static IntPtr id_updateDateTime_IIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']/method[@name='updateDateTime' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("updateDateTime", "(IIIII)V", "GetUpdateDateTime_IIIIIHandler")]
		public virtual unsafe void UpdateDateTime (int year, int monthOfYear, int dayOfMonth, int hourOfDay, int minutOfHour)
		{
			// Looks up the ID on the first call. The arguments are packed as year, monthOfYear,
			// dayOfMonth, hourOfDay, minutOfHour.
			if (id_updateDateTime_IIIII == IntPtr.Zero)
				id_updateDateTime_IIIII = JNIEnv.GetMethodID (class_ref, "updateDateTime", "(IIIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (year);
			__args [1] = new JValue (monthOfYear);
			__args [2] = new JValue (dayOfMonth);
			__args [3] = new JValue (hourOfDay);
			__args [4] = new JValue (minutOfHour);
			// Uses the same dispatch rule as the other instance methods, so a subclass override
			// can call the base method without looping.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateDateTime_IIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDateTime", "(IIIII)V"), __args);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so .NET code can call it
		/// through IOnDateTimeSetListener. The interface's Register attribute names this type as
		/// its invoker.
		/// </summary>
		[Register ("org/chromium/ui/picker/DateTimePickerDialog$OnDateTimeSetListener", DoNotGenerateAcw=true)]
		internal class IOnDateTimeSetListenerInvoker : global::Java.Lang.Object, IOnDateTimeSetListener {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class. Method IDs
			/// are looked up on it because the object may be of any implementing class.
			/// </summary>
			IntPtr class_ref;

			public static new IOnDateTimeSetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDateTimeSetListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that does not implement the listener
			/// is rejected with InvalidCastException before it is wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.picker.DateTimePickerDialog.OnDateTimeSetListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference. Zeroing it means a second Dispose deletes
			/// nothing.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDateTimeSetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives the current
				// JNI frame, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDateTimeSetListenerInvoker); }
			}

			static Delegate cb_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that routes Java onDateTimeSet calls to a .NET implementation
			/// of the interface.
			/// </summary>
			static Delegate GetOnDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIIIHandler ()
			{
				if (cb_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII == null)
					cb_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_OnDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII);
				return cb_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII;
			}

			/// <summary>
			/// Wraps both pickers without taking ownership and passes the five ints through in
			/// order.
			/// </summary>
			static void n_OnDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6)
			{
				global::Org.Chromium.UI.Picker.DateTimePickerDialog.IOnDateTimeSetListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.DateTimePickerDialog.IOnDateTimeSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.DatePicker p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.DatePicker> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.TimePicker p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.TimePicker> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDateTimeSet (p0, p1, p2, p3, p4, p5, p6);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one, because the ID depends on this instance's
			/// class_ref.
			/// </summary>
			IntPtr id_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII;
			public unsafe void OnDateTimeSet (global::Android.Widget.DatePicker p0, global::Android.Widget.TimePicker p1, int p2, int p3, int p4, int p5, int p6)
			{
				if (id_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII == IntPtr.Zero)
					id_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII = JNIEnv.GetMethodID (class_ref, "onDateTimeSet", "(Landroid/widget/DatePicker;Landroid/widget/TimePicker;IIIII)V");
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// Always a virtual call, so the Java object's own implementation of onDateTimeSet
				// runs.
				JNIEnv.CallVoidMethod (Handle, id_onDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIII, __args);
			}

			/// <summary>
			/// Looked up once when the type is initialized. Validate checks each incoming handle
			/// against it.
			/// </summary>
			private static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/picker/DateTimePickerDialog$OnDateTimeSetListener");
		}

		/// <summary>
		/// Carries the seven onDateTimeSet arguments unchanged, under the same positional names.
		/// </summary>
		public class DateTimeSetEventArgs : global::System.EventArgs {
			public DateTimeSetEventArgs (global::Android.Widget.DatePicker p0, global::Android.Widget.TimePicker p1, int p2, int p3, int p4, int p5, int p6)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
				this.p5 = p5;
				this.p6 = p6;
			}

			private global::Android.Widget.DatePicker p0;
			public global::Android.Widget.DatePicker P0 {
				get { return p0; }
			}

			private global::Android.Widget.TimePicker p1;
			public global::Android.Widget.TimePicker P1 {
				get { return p1; }
			}

			private int p2;
			public int P2 {
				get { return p2; }
			}

			private int p3;
			public int P3 {
				get { return p3; }
			}

			private int p4;
			public int P4 {
				get { return p4; }
			}

			private int p5;
			public int P5 {
				get { return p5; }
			}

			private int p6;
			public int P6 {
				get { return p6; }
			}
		}

		/// <summary>
		/// A .NET listener with its own Java peer of the registered type, so it can be handed to
		/// Java. Java calls to onDateTimeSet are turned into calls to Handler with the stored
		/// sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/ui/picker/DateTimePickerDialog_OnDateTimeSetListenerImplementor")]
		internal sealed class IOnDateTimeSetListenerImplementor : global::Java.Lang.Object, IOnDateTimeSetListener {
			/// <summary>
			/// Passed as the sender to every handler call.
			/// </summary>
			object sender;
			public IOnDateTimeSetListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/ui/picker/DateTimePickerDialog_OnDateTimeSetListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the peer's no-argument Java constructor and then records the sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The handlers to notify. While it is null, incoming callbacks are ignored.
			/// </summary>
			public EventHandler<global::Org.Chromium.UI.Picker.DateTimePickerDialog.DateTimeSetEventArgs> Handler;

			public void OnDateTimeSet (global::Android.Widget.DatePicker p0, global::Android.Widget.TimePicker p1, int p2, int p3, int p4, int p5, int p6)
			{
				// Copying to a local means a handler removed between the null check and the call
				// cannot cause a call on null.
				EventHandler<global::Org.Chromium.UI.Picker.DateTimePickerDialog.DateTimeSetEventArgs> handler = Handler;
				if (handler != null)
					handler (sender, new global::Org.Chromium.UI.Picker.DateTimePickerDialog.DateTimeSetEventArgs (p0, p1, p2, p3, p4, p5, p6));
			}

			/// <summary>
			/// True when no handler is attached, so the listener has nothing left to deliver. value
			/// must not be null.
			/// </summary>
			internal static bool __IsEmpty (global::Org.Chromium.UI.Picker.DateTimePickerDialog.IOnDateTimeSetListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='DateTimePickerDialog']/interface[@name='DateTimePickerDialog.OnDateTimeSetListener']"
		[Register ("org/chromium/ui/picker/DateTimePickerDialog$OnDateTimeSetListener", "", "Org.Chromium.UI.Picker.DateTimePickerDialog/IOnDateTimeSetListenerInvoker")]
		public interface IOnDateTimeSetListener : IJavaObject, IDisposable {

			/// <summary>
			/// The connector names the invoker's handler, through which Java calls reach a .NET
			/// implementation. The arguments are a DatePicker, a TimePicker and five ints.
			/// </summary>
			[Register ("onDateTimeSet", "(Landroid/widget/DatePicker;Landroid/widget/TimePicker;IIIII)V", "GetOnDateTimeSet_Landroid_widget_DatePicker_Landroid_widget_TimePicker_IIIIIHandler:Org.Chromium.UI.Picker.DateTimePickerDialog/IOnDateTimeSetListenerInvoker, XwalkBindings")]
			void OnDateTimeSet (global::Android.Widget.DatePicker p0, global::Android.Widget.TimePicker p1, int p2, int p3, int p4, int p5, int p6);
		}
	}
}
