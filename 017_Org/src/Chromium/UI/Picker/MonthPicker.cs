/*
 * Exposes the Java class org.chromium.ui.picker.MonthPicker to managed code as a peer object over
 * a JNI handle, and lets Java calls reach managed overrides. Each member looks up its JNI method
 * ID on first use, caches it in a static field, and then invokes the Java method on Handle. For an
 * exact MonthPicker these calls use virtual dispatch; for a managed subclass they use non-virtual
 * dispatch to MonthPicker's own Java code. The n_ methods carry calls from Java back to the
 * managed member, which may be overridden. The Get…Handler methods named in each Register
 * attribute wrap those n_ methods into delegates.
 */
using System;
using System.Globalization;
using Android.Runtime;

namespace Org.Chromium.UI.Picker {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']"
	[global::Android.Runtime.Register ("org/chromium/ui/picker/MonthPicker", DoNotGenerateAcw=true)]
	public class MonthPicker : global::Org.Chromium.UI.Picker.TwoFieldDatePicker {
		/// <summary>
		/// Caches the JNI class reference. FindClass fills it through the ref parameter on the
		/// first read of class_ref, and later reads reuse it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/MonthPicker", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin. Every instance call below compares GetType() with ThresholdType to choose how to
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MonthPicker); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this peer takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected MonthPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the method ID for the (Context, double, double) constructor. It is looked up once
		/// and reused only when the instance is exactly MonthPicker.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']/constructor[@name='MonthPicker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;DD)V", "")]
		public unsafe MonthPicker (global::Android.Content.Context context, double minValue, double maxValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If it is
			// already set, a Java object already backs this peer and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments go in the order the signature string gives: context, then minValue
				// and maxValue as Java doubles.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (minValue);
				__args [2] = new JValue (maxValue);
				// A managed subclass needs a Java object of its own peer type rather than plain
				// MonthPicker, so creation goes through GetType() and the signature. The cached
				// constructor ID belongs to MonthPicker and is skipped in this case.
				if (GetType () != typeof (MonthPicker)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;DD)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;DD)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_DD == IntPtr.Zero)
					id_ctor_Landroid_content_Context_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;DD)V");
				// StartCreateInstance allocates the Java object, and SetHandle takes over that
				// local reference as the peer's handle. FinishCreateInstance then runs the Java
				// constructor with the same arguments. Because creation is split this way, the
				// peer already holds its handle when the constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_DD, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_DD, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls of getMaxYear are routed through.
		/// GetGetMaxYearHandler creates it once.
		/// </summary>
		static Delegate cb_getMaxYear;
#pragma warning disable 0169
		static Delegate GetGetMaxYearHandler ()
		{
			if (cb_getMaxYear == null)
				cb_getMaxYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxYear);
			return cb_getMaxYear;
		}

		/// <summary>
		/// Runs when Java calls getMaxYear on an object that has a managed peer. It finds the peer
		/// without taking ownership of the caller's reference, then reads MaxYear so that a managed
		/// override supplies the answer.
		/// </summary>
		static int n_GetMaxYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxYear;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxYear;
		protected override int MaxYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']/method[@name='getMaxYear' and count(parameter)=0]"
			[Register ("getMaxYear", "()I", "GetGetMaxYearHandler")]
			get {
				// The method ID comes from MonthPicker's class and is valid for calls on any
				// subclass instance.
				if (id_getMaxYear == IntPtr.Zero)
					id_getMaxYear = JNIEnv.GetMethodID (class_ref, "getMaxYear", "()I");
				// For an exact MonthPicker this is a virtual Java call, so Java-side overrides
				// apply. For a managed subclass it is a non-virtual call to MonthPicker's Java
				// getMaxYear. A virtual call there would route back through n_GetMaxYear to the
				// subclass override and would recurse when that override calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxYear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxYear", "()I"));
			}
		}

		static Delegate cb_getMinYear;
#pragma warning disable 0169
		static Delegate GetGetMinYearHandler ()
		{
			if (cb_getMinYear == null)
				cb_getMinYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinYear);
			return cb_getMinYear;
		}

		static int n_GetMinYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinYear;
		}
#pragma warning restore 0169

		static IntPtr id_getMinYear;
		protected override int MinYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']/method[@name='getMinYear' and count(parameter)=0]"
			[Register ("getMinYear", "()I", "GetGetMinYearHandler")]
			get {
				if (id_getMinYear == IntPtr.Zero)
					id_getMinYear = JNIEnv.GetMethodID (class_ref, "getMinYear", "()I");
				// Uses the same dispatch choice as MaxYear, for the lower year bound.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinYear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinYear", "()I"));
			}
		}

		static Delegate cb_getMonth;
#pragma warning disable 0169
		static Delegate GetGetMonthHandler ()
		{
			if (cb_getMonth == null)
				cb_getMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMonth);
			return cb_getMonth;
		}

		static int n_GetMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Month;
		}
#pragma warning restore 0169

		static IntPtr id_getMonth;
		/// <summary>
		/// This property is public and virtual, unlike the protected year bounds, so code outside
		/// the picker hierarchy can read the month held by the Java picker.
		/// </summary>
		public virtual int Month {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']/method[@name='getMonth' and count(parameter)=0]"
			[Register ("getMonth", "()I", "GetGetMonthHandler")]
			get {
				if (id_getMonth == IntPtr.Zero)
					id_getMonth = JNIEnv.GetMethodID (class_ref, "getMonth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMonth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonth", "()I"));
			}
		}

		static Delegate cb_getPositionInYear;
#pragma warning disable 0169
		static Delegate GetGetPositionInYearHandler ()
		{
			if (cb_getPositionInYear == null)
				cb_getPositionInYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPositionInYear);
			return cb_getPositionInYear;
		}

		static int n_GetPositionInYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionInYear;
		}
#pragma warning restore 0169

		static IntPtr id_getPositionInYear;
		/// <summary>
		/// This overrides the TwoFieldDatePicker property, so reads through a base-typed reference
		/// also end here and reach Java getPositionInYear.
		/// </summary>
		public override int PositionInYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']/method[@name='getPositionInYear' and count(parameter)=0]"
			[Register ("getPositionInYear", "()I", "GetGetPositionInYearHandler")]
			get {
				if (id_getPositionInYear == IntPtr.Zero)
					id_getPositionInYear = JNIEnv.GetMethodID (class_ref, "getPositionInYear", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPositionInYear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionInYear", "()I"));
			}
		}

		static IntPtr id_createDateFromValue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']/method[@name='createDateFromValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("createDateFromValue", "(D)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar CreateDateFromValue (double value)
		{
			// This is a static Java method, so there is no instance handle and no threshold check,
			// since there is no virtual dispatch to choose.
			if (id_createDateFromValue_D == IntPtr.Zero)
				id_createDateFromValue_D = JNIEnv.GetStaticMethodID (class_ref, "createDateFromValue", "(D)Ljava/util/Calendar;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The returned local reference is handed to the Calendar wrapper with
				// TransferLocalRef. The wrapper owns it, and the caller must not release it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createDateFromValue_D, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getDateForValue_D;
#pragma warning disable 0169
		static Delegate GetGetDateForValue_DHandler ()
		{
			if (cb_getDateForValue_D == null)
				cb_getDateForValue_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetDateForValue_D);
			return cb_getDateForValue_D;
		}

		/// <summary>
		/// Carries Java calls of getDateForValue to the managed method. The managed Calendar is
		/// turned into a fresh local JNI reference because Java receives an object pointer, not a
		/// managed reference.
		/// </summary>
		static IntPtr n_GetDateForValue_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDateForValue (value));
		}
#pragma warning restore 0169

		static IntPtr id_getDateForValue_D;
		[Register ("getDateForValue", "(D)Ljava/util/Calendar;", "GetGetDateForValue_DHandler")]
		protected override unsafe global::Java.Util.Calendar GetDateForValue (double value)
		{
			if (id_getDateForValue_D == IntPtr.Zero)
				id_getDateForValue_D = JNIEnv.GetMethodID (class_ref, "getDateForValue", "(D)Ljava/util/Calendar;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Both branches pass the same one-element argument block and wrap the returned
				// Calendar the same way; only the dispatch mode differs.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallObjectMethod  (Handle, id_getDateForValue_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateForValue", "(D)Ljava/util/Calendar;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getMaxPositionInYear_I;
#pragma warning disable 0169
		static Delegate GetGetMaxPositionInYear_IHandler ()
		{
			if (cb_getMaxPositionInYear_I == null)
				cb_getMaxPositionInYear_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetMaxPositionInYear_I);
			return cb_getMaxPositionInYear_I;
		}

		static int n_GetMaxPositionInYear_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetMaxPositionInYear (year);
		}
#pragma warning restore 0169

		static IntPtr id_getMaxPositionInYear_I;
		[Register ("getMaxPositionInYear", "(I)I", "GetGetMaxPositionInYear_IHandler")]
		protected override unsafe int GetMaxPositionInYear (int year)
		{
			if (id_getMaxPositionInYear_I == IntPtr.Zero)
				id_getMaxPositionInYear_I = JNIEnv.GetMethodID (class_ref, "getMaxPositionInYear", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (year);
				// year goes to Java as an int, and the result is whatever Java
				// getMaxPositionInYear returns for that year, with no managed adjustment.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxPositionInYear_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxPositionInYear", "(I)I"), __args);
			} finally {
			}
		}

		static Delegate cb_getMinPositionInYear_I;
#pragma warning disable 0169
		static Delegate GetGetMinPositionInYear_IHandler ()
		{
			if (cb_getMinPositionInYear_I == null)
				cb_getMinPositionInYear_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetMinPositionInYear_I);
			return cb_getMinPositionInYear_I;
		}

		static int n_GetMinPositionInYear_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetMinPositionInYear (year);
		}
#pragma warning restore 0169

		static IntPtr id_getMinPositionInYear_I;
		[Register ("getMinPositionInYear", "(I)I", "GetGetMinPositionInYear_IHandler")]
		protected override unsafe int GetMinPositionInYear (int year)
		{
			if (id_getMinPositionInYear_I == IntPtr.Zero)
				id_getMinPositionInYear_I = JNIEnv.GetMethodID (class_ref, "getMinPositionInYear", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (year);
				// Mirrors GetMaxPositionInYear: virtual call for an exact MonthPicker, non-virtual
				// call for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinPositionInYear_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinPositionInYear", "(I)I"), __args);
			} finally {
			}
		}

		static Delegate cb_setCurrentDate_II;
#pragma warning disable 0169
		static Delegate GetSetCurrentDate_IIHandler ()
		{
			if (cb_setCurrentDate_II == null)
				cb_setCurrentDate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetCurrentDate_II);
			return cb_setCurrentDate_II;
		}

		/// <summary>
		/// When Java calls setCurrentDate(year, month), this reaches SetCurrentDate on the managed
		/// peer, which may be a subclass override.
		/// </summary>
		static void n_SetCurrentDate_II (IntPtr jnienv, IntPtr native__this, int year, int month)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentDate (year, month);
		}
#pragma warning restore 0169

		static IntPtr id_setCurrentDate_II;
		[Register ("setCurrentDate", "(II)V", "GetSetCurrentDate_IIHandler")]
		protected override unsafe void SetCurrentDate (int year, int month)
		{
			if (id_setCurrentDate_II == IntPtr.Zero)
				id_setCurrentDate_II = JNIEnv.GetMethodID (class_ref, "setCurrentDate", "(II)V");
			try {
				// year goes in the first slot and month in the second, matching the (II)V
				// signature. Swapping them would still compile and would pass both values in the
				// wrong slots without any error.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (year);
				__args [1] = new JValue (month);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentDate_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentDate", "(II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the handler for usingNumericMonths, the only callback in this class that returns
		/// a boolean.
		/// </summary>
		static Delegate cb_usingNumericMonths;
#pragma warning disable 0169
		static Delegate GetUsingNumericMonthsHandler ()
		{
			if (cb_usingNumericMonths == null)
				cb_usingNumericMonths = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UsingNumericMonths);
			return cb_usingNumericMonths;
		}

		static bool n_UsingNumericMonths (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.MonthPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.MonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsingNumericMonths ();
		}
#pragma warning restore 0169

		static IntPtr id_usingNumericMonths;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='MonthPicker']/method[@name='usingNumericMonths' and count(parameter)=0]"
		[Register ("usingNumericMonths", "()Z", "GetUsingNumericMonthsHandler")]
		protected virtual bool UsingNumericMonths ()
		{
			if (id_usingNumericMonths == IntPtr.Zero)
				id_usingNumericMonths = JNIEnv.GetMethodID (class_ref, "usingNumericMonths", "()Z");
			// Follows the same threshold rule as the other instance members: a virtual call for an
			// exact MonthPicker, and a non-virtual call to MonthPicker's own Java code for a
			// managed subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_usingNumericMonths);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "usingNumericMonths", "()Z"));
		}
	}
}
