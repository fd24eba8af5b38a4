/*
 * Gives the abstract TwoFieldDatePicker binding a concrete form that forwards each abstract member
 * to the matching method of the wrapped Java object through JNI. Every member follows one pattern:
 * on first use it looks up a Java method ID by name and JNI signature on class_ref, caches it in a
 * static field shared by all instances, then calls it on Handle. Arguments are packed into a
 * stack-allocated JValue array sized to the Java parameter count. Results come back as Java ints
 * or a Calendar object, or nothing for the setter.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Picker {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']"
	[Register ("org/chromium/ui/picker/TwoFieldDatePicker", DoNotGenerateAcw=true)]
	internal class TwoFieldDatePickerInvoker : Org.Chromium.UI.Picker.TwoFieldDatePicker {

		/// <summary>
		/// Wraps an existing Java instance rather than creating one; transfer tells the base class
		/// how to treat the reference passed in handle.
		/// </summary>
		public TwoFieldDatePickerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			// Returns this invoker's own type, not the abstract base type.
			get { return typeof (TwoFieldDatePickerInvoker); }
		}

		/// <summary>
		/// Cached JNI method ID, where IntPtr.Zero means it has not been looked up yet; each static
		/// field below follows the same rule.
		/// </summary>
		static IntPtr id_getMaxYear;
		protected override int MaxYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMaxYear' and count(parameter)=0]"
			[Register ("getMaxYear", "()I", "GetGetMaxYearHandler")]
			get {
				// The lookup runs only while the cache is zero, so later calls skip the
				// name-and-signature search; "()I" means no parameters and an int result.
				if (id_getMaxYear == IntPtr.Zero)
					id_getMaxYear = JNIEnv.GetMethodID (class_ref, "getMaxYear", "()I");
				// Dispatches on the Java object behind Handle and returns its int unchanged.
				return JNIEnv.CallIntMethod (Handle, id_getMaxYear);
			}
		}

		static IntPtr id_getMinYear;
		protected override int MinYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMinYear' and count(parameter)=0]"
			[Register ("getMinYear", "()I", "GetGetMinYearHandler")]
			get {
				if (id_getMinYear == IntPtr.Zero)
					id_getMinYear = JNIEnv.GetMethodID (class_ref, "getMinYear", "()I");
				// Like MaxYear: one cached lookup, then an int call with no arguments.
				return JNIEnv.CallIntMethod (Handle, id_getMinYear);
			}
		}

		static IntPtr id_getPositionInYear;
		public override int PositionInYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getPositionInYear' and count(parameter)=0]"
			[Register ("getPositionInYear", "()I", "GetGetPositionInYearHandler")]
			get {
				if (id_getPositionInYear == IntPtr.Zero)
					id_getPositionInYear = JNIEnv.GetMethodID (class_ref, "getPositionInYear", "()I");
				// This getter is public, unlike the year bounds, but reads its value the same way.
				return JNIEnv.CallIntMethod (Handle, id_getPositionInYear);
			}
		}

		static IntPtr id_getDateForValue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getDateForValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getDateForValue", "(D)Ljava/util/Calendar;", "GetGetDateForValue_DHandler")]
		protected override unsafe global::Java.Util.Calendar GetDateForValue (double p0)
		{
			if (id_getDateForValue_D == IntPtr.Zero)
				id_getDateForValue_D = JNIEnv.GetMethodID (class_ref, "getDateForValue", "(D)Ljava/util/Calendar;");
			// One slot for the single double; stackalloc needs an unsafe context and the memory is
			// released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod yields a JNI local reference, and TransferLocalRef hands that
			// reference to the returned Calendar wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallObjectMethod (Handle, id_getDateForValue_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getMaxPositionInYear_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMaxPositionInYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMaxPositionInYear", "(I)I", "GetGetMaxPositionInYear_IHandler")]
		protected override unsafe int GetMaxPositionInYear (int p0)
		{
			if (id_getMaxPositionInYear_I == IntPtr.Zero)
				id_getMaxPositionInYear_I = JNIEnv.GetMethodID (class_ref, "getMaxPositionInYear", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// p0 is passed as a Java int with no range check on the managed side.
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getMaxPositionInYear_I, __args);
		}

		static IntPtr id_getMinPositionInYear_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='getMinPositionInYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMinPositionInYear", "(I)I", "GetGetMinPositionInYear_IHandler")]
		protected override unsafe int GetMinPositionInYear (int p0)
		{
			if (id_getMinPositionInYear_I == IntPtr.Zero)
				id_getMinPositionInYear_I = JNIEnv.GetMethodID (class_ref, "getMinPositionInYear", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same single-int shape as GetMaxPositionInYear, differing only in the Java method
			// name and cached ID.
			return JNIEnv.CallIntMethod (Handle, id_getMinPositionInYear_I, __args);
		}

		static IntPtr id_setCurrentDate_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.picker']/class[@name='TwoFieldDatePicker']/method[@name='setCurrentDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setCurrentDate", "(II)V", "GetSetCurrentDate_IIHandler")]
		protected override unsafe void SetCurrentDate (int p0, int p1)
		{
			if (id_setCurrentDate_II == IntPtr.Zero)
				id_setCurrentDate_II = JNIEnv.GetMethodID (class_ref, "setCurrentDate", "(II)V");
			// Two slots, p0 then p1, in the order the "(II)V" signature lists them; swapping them
			// would swap the Java arguments.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A void call, so any change it makes is kept on the Java side rather than in this
			// wrapper.
			JNIEnv.CallVoidMethod (Handle, id_setCurrentDate_II, __args);
		}

	}
}
