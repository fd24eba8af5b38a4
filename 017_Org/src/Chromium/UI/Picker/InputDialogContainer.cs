/*
 * Wraps a Java picker dialog class so managed code can create it, call its dialog methods and
 * override them. Each managed method looks up the Java method ID on first use, caches it in a
 * static field, packs its arguments into a stack JValue array in the Java parameter order, and
 * calls into Java. Calls in the other direction go through static n_ methods, whose handler
 * getters are named in the Register attributes. Each n_ method finds the managed peer of the Java
 * object and calls the virtual managed method, so a subclass override runs. The nested interface
 * and its invoker carry two callbacks, cancelling a dialog and replacing a date-time value, both
 * ways across the bridge.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Database;
using Android.Content;
using Android.Database.Sqlite;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;
using Android.Media;
using Java.IO;
using Java.Nio.Channels;
using Java.Nio;
using Stream = System.IO.Stream;

namespace Org.Chromium.UI.Picker {
	/// <summary>
	///* Java type info for
	///  <code>org.chromium.ui.picker.InputDialogContainer</code>
	///</summary>
	[global::Android.Runtime.RegisterAttribute ("org/chromium/ui/picker/InputDialogContainer", DoNotGenerateAcw=true)]
	public class InputDialogContainer : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference. FindClass fills it through the ref argument on first use of
		/// class_ref and reuses it afterwards, so every static and instance member here shares a
		/// single lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/InputDialogContainer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the instance methods tell whether this object is
		/// exactly this type or a managed subclass. The check before each Java call compares
		/// against them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InputDialogContainer); }
		}

		/// <summary>
		/// Used when a Java instance already exists and the runtime needs a managed wrapper for it.
		/// The transfer argument says whether this wrapper takes over the given reference.
		/// </summary>
		protected InputDialogContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, zero until the first construction of this exact type looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_InputDialogContainer_InputActionDelegate_;
		/// <summary>* JNI Constructor Info for <c>&lt;init&gt;(Landroid/content/Context;Lorg/chromium/ui/picker/InputDialogContainer$InputActionDelegate;)V</c>
		///</summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='InputDialogContainer']/constructor[@name='InputDialogContainer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.chromium.ui.picker.InputDialogContainer.InputActionDelegate']]"
		[Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lorg/chromium/ui/picker/InputDialogContainer$InputActionDelegate;)V", "")]
		unsafe public InputDialogContainer (global::Android.Content.Context context, global::Org.Chromium.UI.Picker.InputDialogContainer.IInputActionDelegate inputActionDelegate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, as when the object is being
			// wrapped for an existing Java instance. Returning here keeps a second Java object
			// from being created.
			if (Handle != IntPtr.Zero)
				return;
			// Arguments live on the stack only for this call and must keep the Java signature
			// order: context first, then the delegate.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (inputActionDelegate);
			// For a managed subclass the instance is created from the subclass's own Java type, so
			// Java calls to overridden methods reach managed code. Using the base constructor ID
			// here would create a plain base object instead.
			if (GetType () != typeof (InputDialogContainer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/chromium/ui/picker/InputDialogContainer$InputActionDelegate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance allocates the object and
				// SetHandle binds its local reference to this wrapper before FinishCreateInstance
				// runs the Java constructor, so the managed peer is already registered while that
				// constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/chromium/ui/picker/InputDialogContainer$InputActionDelegate;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is resolved once against class_ref and kept in
			// the static field for later instances.
			if (id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_InputDialogContainer_InputActionDelegate_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_InputDialogContainer_InputActionDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/ui/picker/InputDialogContainer$InputActionDelegate;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_InputDialogContainer_InputActionDelegate_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_picker_InputDialogContainer_InputActionDelegate_, __args);
		}

		/// <summary>
		/// Cached ID of the static Java method, zero until the first call.
		/// </summary>
		static IntPtr id_isDialogInputType_I;
		/// <summary>
		///* Check if the given dialog type is handled by a picker dialog.
		///</summary>
		/// <param name="type">The dialog type.</param>
		/// <returns>
		///* bool
		///</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='InputDialogContainer']/method[@name='isDialogInputType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isDialogInputType", "(I)Z", "")]
		public unsafe static bool IsDialogInputType (int type)
		{
			// Static methods are resolved with GetStaticMethodID on the class reference, since no
			// instance handle is involved.
			if (id_isDialogInputType_I == IntPtr.Zero)
				id_isDialogInputType_I = JNIEnv.GetStaticMethodID (class_ref, "isDialogInputType", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			// The answer comes entirely from Java; no managed code decides which type values
			// count.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDialogInputType_I, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate that Java invokes for setFieldDateTimeValue on an object with a managed peer.
		/// It is built once by the getter below and then reused.
		/// </summary>
		static Delegate cb_setFieldDateTimeValue_IIIIIIIII;
#pragma warning disable 0169
		static Delegate GetSetFieldDateTimeValue_IIIIIIIIIHandler ()
		{
			if (cb_setFieldDateTimeValue_IIIIIIIII == null)
				cb_setFieldDateTimeValue_IIIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, int>) n_SetFieldDateTimeValue_IIIIIIIII);
			return cb_setFieldDateTimeValue_IIIIIIIII;
		}

		/// <summary>
		/// Entry point from Java: the JNI environment and the Java this come first, then the nine
		/// ints in Java order. It looks up the managed peer without taking ownership of the
		/// reference and calls the virtual method.
		/// </summary>
		static void n_SetFieldDateTimeValue_IIIIIIIII (IntPtr jnienv, IntPtr native__this, int dialogType, int year, int month, int monthDay, int hourOfDay, int minute, int second, int millis, int week)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.InputDialogContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFieldDateTimeValue (dialogType, year, month, monthDay, hourOfDay, minute, second, millis, week);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the instance call, cached after the first lookup against class_ref.
		/// </summary>
		static IntPtr id_setFieldDateTimeValue_IIIIIIIII;
		/// <summary>
		///* Set the field value for a date time dialog.
		///</summary>
		/// <param name="dialogType">The dialog type.</param>
		/// <param name="year">The year to set.</param>
		/// <param name="month">The month to set.</param>
		/// <param name="monthDay">The day of month to set.</param>
		/// <param name="hourOfDay">The hour to set.</param>
		/// <param name="minute">The minute to set.</param>
		/// <param name="second">The second to set.</param>
		/// <param name="millis">The millisecond to set.</param>
		/// <param name="week">The week to set.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='InputDialogContainer']/method[@name='setFieldDateTimeValue' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("setFieldDateTimeValue", "(IIIIIIIII)V", "GetSetFieldDateTimeValue_IIIIIIIIIHandler")]
		protected virtual unsafe void SetFieldDateTimeValue (int dialogType, int year, int month, int monthDay, int hourOfDay, int minute, int second, int millis, int week)
		{
			if (id_setFieldDateTimeValue_IIIIIIIII == IntPtr.Zero)
				id_setFieldDateTimeValue_IIIIIIIII = JNIEnv.GetMethodID (class_ref, "setFieldDateTimeValue", "(IIIIIIIII)V");
			// Nine slots in Java order: type, year, month, day of month, hour, minute, second,
			// millisecond, week. Swapping two of them still compiles but sets the wrong field.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (dialogType);
			__args [1] = new JValue (year);
			__args [2] = new JValue (month);
			__args [3] = new JValue (monthDay);
			__args [4] = new JValue (hourOfDay);
			__args [5] = new JValue (minute);
			__args [6] = new JValue (second);
			__args [7] = new JValue (millis);
			__args [8] = new JValue (week);
			// When this object is exactly the binding type, a normal virtual call is made. For a
			// subclass, a nonvirtual call runs the Java implementation on ThresholdClass instead,
			// because a virtual call would dispatch back into the managed override and recurse
			// when that override calls base. The ID for the nonvirtual path is looked up on every
			// call and is not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFieldDateTimeValue_IIIIIIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFieldDateTimeValue", "(IIIIIIIII)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of showDialog on an object with a managed peer, created once on
		/// first request.
		/// </summary>
		static Delegate cb_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_;
#pragma warning disable 0169
		static Delegate GetShowDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_Handler ()
		{
			if (cb_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_ == null)
				cb_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double, double, double, double, IntPtr>) n_ShowDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_);
			return cb_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_;
		}

		/// <summary>
		/// Java passes this method the Java this and the suggestions as a handle to a Java array.
		/// </summary>
		static void n_ShowDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_ (IntPtr jnienv, IntPtr native__this, int type, double value, double min, double max, double step, IntPtr native_suggestions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.InputDialogContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed array of wrappers from the Java array without taking
			// ownership of it.
			var suggestions = (global::Org.Chromium.UI.Picker.DateTimeSuggestion[]) JNIEnv.GetArray (native_suggestions, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Chromium.UI.Picker.DateTimeSuggestion));
			__this.ShowDialog (type, value, min, max, step, suggestions);
			// After the managed method runs, elements it replaced are written back into the Java
			// array so the Java caller sees them. When the array is null, nothing is copied.
			if (suggestions != null)
				JNIEnv.CopyArray (suggestions, native_suggestions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the six-argument showDialog.
		/// </summary>
		static IntPtr id_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_;
		/// <summary>* Java documentation for <c>org.chromium.ui.picker.InputDialogContainer.showDialog</c>.
		///</summary>
		/// <param name="type">The dialog type.</param>
		/// <param name="value">The initial value.</param>
		/// <param name="min">The minimum value.</param>
		/// <param name="max">The maximum value.</param>
		/// <param name="step">The step value.</param>
		/// <param name="suggestions">The suggestions to offer.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='InputDialogContainer']/method[@name='showDialog' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.chromium.ui.picker.DateTimeSuggestion[]']]"
		[Register ("showDialog", "(IDDDD[Lorg/chromium/ui/picker/DateTimeSuggestion;)V", "GetShowDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_Handler")]
		public virtual unsafe void ShowDialog (int type, double value, double min, double max, double step, global::Org.Chromium.UI.Picker.DateTimeSuggestion[] suggestions)
		{
			if (id_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_ == IntPtr.Zero)
				id_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_ = JNIEnv.GetMethodID (class_ref, "showDialog", "(IDDDD[Lorg/chromium/ui/picker/DateTimeSuggestion;)V");
			// The managed suggestions are copied into a new Java array, which is passed to Java as
			// a handle in the last slot.
			IntPtr native_suggestions = JNIEnv.NewArray (suggestions);
			try {
				// Five numeric slots, an int then four doubles, followed by the array handle; the
				// order matches the JNI signature.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (type);
				__args [1] = new JValue (value);
				__args [2] = new JValue (min);
				__args [3] = new JValue (max);
				__args [4] = new JValue (step);
				__args [5] = new JValue (native_suggestions);
				// The dispatch rule is the same as for the other instance methods: virtual for the
				// exact type, nonvirtual to the Java base for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showDialog_IDDDDarrayLorg_chromium_ui_picker_DateTimeSuggestion_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showDialog", "(IDDDD[Lorg/chromium/ui/picker/DateTimeSuggestion;)V"), __args);
			} finally {
				// This runs in finally, so it happens even if the Java call throws. Elements Java
				// changed are copied back into the caller's array and the local reference is
				// released. A null array skips both steps.
				if (suggestions != null) {
					JNIEnv.CopyArray (native_suggestions, suggestions);
					JNIEnv.DeleteLocalRef (native_suggestions);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls of the five-argument showPickerDialog, built on first request.
		/// </summary>
		static Delegate cb_showPickerDialog_IDDDD;
#pragma warning disable 0169
		static Delegate GetShowPickerDialog_IDDDDHandler ()
		{
			if (cb_showPickerDialog_IDDDD == null)
				cb_showPickerDialog_IDDDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double, double, double, double>) n_ShowPickerDialog_IDDDD);
			return cb_showPickerDialog_IDDDD;
		}

		/// <summary>
		/// Java passes this method a type, a value and three bounds, which go unchanged to the
		/// managed overload of the same arity.
		/// </summary>
		static void n_ShowPickerDialog_IDDDD (IntPtr jnienv, IntPtr native__this, int dialogType, double dialogValue, double min, double max, double step)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.InputDialogContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowPickerDialog (dialogType, dialogValue, min, max, step);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the five-argument overload. The twelve-argument overload keeps its own ID
		/// because the JNI signatures differ.
		/// </summary>
		static IntPtr id_showPickerDialog_IDDDD;
		/// <summary>* Java documentation for <c>org.chromium.ui.picker.InputDialogContainer.showPickerDialog</c>.
		///</summary>
		/// <param name="dialogType">The dialog type.</param>
		/// <param name="dialogValue">The initial value.</param>
		/// <param name="min">The minimum value.</param>
		/// <param name="max">The maximum value.</param>
		/// <param name="step">The step value.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='InputDialogContainer']/method[@name='showPickerDialog' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
		[Register ("showPickerDialog", "(IDDDD)V", "GetShowPickerDialog_IDDDDHandler")]
		public virtual unsafe void ShowPickerDialog (int dialogType, double dialogValue, double min, double max, double step)
		{
			if (id_showPickerDialog_IDDDD == IntPtr.Zero)
				id_showPickerDialog_IDDDD = JNIEnv.GetMethodID (class_ref, "showPickerDialog", "(IDDDD)V");
			// Slot order matters: type first, then value, min, max and step. The three bound
			// values are all doubles, so mixing them up still compiles.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (dialogType);
			__args [1] = new JValue (dialogValue);
			__args [2] = new JValue (min);
			__args [3] = new JValue (max);
			__args [4] = new JValue (step);
			// Same dispatch: a virtual call for the exact type, or a nonvirtual call to the Java
			// base implementation when this is a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showPickerDialog_IDDDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPickerDialog", "(IDDDD)V"), __args);
		}

		/// <summary>
		/// Delegate for the twelve-argument showPickerDialog, kept apart from the five-argument one
		/// because Java tells them apart by signature.
		/// </summary>
		static Delegate cb_showPickerDialog_IIIIIIIIIDDD;
#pragma warning disable 0169
		static Delegate GetShowPickerDialog_IIIIIIIIIDDDHandler ()
		{
			if (cb_showPickerDialog_IIIIIIIIIDDD == null)
				cb_showPickerDialog_IIIIIIIIIDDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, int, double, double, double>) n_ShowPickerDialog_IIIIIIIIIDDD);
			return cb_showPickerDialog_IIIIIIIIIDDD;
		}

		/// <summary>
		/// Receives the nine date-time fields as ints and the bounds as doubles, then forwards them
		/// in the same order to the protected virtual overload.
		/// </summary>
		static void n_ShowPickerDialog_IIIIIIIIIDDD (IntPtr jnienv, IntPtr native__this, int dialogType, int year, int month, int monthDay, int hourOfDay, int minute, int second, int millis, int week, double min, double max, double step)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.InputDialogContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowPickerDialog (dialogType, year, month, monthDay, hourOfDay, minute, second, millis, week, min, max, step);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload taking separate date-time fields plus min, max and step.
		/// </summary>
		static IntPtr id_showPickerDialog_IIIIIIIIIDDD;
		/// <summary>
		///* Show a date time dialog for the given field values.
		///</summary>
		/// <param name="dialogType">The dialog type.</param>
		/// <param name="year">The year to set.</param>
		/// <param name="month">The month to set.</param>
		/// <param name="monthDay">The day of month to set.</param>
		/// <param name="hourOfDay">The hour to set.</param>
		/// <param name="minute">The minute to set.</param>
		/// <param name="second">The second to set.</param>
		/// <param name="millis">The millisecond to set.</param>
		/// <param name="week">The week to set.</param>
		/// <param name="min">The minimum shown value.</param>
		/// <param name="max">The maximum shown value.</param>
		/// <param name="step">The distance of adjacent item values.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='InputDialogContainer']/method[@name='showPickerDialog' and count(parameter)=12 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='double'] and parameter[11][@type='double'] and parameter[12][@type='double']]"
		[Register ("showPickerDialog", "(IIIIIIIIIDDD)V", "GetShowPickerDialog_IIIIIIIIIDDDHandler")]
		protected virtual unsafe void ShowPickerDialog (int dialogType, int year, int month, int monthDay, int hourOfDay, int minute, int second, int millis, int week, double min, double max, double step)
		{
			if (id_showPickerDialog_IIIIIIIIIDDD == IntPtr.Zero)
				id_showPickerDialog_IIIIIIIIIDDD = JNIEnv.GetMethodID (class_ref, "showPickerDialog", "(IIIIIIIIIDDD)V");
			// Twelve slots: nine ints and then three doubles. Each JValue records its own type, so
			// an int and a double slot can't be swapped without changing what Java receives.
			JValue* __args = stackalloc JValue [12];
			__args [0] = new JValue (dialogType);
			__args [1] = new JValue (year);
			__args [2] = new JValue (month);
			__args [3] = new JValue (monthDay);
			__args [4] = new JValue (hourOfDay);
			__args [5] = new JValue (minute);
			__args [6] = new JValue (second);
			__args [7] = new JValue (millis);
			__args [8] = new JValue (week);
			__args [9] = new JValue (min);
			__args [10] = new JValue (max);
			__args [11] = new JValue (step);
			// The dispatch matches the other methods, so an override that calls base still reaches
			// the Java implementation without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showPickerDialog_IIIIIIIIIDDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPickerDialog", "(IIIIIIIIIDDD)V"), __args);
		}

		///<summary>Java type info for <c>org.chromium.ui.picker.InputDialogContainer.InputActionDelegate</c></summary>
		[Register ("org/chromium/ui/picker/InputDialogContainer$InputActionDelegate", DoNotGenerateAcw=true)]
		internal class IInputActionDelegateInvoker : global::Java.Lang.Object, IInputActionDelegate {

			/// <summary>
			/// Class reference of the Java interface, resolved once when the invoker type is first
			/// used. Validate checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/picker/InputDialogContainer$InputActionDelegate");

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. The method IDs below
			/// are looked up on it and it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IInputActionDelegateInvoker); }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle, or a wrapper for it, typed as the
			/// interface.
			/// </summary>
			public static new IInputActionDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Org.Chromium.UI.Picker.InputDialogContainer.IInputActionDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object doesn't implement the
			/// interface throws InvalidCastException naming both types before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.picker.InputDialogContainer.InputActionDelegate"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference. Zeroing it afterwards stops a second Dispose
			/// from deleting the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IInputActionDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame. Promoting it to a global one lets the invoker keep it, and the local
				// reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate Java uses to call cancelDateTimeDialog on a managed implementation of the
			/// interface, built on first request.
			/// </summary>
			static Delegate cb_cancelDateTimeDialog;
#pragma warning disable 0169
			static Delegate GetCancelDateTimeDialogHandler ()
			{
				if (cb_cancelDateTimeDialog == null)
					cb_cancelDateTimeDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelDateTimeDialog);
				return cb_cancelDateTimeDialog;
			}

			/// <summary>
			/// Finds the managed implementation behind the Java this and calls its
			/// CancelDateTimeDialog.
			/// </summary>
			static void n_CancelDateTimeDialog (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Picker.InputDialogContainer.IInputActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CancelDateTimeDialog ();
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because it is resolved against this
			/// object's own class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_cancelDateTimeDialog;
			public void CancelDateTimeDialog ()
			{
				if (id_cancelDateTimeDialog == IntPtr.Zero)
					id_cancelDateTimeDialog = JNIEnv.GetMethodID (class_ref, "cancelDateTimeDialog", "()V");
				// No arguments are passed, so this uses the overload of CallVoidMethod without an
				// argument array.
				JNIEnv.CallVoidMethod  (Handle, id_cancelDateTimeDialog);
			}

			/// <summary>
			/// Delegate for Java calls of replaceDateTime on a managed implementation, built once
			/// and reused.
			/// </summary>
			static Delegate cb_replaceDateTime_D;
#pragma warning disable 0169
			static Delegate GetReplaceDateTime_DHandler ()
			{
				if (cb_replaceDateTime_D == null)
					cb_replaceDateTime_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_ReplaceDateTime_D);
				return cb_replaceDateTime_D;
			}

			/// <summary>
			/// Passes the single double from Java unchanged to the managed implementation.
			/// </summary>
			static void n_ReplaceDateTime_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Picker.InputDialogContainer.IInputActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReplaceDateTime (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for replaceDateTime, resolved on this object's class
			/// reference the first time it is needed.
			/// </summary>
			IntPtr id_replaceDateTime_D;
			public unsafe void ReplaceDateTime (double p0)
			{
				if (id_replaceDateTime_D == IntPtr.Zero)
					id_replaceDateTime_D = JNIEnv.GetMethodID (class_ref, "replaceDateTime", "(D)V");
				// One double slot, matching the (D)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_replaceDateTime_D, __args);
			}

		}

		/// <summary>
		/// The last Register argument names the invoker type the runtime uses to wrap a Java object
		/// that implements this interface but has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/picker/InputDialogContainer$InputActionDelegate", "", "Org.Chromium.UI.Picker.InputDialogContainer/IInputActionDelegateInvoker")]
		public interface IInputActionDelegate : IJavaObject {

			/// <summary>
			/// The connector string names the handler getter in the invoker type and the assembly
			/// that holds it, so Java calls of cancelDateTimeDialog reach a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("cancelDateTimeDialog", "()V", "GetCancelDateTimeDialogHandler:Org.Chromium.UI.Picker.InputDialogContainer/IInputActionDelegateInvoker, XwalkBindings")]
			void CancelDateTimeDialog ();

			/// <summary>
			/// replaceDateTime carries one double, p0, which is passed through unchanged in both
			/// directions.
			/// </summary>
			[global::Android.Runtime.Register ("replaceDateTime", "(D)V", "GetReplaceDateTime_DHandler:Org.Chromium.UI.Picker.InputDialogContainer/IInputActionDelegateInvoker, XwalkBindings")]
			void ReplaceDateTime (double p0);

		}
	}
}
