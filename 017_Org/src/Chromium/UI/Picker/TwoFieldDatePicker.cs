/*
 * Exposes a Java date picker widget built from two fields, a year and a position within that year,
 * to managed code through JNI. Calls from managed code look up each Java method ID once, cache it
 * in a static field, and invoke the Java implementation on the object's Handle. Calls coming from
 * Java enter through static n_ callbacks, which resolve the managed wrapper and forward to the
 * virtual or abstract member, so managed subclasses can override them. Each Register attribute
 * names a Get...Handler method that lazily builds and caches the delegate for its callback. The
 * nested listener interface has an invoker that wraps a Java listener and an implementor that
 * turns Java callbacks into a managed EventHandler.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Picker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']"
	[global::Android.Runtime.Register ("org/chromium/ui/picker/TwoFieldDatePicker", DoNotGenerateAcw=true)]
	public abstract class TwoFieldDatePicker : global::Android.Widget.FrameLayout {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/constructor[@name='TwoFieldDatePicker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;DD)V", "")]
		public unsafe TwoFieldDatePicker (global::Android.Content.Context context, double minValue, double maxValue)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, for example when the
			// runtime is wrapping an existing Java object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// The three constructor arguments are packed into a stack array in the order of
				// the JNI signature (Context, double, double). The same array is passed to both
				// the start and the finish step of creation.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (minValue);
				__args [2] = new JValue (maxValue);
				// When the runtime type is a managed subclass, the Java peer has to be an instance
				// of that subclass's own Java type. Creation therefore goes by GetType and the
				// signature string rather than by the cached constructor ID of the base Java
				// class.
				if (GetType () != typeof (TwoFieldDatePicker)) {
					var h = JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;DD)V", __args);
					// SetHandle takes ownership of the local reference from StartCreateInstance.
					// FinishCreateInstance then runs the Java constructor on that handle with the
					// same arguments, so the wrapper is bound before the Java constructor body
					// executes.
					SetHandle (h, JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;DD)V", __args);
					return;
				}
			
				// The constructor ID is looked up only on first direct instantiation and kept in a
				// static field for all later instances of this exact type.
				if (id_ctor_Landroid_content_Context_DD == IntPtr.Zero)
					id_ctor_Landroid_content_Context_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;DD)V");
				var __r = JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_DD, __args);
				SetHandle (__r, JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_DD, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI ID of the Java (Context, double, double) constructor; it stays zero until the
		/// type itself is first instantiated directly.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_DD;
		#pragma warning restore 0169

		/// <summary>
		/// These delegates are created lazily by the Get...Handler methods and cached, so each
		/// Java-to-managed callback is wrapped only once per process.
		/// </summary>
		static Delegate cb_getCurrentDate;
		static Delegate cb_setCurrentDate_Ljava_util_Calendar_;
#pragma warning disable 0169
		/// <summary>
		/// JNI method IDs for the Java getter and setter of the current date, filled on the first
		/// call and reused afterward.
		/// </summary>
		static IntPtr id_getCurrentDate;
		static IntPtr id_setCurrentDate_Ljava_util_Calendar_;

		/// <summary>
		/// Returns the callback delegate named in the Register attribute on the CurrentDate getter.
		/// JNINativeWrapper.CreateDelegate wraps n_GetCurrentDate so that Java calls to
		/// getCurrentDate can reach a managed override.
		/// </summary>
		static Delegate GetGetCurrentDateHandler ()
		{
			if (cb_getCurrentDate == null)
				cb_getCurrentDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentDate);
			return cb_getCurrentDate;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed object for native__this without taking
		/// ownership of that reference, then reads the virtual CurrentDate so any managed override
		/// runs. It returns a new local JNI reference to the resulting Calendar for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetCurrentDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentDate);
		}

		static Delegate GetSetCurrentDate_Ljava_util_Calendar_Handler ()
		{
			if (cb_setCurrentDate_Ljava_util_Calendar_ == null)
				cb_setCurrentDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentDate_Ljava_util_Calendar_);
			return cb_setCurrentDate_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Both the target and the Calendar argument are references owned by the Java caller, hence
		/// DoNotTransfer. The value is assigned through the property so a managed override of the
		/// setter receives it.
		/// </summary>
		static void n_SetCurrentDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar date = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.CurrentDate = date;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getCurrentDate' and count(parameter)=0]"
		protected virtual unsafe global::Java.Util.Calendar CurrentDate {
			// Maps to Java getCurrentDate(). The returned local reference is handed to the
			// Calendar wrapper with TransferLocalRef, so the wrapper owns it.
			[Register ("getCurrentDate", "()Ljava/util/Calendar;", "GetGetCurrentDateHandler")]
			get {
				// The ID is resolved against class_ref on first use. The nonvirtual branch instead
				// looks its ID up on ThresholdClass on every call.
				if (id_getCurrentDate == IntPtr.Zero)
					id_getCurrentDate = JNIEnv.GetMethodID (class_ref, "getCurrentDate", "()Ljava/util/Calendar;");

				// The exact-type check picks the dispatch. For an instance of this type itself,
				// the cached ID is called virtually. For a managed subclass, a virtual call would
				// reach the subclass override again and recurse, so the Java implementation on
				// ThresholdClass is called nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(JNIEnv.CallObjectMethod (Handle, id_getCurrentDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentDate", "()Ljava/util/Calendar;")), JniHandleOwnership.TransferLocalRef);
			}
			// Maps to Java setCurrentDate(Calendar). The Calendar is passed as a single JValue and
			// dispatched by the same exact-type rule as the getter.
			[Register ("setCurrentDate", "(Ljava/util/Calendar;)V", "GetSetCurrentDate_Ljava_util_Calendar_Handler")]
			set {
				if (id_setCurrentDate_Ljava_util_Calendar_ == IntPtr.Zero)
					id_setCurrentDate_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "setCurrentDate", "(Ljava/util/Calendar;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCurrentDate_Ljava_util_Calendar_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentDate", "(Ljava/util/Calendar;)V"), __args);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Global class reference filled by FindClass on the first access to class_ref and reused
		/// for every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID in this class is resolved against this Java class, so each ID
		/// refers to the base Java type even when it is used on a subclass instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/TwoFieldDatePicker", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the managed hierarchy meets the Java one.
		/// The members compare GetType() with ThresholdType to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwoFieldDatePicker); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one. transfer says whether this
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected TwoFieldDatePicker (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static Delegate cb_getMaxDate;
#pragma warning disable 0169
		static IntPtr id_getMaxDate;

		static Delegate GetGetMaxDateHandler ()
		{
			if (cb_getMaxDate == null)
				cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
			return cb_getMaxDate;
		}

		/// <summary>
		/// Same pattern as n_GetCurrentDate, applied to the Calendar returned by MaxDate.
		/// </summary>
		static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMaxDate' and count(parameter)=0]"
		protected virtual unsafe global::Java.Util.Calendar MaxDate {
			// Follows the same exact-type dispatch as CurrentDate. There is no setter, so managed
			// code can only read this value.
			[Register ("getMaxDate", "()Ljava/util/Calendar;", "GetGetMaxDateHandler")]
			get {
				if (id_getMaxDate == IntPtr.Zero)
					id_getMaxDate = JNIEnv.GetMethodID (class_ref, "getMaxDate", "()Ljava/util/Calendar;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(JNIEnv.CallObjectMethod (Handle, id_getMaxDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxDate", "()Ljava/util/Calendar;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract with no JNI body, so there is no managed call into Java here. Every concrete
		/// subclass must supply the value, and Java reaches it only through n_GetMaxYear.
		/// </summary>
		protected abstract int MaxYear {
			[Register ("getMaxYear", "()I", "GetGetMaxYearHandler")]
			get;
		}

		static Delegate cb_getMaxYear;
#pragma warning disable 0169
		static Delegate GetGetMaxYearHandler ()
		{
			if (cb_getMaxYear == null)
				cb_getMaxYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxYear);
			return cb_getMaxYear;
		}

		/// <summary>
		/// Returns the subclass's MaxYear as a plain int, so no JNI reference conversion is
		/// involved.
		/// </summary>
		static int n_GetMaxYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxYear;
		}
#pragma warning restore 0169

		static Delegate cb_getMinDate;
#pragma warning disable 0169
		static IntPtr id_getMinDate;

		static Delegate GetGetMinDateHandler ()
		{
			if (cb_getMinDate == null)
				cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
			return cb_getMinDate;
		}

		static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Calendar from MinDate into a new local reference for the Java caller,
			// as n_GetMaxDate does.
			return JNIEnv.ToLocalJniHandle (__this.MinDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMinDate' and count(parameter)=0]"
		protected virtual unsafe global::Java.Util.Calendar MinDate {
			// Read-only like MaxDate, with the same virtual versus nonvirtual dispatch on the
			// exact runtime type.
			[Register ("getMinDate", "()Ljava/util/Calendar;", "GetGetMinDateHandler")]
			get {
				if (id_getMinDate == IntPtr.Zero)
					id_getMinDate = JNIEnv.GetMethodID (class_ref, "getMinDate", "()Ljava/util/Calendar;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(JNIEnv.CallObjectMethod (Handle, id_getMinDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinDate", "()Ljava/util/Calendar;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract like MaxYear; Java obtains the value only through n_GetMinYear.
		/// </summary>
		protected abstract int MinYear {
			[Register ("getMinYear", "()I", "GetGetMinYearHandler")]
			get;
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
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinYear;
		}
#pragma warning restore 0169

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
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract PositionInYear, so the result is whatever the concrete
			// subclass computes.
			return __this.PositionInYear;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getPositionInYear' and count(parameter)=0]"
		public abstract int PositionInYear {
			// Public and abstract, unlike the protected MaxYear and MinYear. Callers outside the
			// hierarchy can read it, but each subclass decides how it is computed.
			[Register ("getPositionInYear", "()I", "GetGetPositionInYearHandler")]
			get;
		}

		static Delegate cb_getPositionInYearSpinner;
#pragma warning disable 0169
		static IntPtr id_getPositionInYearSpinner;

		static Delegate GetGetPositionInYearSpinnerHandler ()
		{
			if (cb_getPositionInYearSpinner == null)
				cb_getPositionInYearSpinner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionInYearSpinner);
			return cb_getPositionInYearSpinner;
		}

		static IntPtr n_GetPositionInYearSpinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the NumberPicker that the managed
			// PositionInYearSpinner returns.
			return JNIEnv.ToLocalJniHandle (__this.PositionInYearSpinner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getPositionInYearSpinner' and count(parameter)=0]"
		protected virtual unsafe global::Android.Widget.NumberPicker PositionInYearSpinner {
			// The NumberPicker is fetched from Java on every read and is not cached in a managed
			// field.
			[Register ("getPositionInYearSpinner", "()Landroid/widget/NumberPicker;", "GetGetPositionInYearSpinnerHandler")]
			get {
				if (id_getPositionInYearSpinner == IntPtr.Zero)
					id_getPositionInYearSpinner = JNIEnv.GetMethodID (class_ref, "getPositionInYearSpinner", "()Landroid/widget/NumberPicker;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.NumberPicker>(JNIEnv.CallObjectMethod (Handle, id_getPositionInYearSpinner), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.NumberPicker>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionInYearSpinner", "()Landroid/widget/NumberPicker;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getYear;
#pragma warning disable 0169
		static IntPtr id_getYear;

		static Delegate GetGetYearHandler ()
		{
			if (cb_getYear == null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetYear);
			return cb_getYear;
		}

		static int n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Year is an int, so the value crosses JNI directly with no reference ownership to
			// manage.
			return __this.Year;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getYear' and count(parameter)=0]"
		public virtual unsafe int Year {
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				if (id_getYear == IntPtr.Zero)
					id_getYear = JNIEnv.GetMethodID (class_ref, "getYear", "()I");

				// Uses CallIntMethod or CallNonvirtualIntMethod, following the same exact-type
				// rule as the reference-returning getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getYear);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYear", "()I"));
			}
		}
#pragma warning restore 0169

		static Delegate cb_getYearSpinner;
#pragma warning disable 0169
		static IntPtr id_getYearSpinner;

		static Delegate GetGetYearSpinnerHandler ()
		{
			if (cb_getYearSpinner == null)
				cb_getYearSpinner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYearSpinner);
			return cb_getYearSpinner;
		}

		static IntPtr n_GetYearSpinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetPositionInYearSpinner, applied to the year NumberPicker.
			return JNIEnv.ToLocalJniHandle (__this.YearSpinner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getYearSpinner' and count(parameter)=0]"
		protected virtual unsafe global::Android.Widget.NumberPicker YearSpinner {
			[Register ("getYearSpinner", "()Landroid/widget/NumberPicker;", "GetGetYearSpinnerHandler")]
			get {
				if (id_getYearSpinner == IntPtr.Zero)
					id_getYearSpinner = JNIEnv.GetMethodID (class_ref, "getYearSpinner", "()Landroid/widget/NumberPicker;");

				// Fetches the year NumberPicker from Java on every read, with the returned local
				// reference owned by the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.NumberPicker>(JNIEnv.CallObjectMethod (Handle, id_getYearSpinner), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.NumberPicker>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYearSpinner", "()Landroid/widget/NumberPicker;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getDateForValue_D;
#pragma warning disable 0169
		static Delegate GetGetDateForValue_DHandler ()
		{
			if (cb_getDateForValue_D == null)
				cb_getDateForValue_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetDateForValue_D);
			return cb_getDateForValue_D;
		}

		static IntPtr n_GetDateForValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The double argument arrives by value from Java and is passed through unchanged. The
			// Calendar returned by the subclass is converted to a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetDateForValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getDateForValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getDateForValue", "(D)Ljava/util/Calendar;", "GetGetDateForValue_DHandler")]
		protected abstract global::Java.Util.Calendar GetDateForValue (double p0);

		static Delegate cb_getMaxPositionInYear_I;
#pragma warning disable 0169
		static Delegate GetGetMaxPositionInYear_IHandler ()
		{
			if (cb_getMaxPositionInYear_I == null)
				cb_getMaxPositionInYear_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetMaxPositionInYear_I);
			return cb_getMaxPositionInYear_I;
		}

		static int n_GetMaxPositionInYear_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the argument and the result are ints, passed straight through to the subclass
			// implementation.
			return __this.GetMaxPositionInYear (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMaxPositionInYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMaxPositionInYear", "(I)I", "GetGetMaxPositionInYear_IHandler")]
		protected abstract int GetMaxPositionInYear (int p0);

		static Delegate cb_getMinPositionInYear_I;
#pragma warning disable 0169
		static Delegate GetGetMinPositionInYear_IHandler ()
		{
			if (cb_getMinPositionInYear_I == null)
				cb_getMinPositionInYear_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetMinPositionInYear_I);
			return cb_getMinPositionInYear_I;
		}

		static int n_GetMinPositionInYear_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_GetMaxPositionInYear_I, forwarding to the abstract GetMinPositionInYear.
			return __this.GetMinPositionInYear (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMinPositionInYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMinPositionInYear", "(I)I", "GetGetMinPositionInYear_IHandler")]
		protected abstract int GetMinPositionInYear (int p0);

		static Delegate cb_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_;
#pragma warning disable 0169
		static IntPtr id_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_;

		static Delegate GetInit_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_Handler ()
		{
			if (cb_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_ == null)
				cb_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_);
			return cb_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_;
		}

		static void n_Init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_ (IntPtr jnienv, IntPtr native__this, int year, int positionInYear, IntPtr native_onMonthOrWeekChangedListener)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is resolved to the managed interface. Per the Register attribute
			// on the interface, this can be an IOnMonthOrWeekChangedListenerInvoker that wraps the
			// Java object.
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker.IOnMonthOrWeekChangedListener onMonthOrWeekChangedListener = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker.IOnMonthOrWeekChangedListener> (native_onMonthOrWeekChangedListener, JniHandleOwnership.DoNotTransfer);
			__this.Init (year, positionInYear, onMonthOrWeekChangedListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='init' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.chromium.ui.picker.TwoFieldDatePicker.OnMonthOrWeekChangedListener']]"
		[Register ("init", "(IILorg/chromium/ui/picker/TwoFieldDatePicker$OnMonthOrWeekChangedListener;)V", "GetInit_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_Handler")]
		public virtual unsafe void Init (int year, int positionInYear, global::Org.Chromium.UI.Picker.TwoFieldDatePicker.IOnMonthOrWeekChangedListener onMonthOrWeekChangedListener)
		{
			// Maps to Java init(int, int, listener). The arguments are packed in the order year,
			// positionInYear, listener to match the (IILlistener)V signature.
			if (id_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_ == IntPtr.Zero)
				id_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_ = JNIEnv.GetMethodID (class_ref, "init", "(IILorg/chromium/ui/picker/TwoFieldDatePicker$OnMonthOrWeekChangedListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (year);
			__args [1] = new JValue (positionInYear);
			__args [2] = new JValue (onMonthOrWeekChangedListener);

			// The same exact-type rule applies: a subclass instance reaches the Java init
			// nonvirtually, so a managed override calling this base method does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_init_IILorg_chromium_ui_picker_TwoFieldDatePicker_OnMonthOrWeekChangedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(IILorg/chromium/ui/picker/TwoFieldDatePicker$OnMonthOrWeekChangedListener;)V"), __args);
		}
#pragma warning restore 0169

		static Delegate cb_isNewDate_II;
#pragma warning disable 0169
		static IntPtr id_isNewDate_II;

		static Delegate GetIsNewDate_IIHandler ()
		{
			if (cb_isNewDate_II == null)
				cb_isNewDate_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsNewDate_II);
			return cb_isNewDate_II;
		}

		static bool n_IsNewDate_II (IntPtr jnienv, IntPtr native__this, int year, int positionInYear)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both ints to the virtual IsNewDate, so a managed override decides the
			// Java-visible answer.
			return __this.IsNewDate (year, positionInYear);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='isNewDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isNewDate", "(II)Z", "GetIsNewDate_IIHandler")]
		public virtual unsafe bool IsNewDate (int year, int positionInYear)
		{
			if (id_isNewDate_II == IntPtr.Zero)
				id_isNewDate_II = JNIEnv.GetMethodID (class_ref, "isNewDate", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (year);
			__args [1] = new JValue (positionInYear);

			// The JNI boolean result is returned as a managed bool by either call path.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isNewDate_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNewDate", "(II)Z"), __args);
		}
#pragma warning restore 0169

		static Delegate cb_notifyDateChanged;
#pragma warning disable 0169
		static IntPtr id_notifyDateChanged;

		static Delegate GetNotifyDateChangedHandler ()
		{
			if (cb_notifyDateChanged == null)
				cb_notifyDateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyDateChanged);
			return cb_notifyDateChanged;
		}

		static void n_NotifyDateChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual NotifyDateChanged so a managed override is invoked when Java calls
			// notifyDateChanged.
			__this.NotifyDateChanged ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='notifyDateChanged' and count(parameter)=0]"
		[Register ("notifyDateChanged", "()V", "GetNotifyDateChangedHandler")]
		protected virtual unsafe void NotifyDateChanged ()
		{
			if (id_notifyDateChanged == IntPtr.Zero)
				id_notifyDateChanged = JNIEnv.GetMethodID (class_ref, "notifyDateChanged", "()V");

			// No arguments are needed, so no JValue array is allocated before dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notifyDateChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyDateChanged", "()V"));
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentDate_II;
#pragma warning disable 0169
		static Delegate GetSetCurrentDate_IIHandler ()
		{
			if (cb_setCurrentDate_II == null)
				cb_setCurrentDate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetCurrentDate_II);
			return cb_setCurrentDate_II;
		}

		static void n_SetCurrentDate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls to setCurrentDate(int, int) can only land in the subclass implementation,
			// because the managed method is abstract.
			__this.SetCurrentDate (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='setCurrentDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setCurrentDate", "(II)V", "GetSetCurrentDate_IIHandler")]
		protected abstract void SetCurrentDate (int p0, int p1);

		static Delegate cb_updateDate_II;
#pragma warning disable 0169
		static IntPtr id_updateDate_II;

		static Delegate GetUpdateDate_IIHandler ()
		{
			if (cb_updateDate_II == null)
				cb_updateDate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UpdateDate_II);
			return cb_updateDate_II;
		}

		static void n_UpdateDate_II (IntPtr jnienv, IntPtr native__this, int year, int positionInYear)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards year and positionInYear unchanged to the virtual UpdateDate.
			__this.UpdateDate (year, positionInYear);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='updateDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("updateDate", "(II)V", "GetUpdateDate_IIHandler")]
		public virtual unsafe void UpdateDate (int year, int positionInYear)
		{
			if (id_updateDate_II == IntPtr.Zero)
				id_updateDate_II = JNIEnv.GetMethodID (class_ref, "updateDate", "(II)V");
			// The two ints are packed as JValues in signature order (II) before the virtual or
			// nonvirtual call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (year);
			__args [1] = new JValue (positionInYear);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateDate_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDate", "(II)V"), __args);
		}
#pragma warning restore 0169

		static Delegate cb_updateSpinners;
#pragma warning disable 0169
		static IntPtr id_updateSpinners;

		static Delegate GetUpdateSpinnersHandler ()
		{
			if (cb_updateSpinners == null)
				cb_updateSpinners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateSpinners);
			return cb_updateSpinners;
		}

		static void n_UpdateSpinners (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.TwoFieldDatePicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java's updateSpinners reach a managed override of UpdateSpinners.
			__this.UpdateSpinners ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='updateSpinners' and count(parameter)=0]"
		[Register ("updateSpinners", "()V", "GetUpdateSpinnersHandler")]
		protected virtual unsafe void UpdateSpinners ()
		{
			if (id_updateSpinners == IntPtr.Zero)
				id_updateSpinners = JNIEnv.GetMethodID (class_ref, "updateSpinners", "()V");

			// The same dispatch rule as every other virtual member; takes no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateSpinners);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateSpinners", "()V"));
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.ui.picker']/interface[@name='TwoFieldDatePicker.OnMonthOrWeekChangedListener']"
		[Register ("org/chromium/ui/picker/TwoFieldDatePicker$OnMonthOrWeekChangedListener", "", "Org.Chromium.UI.Picker.TwoFieldDatePicker/IOnMonthOrWeekChangedListenerInvoker")]
		public interface IOnMonthOrWeekChangedListener : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/interface[@name='TwoFieldDatePicker.OnMonthOrWeekChangedListener']/method[@name='onMonthOrWeekChanged' and count(parameter)=3 and parameter[1][@type='org.chromium.ui.picker.TwoFieldDatePicker'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onMonthOrWeekChanged", "(Lorg/chromium/ui/picker/TwoFieldDatePicker;II)V", "GetOnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_IIHandler:Org.Chromium.UI.Picker.TwoFieldDatePicker/IOnMonthOrWeekChangedListenerInvoker, XwalkBindings")]
			void OnMonthOrWeekChanged (global::Org.Chromium.UI.Picker.TwoFieldDatePicker p0, int p1, int p2);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer, and
		/// forwards OnMonthOrWeekChanged to it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/picker/TwoFieldDatePicker$OnMonthOrWeekChangedListener", DoNotGenerateAcw=true)]
		internal class IOnMonthOrWeekChangedListenerInvoker : global::Java.Lang.Object, IOnMonthOrWeekChangedListener {

			/// <summary>
			/// Static class reference used by Validate for the instance check, resolved when the
			/// invoker type is first initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/picker/TwoFieldDatePicker$OnMonthOrWeekChangedListener");
			
			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class, so
			/// method lookup resolves against the concrete Java implementation.
			/// </summary>
			IntPtr class_ref;
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMonthOrWeekChangedListenerInvoker); }
			}
			
			/// <summary>
			/// Hides the inherited GetObject so lookups through this type return the listener
			/// interface rather than a bare Java object.
			/// </summary>
			public static new IOnMonthOrWeekChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMonthOrWeekChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is evaluated in the base call's
			/// argument. A handle that is not an instance of the listener interface throws
			/// InvalidCastException naming both types, so the wrapper is never bound to it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.picker.TwoFieldDatePicker.OnMonthOrWeekChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted and zeroed before base disposal, so a
				// repeated Dispose finds zero and does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			public IOnMonthOrWeekChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global reference
				// that outlives the current JNI frame, and then the local one is released, leaving
				// one reference owned by this invoker until Dispose.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II;
#pragma warning disable 0169
			static Delegate GetOnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_IIHandler ()
			{
				if (cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II == null)
					cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II);
				return cb_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II;
			}

			/// <summary>
			/// Resolves both the listener and the picker argument from borrowed references, then
			/// forwards the two ints unchanged.
			/// </summary>
			static void n_OnMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Org.Chromium.UI.Picker.TwoFieldDatePicker.IOnMonthOrWeekChangedListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker.IOnMonthOrWeekChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Chromium.UI.Picker.TwoFieldDatePicker p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.TwoFieldDatePicker> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMonthOrWeekChanged (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID is looked up on this
			/// invoker's own class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II;

			public unsafe void OnMonthOrWeekChanged (global::Org.Chromium.UI.Picker.TwoFieldDatePicker p0, int p1, int p2)
			{
				if (id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II == IntPtr.Zero)
					id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II = JNIEnv.GetMethodID (class_ref, "onMonthOrWeekChanged", "(Lorg/chromium/ui/picker/TwoFieldDatePicker;II)V");
				// Packs the picker and both ints in the order of the (picker, int, int) signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMonthOrWeekChanged_Lorg_chromium_ui_picker_TwoFieldDatePicker_II, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.ui.picker']/interface[@name='TwoFieldDatePicker.OnMonthOrWeekChangedListener']"
		public class MonthOrWeekChangedEventArgs : EventArgs {
			
			/// <summary>
			/// Stores the three callback arguments unchanged; they are exposed read-only through
			/// P0, P1 and P2.
			/// </summary>
			public MonthOrWeekChangedEventArgs (TwoFieldDatePicker p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;

			}
			
			TwoFieldDatePicker p0;
			public TwoFieldDatePicker P0 {
				get { return p0; }
			}
			
			int p1;
			public int P1 {
				get { return p1; }
			}
			
			int p2;
			public int P2 {
				get { return p2; }
			}
		
		}

		/// <summary>
		/// Registered under its own Java type name, so Java can hold this object as a listener.
		/// Each callback is forwarded to Handler together with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/ui/picker/TwoFieldDatePicker_OnMonthOrWeekChangedListenerImplementor")]
		internal sealed class IOnMonthOrWeekChangedListenerImplementor : global::Java.Lang.Object, IOnMonthOrWeekChangedListener {

			object sender;

			public IOnMonthOrWeekChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/ui/picker/TwoFieldDatePicker_OnMonthOrWeekChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The base call has already allocated the Java peer through StartCreateInstance.
				// This line runs its no-argument constructor, and sender is stored only after
				// that.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field that callers can combine or clear. While it is null, callbacks
			/// from Java are dropped.
			/// </summary>
			public EventHandler<MonthOrWeekChangedEventArgs> Handler;

			public void OnMonthOrWeekChanged (global::Org.Chromium.UI.Picker.TwoFieldDatePicker p0, int p1, int p2)
			{
				// Handler is copied to a local before the null check, so a change to the field
				// between the check and the call cannot lead to invoking null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MonthOrWeekChangedEventArgs (p0, p1, p2));
			}
			/// <summary>
			/// Reports true when no handler is attached. value is dereferenced directly, so it must
			/// not be null.
			/// </summary>
			internal static bool __IsEmpty (IOnMonthOrWeekChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
