/*
 * Exposes the Java org.chromium.ui.picker.WeekPicker to managed code as a peer of
 * TwoFieldDatePicker. Each member looks up a JNI method ID once and caches it in a static field,
 * packs its arguments into a stack JValue array, and calls the Java method on Handle. Instance
 * members that Java may call back on a managed subclass come with an n_ callback and a handler
 * getter, named in the Register attribute, that wraps the Java this pointer and forwards to the
 * managed member. ThresholdType and ThresholdClass decide between a virtual and a nonvirtual Java
 * call, and class_ref must resolve before any method ID lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Picker {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']"
	[global::Android.Runtime.Register ("org/chromium/ui/picker/WeekPicker", DoNotGenerateAcw=true)]
	public partial class WeekPicker : global::Org.Chromium.UI.Picker.TwoFieldDatePicker {

		/// <summary>
		/// Cache for the Java class reference: JNIEnv.FindClass fills it through the ref parameter
		/// on first use and returns the stored value afterward. The new modifier hides the base
		/// class's field of the same name, so each wrapper keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call in this class goes through this property, so the
		/// Java class is resolved before any member runs.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/picker/WeekPicker", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member compares GetType() with ThresholdType. An exact WeekPicker makes ordinary
		/// virtual Java calls. A managed subclass instead calls this class's Java implementation
		/// nonvirtually through ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeekPicker); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected WeekPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the (Context, double, double) Java constructor, looked up on the
		/// first direct WeekPicker construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/constructor[@name='WeekPicker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(Landroid/content/Context;DD)V", "")]
		public unsafe WeekPicker (global::Android.Content.Context context, double minValue, double maxValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java object exists, so the constructor
			// returns without creating a second one.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Arguments go in stack memory in Java parameter order; the array only has to live
			// through the create calls below.
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (minValue);
			__args [2] = new JValue (maxValue);
			// For a managed subclass, the Java instance is built from GetType() and the signature
			// string rather than from class_ref, so Java calls on it reach the subclass's
			// overrides. The cached constructor ID below is not used on this path.
			if (GetType () != typeof (WeekPicker)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;DD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java object is allocated and bound to this wrapper before
				// FinishCreateInstance runs its constructor, so callbacks made during construction
				// can find the managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;DD)V", __args);
				return;
			}

			// Only the exact WeekPicker type gets here; the constructor ID is looked up once and
			// cached in the static field.
			if (id_ctor_Landroid_content_Context_DD == IntPtr.Zero)
				id_ctor_Landroid_content_Context_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;DD)V");
			// TransferLocalRef gives the local reference returned by StartCreateInstance to this
			// wrapper, which takes charge of releasing it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_DD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_DD, __args);
		}

		/// <summary>
		/// Delegate cached across all instances, so the Java-to-managed bridge for getMaxYear is
		/// created only once.
		/// </summary>
		static Delegate cb_getMaxYear;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in MaxYear's Register attribute. The runtime calls it when
		/// registering native methods for a managed subclass and binds the returned delegate to
		/// Java's getMaxYear.
		/// </summary>
		static Delegate GetGetMaxYearHandler ()
		{
			if (cb_getMaxYear == null)
				cb_getMaxYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxYear);
			return cb_getMaxYear;
		}

		/// <summary>
		/// Entry point from Java. It wraps the Java this pointer without taking its reference
		/// (DoNotTransfer), then reads MaxYear, which dispatches to a managed override if one
		/// exists.
		/// </summary>
		static int n_GetMaxYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxYear;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxYear;
		protected override unsafe int MaxYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getMaxYear' and count(parameter)=0]"
			[Register ("getMaxYear", "()I", "GetGetMaxYearHandler")]
			get {
				if (id_getMaxYear == IntPtr.Zero)
					id_getMaxYear = JNIEnv.GetMethodID (class_ref, "getMaxYear", "()I");
				// A type equal to ThresholdType makes a virtual call, letting Java pick the most
				// derived override. Otherwise the getter makes a nonvirtual call to WeekPicker's
				// own Java method, so a managed override that calls base does not bounce back
				// through n_GetMaxYear into itself. The nonvirtual branch looks up its method ID
				// on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxYear);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxYear", "()I"));
			}
		}

		/// <summary>
		/// Same callback pattern as getMaxYear, bound to Java getMinYear with signature ()I.
		/// </summary>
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
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinYear;
		}
#pragma warning restore 0169

		static IntPtr id_getMinYear;
		/// <summary>
		/// Returns the int result of Java getMinYear, choosing virtual or nonvirtual dispatch the
		/// same way MaxYear does.
		/// </summary>
		protected override unsafe int MinYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getMinYear' and count(parameter)=0]"
			[Register ("getMinYear", "()I", "GetGetMinYearHandler")]
			get {
				if (id_getMinYear == IntPtr.Zero)
					id_getMinYear = JNIEnv.GetMethodID (class_ref, "getMinYear", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinYear);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinYear", "()I"));
			}
		}

		/// <summary>
		/// Callback cache for getPositionInYear. n_GetPositionInYear reads the managed property, so
		/// a subclass override answers Java's call.
		/// </summary>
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
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionInYear;
		}
#pragma warning restore 0169

		static IntPtr id_getPositionInYear;
		/// <summary>
		/// Public override of the base property that forwards to Java getPositionInYear with the
		/// usual threshold check.
		/// </summary>
		public override unsafe int PositionInYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getPositionInYear' and count(parameter)=0]"
			[Register ("getPositionInYear", "()I", "GetGetPositionInYearHandler")]
			get {
				if (id_getPositionInYear == IntPtr.Zero)
					id_getPositionInYear = JNIEnv.GetMethodID (class_ref, "getPositionInYear", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPositionInYear);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionInYear", "()I"));
			}
		}

		/// <summary>
		/// Week is declared virtual rather than override, so this class introduces it; its callback
		/// chain mirrors the others.
		/// </summary>
		static Delegate cb_getWeek;
#pragma warning disable 0169
		static Delegate GetGetWeekHandler ()
		{
			if (cb_getWeek == null)
				cb_getWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeek);
			return cb_getWeek;
		}

		static int n_GetWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Week;
		}
#pragma warning restore 0169

		static IntPtr id_getWeek;
		public virtual unsafe int Week {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getWeek' and count(parameter)=0]"
			[Register ("getWeek", "()I", "GetGetWeekHandler")]
			get {
				if (id_getWeek == IntPtr.Zero)
					id_getWeek = JNIEnv.GetMethodID (class_ref, "getWeek", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWeek);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeek", "()I"));
			}
		}

		/// <summary>
		/// Static methods need no threshold check and no callback, because static calls never
		/// dispatch to overrides.
		/// </summary>
		static IntPtr id_createDateFromValue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='createDateFromValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("createDateFromValue", "(D)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar CreateDateFromValue (double value)
		{
			// Uses GetStaticMethodID rather than GetMethodID, because createDateFromValue is
			// static on the Java class.
			if (id_createDateFromValue_D == IntPtr.Zero)
				id_createDateFromValue_D = JNIEnv.GetStaticMethodID (class_ref, "createDateFromValue", "(D)Ljava/util/Calendar;");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// The Calendar comes back as a local reference, and TransferLocalRef makes the
			// returned wrapper own it. A null Java result yields null here.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createDateFromValue_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for static createDateFromWeek(int, int). Year goes first and week second,
		/// matching the Java signature (II).
		/// </summary>
		static IntPtr id_createDateFromWeek_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='createDateFromWeek' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createDateFromWeek", "(II)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar CreateDateFromWeek (int year, int week)
		{
			if (id_createDateFromWeek_II == IntPtr.Zero)
				id_createDateFromWeek_II = JNIEnv.GetStaticMethodID (class_ref, "createDateFromWeek", "(II)Ljava/util/Calendar;");
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (year);
			__args [1] = new JValue (week);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createDateFromWeek_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getDateForValue; its delegate type adds the double argument and
		/// returns an IntPtr handle.
		/// </summary>
		static Delegate cb_getDateForValue_D;
#pragma warning disable 0169
		static Delegate GetGetDateForValue_DHandler ()
		{
			if (cb_getDateForValue_D == null)
				cb_getDateForValue_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetDateForValue_D);
			return cb_getDateForValue_D;
		}

		static IntPtr n_GetDateForValue_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Calendar must go back to Java as a raw handle. ToLocalJniHandle makes a
			// new local reference, and a null Calendar becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.GetDateForValue (value));
		}
#pragma warning restore 0169

		static IntPtr id_getDateForValue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getDateForValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getDateForValue", "(D)Ljava/util/Calendar;", "GetGetDateForValue_DHandler")]
		protected unsafe override global::Java.Util.Calendar GetDateForValue (double value)
		{
			if (id_getDateForValue_D == IntPtr.Zero)
				id_getDateForValue_D = JNIEnv.GetMethodID (class_ref, "getDateForValue", "(D)Ljava/util/Calendar;");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// Chooses virtual or nonvirtual dispatch as the properties do, passing the one-element
			// argument array either way.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallObjectMethod  (Handle, id_getDateForValue_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateForValue", "(D)Ljava/util/Calendar;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static helper taking a Calendar. new JValue(date) passes the Calendar's JNI handle, and
		/// a null date passes a null reference.
		/// </summary>
		static IntPtr id_getISOWeekYearForDate_Ljava_util_Calendar_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getISOWeekYearForDate' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("getISOWeekYearForDate", "(Ljava/util/Calendar;)I", "")]
		public static unsafe int GetISOWeekYearForDate (global::Java.Util.Calendar date)
		{
			if (id_getISOWeekYearForDate_Ljava_util_Calendar_ == IntPtr.Zero)
				id_getISOWeekYearForDate_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID (class_ref, "getISOWeekYearForDate", "(Ljava/util/Calendar;)I");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (date);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getISOWeekYearForDate_Ljava_util_Calendar_, __args);
		}

		/// <summary>
		/// Callback cache for getMaxPositionInYear(int); the delegate carries the year through to
		/// the managed method.
		/// </summary>
		static Delegate cb_getMaxPositionInYear_I;
#pragma warning disable 0169
		static Delegate GetGetMaxPositionInYear_IHandler ()
		{
			if (cb_getMaxPositionInYear_I == null)
				cb_getMaxPositionInYear_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetMaxPositionInYear_I);
			return cb_getMaxPositionInYear_I;
		}

		/// <summary>
		/// Passes year unchanged to GetMaxPositionInYear, so a managed override receives the same
		/// value Java passed.
		/// </summary>
		static int n_GetMaxPositionInYear_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetMaxPositionInYear (year);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance method getMaxPositionInYear with signature (I)I.
		/// </summary>
		static IntPtr id_getMaxPositionInYear_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getMaxPositionInYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMaxPositionInYear", "(I)I", "GetGetMaxPositionInYear_IHandler")]
		protected unsafe override int GetMaxPositionInYear (int year)
		{
			if (id_getMaxPositionInYear_I == IntPtr.Zero)
				id_getMaxPositionInYear_I = JNIEnv.GetMethodID (class_ref, "getMaxPositionInYear", "(I)I");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (year);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getMaxPositionInYear_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxPositionInYear", "(I)I"), __args);
		}

		/// <summary>
		/// Counterpart of the max-position callback for getMinPositionInYear, with the same
		/// delegate shape.
		/// </summary>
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
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetMinPositionInYear (year);
		}
#pragma warning restore 0169

		static IntPtr id_getMinPositionInYear_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getMinPositionInYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMinPositionInYear", "(I)I", "GetGetMinPositionInYear_IHandler")]
		protected unsafe override int GetMinPositionInYear (int year)
		{
			if (id_getMinPositionInYear_I == IntPtr.Zero)
				id_getMinPositionInYear_I = JNIEnv.GetMethodID (class_ref, "getMinPositionInYear", "(I)I");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (year);
			// Year travels in a one-slot stack array, and dispatch is chosen as in the other
			// overrides.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getMinPositionInYear_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinPositionInYear", "(I)I"), __args);
		}

		/// <summary>
		/// Static query from a Calendar to an int. There is no callback, since managed code cannot
		/// override a static Java method.
		/// </summary>
		static IntPtr id_getWeekForDate_Ljava_util_Calendar_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='getWeekForDate' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("getWeekForDate", "(Ljava/util/Calendar;)I", "")]
		public static unsafe int GetWeekForDate (global::Java.Util.Calendar date)
		{
			if (id_getWeekForDate_Ljava_util_Calendar_ == IntPtr.Zero)
				id_getWeekForDate_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID (class_ref, "getWeekForDate", "(Ljava/util/Calendar;)I");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (date);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getWeekForDate_Ljava_util_Calendar_, __args);
		}

		/// <summary>
		/// Callback cache for setCurrentDate(int, int). It uses an Action delegate because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_setCurrentDate_II;
#pragma warning disable 0169
		static Delegate GetSetCurrentDate_IIHandler ()
		{
			if (cb_setCurrentDate_II == null)
				cb_setCurrentDate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetCurrentDate_II);
			return cb_setCurrentDate_II;
		}

		/// <summary>
		/// Java calls land here and hand year and week to SetCurrentDate, which reaches any managed
		/// override.
		/// </summary>
		static void n_SetCurrentDate_II (IntPtr jnienv, IntPtr native__this, int year, int week)
		{
			global::Org.Chromium.UI.Picker.WeekPicker __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Picker.WeekPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentDate (year, week);
		}
#pragma warning restore 0169

		static IntPtr id_setCurrentDate_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='WeekPicker']/method[@name='setCurrentDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setCurrentDate", "(II)V", "GetSetCurrentDate_IIHandler")]
		protected unsafe override void SetCurrentDate (int year, int week)
		{
			if (id_setCurrentDate_II == IntPtr.Zero)
				id_setCurrentDate_II = JNIEnv.GetMethodID (class_ref, "setCurrentDate", "(II)V");
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (year);
			__args [1] = new JValue (week);
			// Uses the void variants of the JNI calls. A subclass's base call takes the nonvirtual
			// path, so it reaches WeekPicker's Java setCurrentDate instead of re-entering
			// n_SetCurrentDate_II.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCurrentDate_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentDate", "(II)V"), __args);
		}

	}
}
