/*
 * Exposes the Java class org.chromium.base.metrics.RecordHistogram to managed code through JNI.
 * Each public static method forwards its arguments to the Java static method of the same name and
 * signature. All calls share class_ref, which resolves the Java class once and caches it in
 * java_class_handle. Each method also caches its own JNI method ID in a static field on first use.
 * A string argument becomes a Java local reference that is deleted after the call, whether the
 * call returns or throws. Primitive and TimeUnit arguments go into a stack array ordered exactly
 * as the signature lists them.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Base.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']"
	[global::Android.Runtime.Register ("org/chromium/base/metrics/RecordHistogram", DoNotGenerateAcw=true)]
	public class RecordHistogram : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI reference to the Java class, zero until class_ref first resolves it. The
		/// 'new' modifier hides the base class field of the same name, so this class keeps a handle
		/// of its own instead of sharing the base's.
		/// </summary>
		internal new   static   IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class goes through this property. FindClass fills
		/// java_class_handle on the first read and returns the cached handle after that, so later
		/// reads skip the class lookup.
		/// </summary>
		internal static   IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/metrics/RecordHistogram", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type that the
		/// Java.Lang.Object base treats as this binding's own, as distinct from a managed subclass
		/// of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecordHistogram); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base whether this wrapper
		/// takes over the given reference and must free it, or leaves it with the caller.
		/// </summary>
		protected RecordHistogram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the Java no-argument constructor. It is looked up on the first direct
		/// construction of RecordHistogram and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/constructor[@name='RecordHistogram' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RecordHistogram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Passing IntPtr.Zero to the base leaves Handle empty for an ordinary 'new'. A
			// non-zero Handle here means the base has already attached this wrapper to a Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so exceptions from the JNI calls reach the caller
			// unchanged.
			try {
				// A managed subclass has its own Java-side class, so the instance is built from
				// the runtime type with the '()V' signature (no arguments, void) rather than from
				// class_ref. Building it from class_ref would produce a plain RecordHistogram on
				// the Java side.
				if (GetType () != typeof (RecordHistogram)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// TransferLocalRef lets SetHandle take that reference over, so nothing here
					// deletes it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only in this second step, after Handle is set. Any
					// call back into managed code during construction therefore finds this wrapper
					// already attached.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Zero means the constructor ID has not been looked up yet. '<init>' is the JNI
				// name for a constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// JNI ID of the static disableForTests()V method, where zero marks it as not yet resolved.
		/// Every id_ field below follows the same lazy pattern.
		/// </summary>
		static IntPtr id_disableForTests;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='disableForTests' and count(parameter)=0]"
		[Register ("disableForTests", "()V", "")]
		public static void DisableForTests ()
		{
			// Resolves the ID once against class_ref. Later calls skip GetStaticMethodID and go
			// straight to the call.
			if (id_disableForTests == IntPtr.Zero)
				id_disableForTests = JNIEnv.GetStaticMethodID (class_ref, "disableForTests", "()V");
			// The method takes no arguments and returns nothing, so there is no argument array and
			// no local reference to clean up.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disableForTests);
		}

		/// <summary>
		/// Field names encode the JNI signature. Here Ljava_lang_String_I stands for a String
		/// followed by an int, matching '(Ljava/lang/String;I)I'.
		/// </summary>
		static IntPtr id_getHistogramValueCountForTesting_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='getHistogramValueCountForTesting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getHistogramValueCountForTesting", "(Ljava/lang/String;I)I", "")]
		public static unsafe int GetHistogramValueCountForTesting (string name, int sample)
		{
			if (id_getHistogramValueCountForTesting_Ljava_lang_String_I == IntPtr.Zero)
				id_getHistogramValueCountForTesting_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "getHistogramValueCountForTesting", "(Ljava/lang/String;I)I");
			// NewString copies name into a new Java string and returns a local reference to it.
			// This method owns that reference, and the finally block deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The JValue slots are passed by position, so slot 0 must hold the String and slot
				// 1 the int, as the signature lists them. stackalloc puts the array on the stack,
				// so it needs no freeing and lasts only for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getHistogramValueCountForTesting_Ljava_lang_String_I, __args);
				return __ret;
			} finally {
				// This line runs whether the call returns or throws, so each call frees the one
				// local reference it made. Leaked local references would pile up in the JNI local
				// reference table, which has limited room.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached ID for the static initialize()V method, resolved on first use like the other id_
		/// fields.
		/// </summary>
		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "")]
		public static void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize);
		}

		/// <summary>
		/// Z in the signature is the JNI code for boolean, so the field name ends in _Z.
		/// </summary>
		static IntPtr id_recordBooleanHistogram_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordBooleanHistogram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("recordBooleanHistogram", "(Ljava/lang/String;Z)V", "")]
		public static unsafe void RecordBooleanHistogram (string name, bool sample)
		{
			if (id_recordBooleanHistogram_Ljava_lang_String_Z == IntPtr.Zero)
				id_recordBooleanHistogram_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "recordBooleanHistogram", "(Ljava/lang/String;Z)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				// The bool goes through JValue's bool constructor, which fills the slot as a Java
				// boolean to match the Z in the signature.
				__args [1] = new JValue (sample);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordBooleanHistogram_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The id_ field, the GetStaticMethodID name and the Register attribute must all name the
		/// same Java method. The Count1000, Count100 and Count variants share one signature, so
		/// only the name tells them apart.
		/// </summary>
		static IntPtr id_recordCount1000Histogram_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordCount1000Histogram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("recordCount1000Histogram", "(Ljava/lang/String;I)V", "")]
		public static unsafe void RecordCount1000Histogram (string name, int sample)
		{
			if (id_recordCount1000Histogram_Ljava_lang_String_I == IntPtr.Zero)
				id_recordCount1000Histogram_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "recordCount1000Histogram", "(Ljava/lang/String;I)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordCount1000Histogram_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_recordCount100Histogram_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordCount100Histogram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("recordCount100Histogram", "(Ljava/lang/String;I)V", "")]
		public static unsafe void RecordCount100Histogram (string name, int sample)
		{
			if (id_recordCount100Histogram_Ljava_lang_String_I == IntPtr.Zero)
				id_recordCount100Histogram_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "recordCount100Histogram", "(Ljava/lang/String;I)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordCount100Histogram_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Same (String, int) pattern as the two count methods above. Only the Java method name
		/// differs.
		/// </summary>
		static IntPtr id_recordCountHistogram_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordCountHistogram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("recordCountHistogram", "(Ljava/lang/String;I)V", "")]
		public static unsafe void RecordCountHistogram (string name, int sample)
		{
			if (id_recordCountHistogram_Ljava_lang_String_I == IntPtr.Zero)
				id_recordCountHistogram_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "recordCountHistogram", "(Ljava/lang/String;I)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordCountHistogram_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The signature (Ljava/lang/String;IIII)V means a String followed by four ints. That gives
		/// five JValue slots in the order name, sample, min, max, numBuckets.
		/// </summary>
		static IntPtr id_recordCustomCountHistogram_Ljava_lang_String_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordCustomCountHistogram' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("recordCustomCountHistogram", "(Ljava/lang/String;IIII)V", "")]
		public static unsafe void RecordCustomCountHistogram (string name, int sample, int min, int max, int numBuckets)
		{
			if (id_recordCustomCountHistogram_Ljava_lang_String_IIII == IntPtr.Zero)
				id_recordCustomCountHistogram_Ljava_lang_String_IIII = JNIEnv.GetStaticMethodID (class_ref, "recordCustomCountHistogram", "(Ljava/lang/String;IIII)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Five slots, one per parameter. The array carries no type information, so a wrong
				// count or order would hand mismatched values to the Java method.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				__args [2] = new JValue (min);
				__args [3] = new JValue (max);
				__args [4] = new JValue (numBuckets);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordCustomCountHistogram_Ljava_lang_String_IIII, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The signature decodes as String, three longs (J), a TimeUnit object and an int, with a
		/// void return.
		/// </summary>
		static IntPtr id_recordCustomTimesHistogram_Ljava_lang_String_JJJLjava_util_concurrent_TimeUnit_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordCustomTimesHistogram' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='java.util.concurrent.TimeUnit'] and parameter[6][@type='int']]"
		[Register ("recordCustomTimesHistogram", "(Ljava/lang/String;JJJLjava/util/concurrent/TimeUnit;I)V", "")]
		public static unsafe void RecordCustomTimesHistogram (string name, long duration, long min, long max, global::Java.Util.Concurrent.TimeUnit timeUnit, int numBuckets)
		{
			if (id_recordCustomTimesHistogram_Ljava_lang_String_JJJLjava_util_concurrent_TimeUnit_I == IntPtr.Zero)
				id_recordCustomTimesHistogram_Ljava_lang_String_JJJLjava_util_concurrent_TimeUnit_I = JNIEnv.GetStaticMethodID (class_ref, "recordCustomTimesHistogram", "(Ljava/lang/String;JJJLjava/util/concurrent/TimeUnit;I)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Six slots. The three long values use JValue's long constructor, matching the J
				// entries in the signature.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (duration);
				__args [2] = new JValue (min);
				__args [3] = new JValue (max);
				// timeUnit is already a Java object wrapper, so no new local reference is created
				// for it. Only native_name is deleted in the finally block.
				__args [4] = new JValue (timeUnit);
				__args [5] = new JValue (numBuckets);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordCustomTimesHistogram_Ljava_lang_String_JJJLjava_util_concurrent_TimeUnit_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// (Ljava/lang/String;II)V is a String and two ints, passed as name, sample and boundary in
		/// that order.
		/// </summary>
		static IntPtr id_recordEnumeratedHistogram_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordEnumeratedHistogram' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("recordEnumeratedHistogram", "(Ljava/lang/String;II)V", "")]
		public static unsafe void RecordEnumeratedHistogram (string name, int sample, int boundary)
		{
			if (id_recordEnumeratedHistogram_Ljava_lang_String_II == IntPtr.Zero)
				id_recordEnumeratedHistogram_Ljava_lang_String_II = JNIEnv.GetStaticMethodID (class_ref, "recordEnumeratedHistogram", "(Ljava/lang/String;II)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				__args [2] = new JValue (boundary);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordEnumeratedHistogram_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Same five-argument shape as RecordCustomCountHistogram. Only the Java method name
		/// differs, so the slot order must stay name, sample, min, max, numBuckets.
		/// </summary>
		static IntPtr id_recordLinearCountHistogram_Ljava_lang_String_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordLinearCountHistogram' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("recordLinearCountHistogram", "(Ljava/lang/String;IIII)V", "")]
		public static unsafe void RecordLinearCountHistogram (string name, int sample, int min, int max, int numBuckets)
		{
			if (id_recordLinearCountHistogram_Ljava_lang_String_IIII == IntPtr.Zero)
				id_recordLinearCountHistogram_Ljava_lang_String_IIII = JNIEnv.GetStaticMethodID (class_ref, "recordLinearCountHistogram", "(Ljava/lang/String;IIII)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				__args [2] = new JValue (min);
				__args [3] = new JValue (max);
				__args [4] = new JValue (numBuckets);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordLinearCountHistogram_Ljava_lang_String_IIII, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The trailing underscore in the field name stands for the ';' that closes the TimeUnit
		/// class name in '(Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)V'.
		/// </summary>
		static IntPtr id_recordLongTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordLongTimesHistogram' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("recordLongTimesHistogram", "(Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)V", "")]
		public static unsafe void RecordLongTimesHistogram (string name, long duration, global::Java.Util.Concurrent.TimeUnit timeUnit)
		{
			if (id_recordLongTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_recordLongTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "recordLongTimesHistogram", "(Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Three slots: name as a String reference, duration as a long and timeUnit as an
				// object handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (duration);
				__args [2] = new JValue (timeUnit);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordLongTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The Medium, Long and plain Times variants share this signature. The Java method name is
		/// the only difference between them.
		/// </summary>
		static IntPtr id_recordMediumTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordMediumTimesHistogram' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("recordMediumTimesHistogram", "(Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)V", "")]
		public static unsafe void RecordMediumTimesHistogram (string name, long duration, global::Java.Util.Concurrent.TimeUnit timeUnit)
		{
			if (id_recordMediumTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_recordMediumTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "recordMediumTimesHistogram", "(Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (duration);
				__args [2] = new JValue (timeUnit);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordMediumTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Another (String, int) wrapper. The V return means nothing comes back from the Java call.
		/// </summary>
		static IntPtr id_recordPercentageHistogram_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordPercentageHistogram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("recordPercentageHistogram", "(Ljava/lang/String;I)V", "")]
		public static unsafe void RecordPercentageHistogram (string name, int sample)
		{
			if (id_recordPercentageHistogram_Ljava_lang_String_I == IntPtr.Zero)
				id_recordPercentageHistogram_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "recordPercentageHistogram", "(Ljava/lang/String;I)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordPercentageHistogram_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Same two-slot pattern. sample goes through unchanged as a Java int.
		/// </summary>
		static IntPtr id_recordSparseSlowlyHistogram_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordSparseSlowlyHistogram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("recordSparseSlowlyHistogram", "(Ljava/lang/String;I)V", "")]
		public static unsafe void RecordSparseSlowlyHistogram (string name, int sample)
		{
			if (id_recordSparseSlowlyHistogram_Ljava_lang_String_I == IntPtr.Zero)
				id_recordSparseSlowlyHistogram_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "recordSparseSlowlyHistogram", "(Ljava/lang/String;I)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (sample);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordSparseSlowlyHistogram_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Last of the three times variants, with the same three-slot layout as
		/// RecordLongTimesHistogram.
		/// </summary>
		static IntPtr id_recordTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base.metrics']/class[@name='RecordHistogram']/method[@name='recordTimesHistogram' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("recordTimesHistogram", "(Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)V", "")]
		public static unsafe void RecordTimesHistogram (string name, long duration, global::Java.Util.Concurrent.TimeUnit timeUnit)
		{
			if (id_recordTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_recordTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "recordTimesHistogram", "(Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (duration);
				__args [2] = new JValue (timeUnit);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_recordTimesHistogram_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args);
			} finally {
				// As in every method here that takes a String, the deleted reference is the one
				// NewString made, never one owned by the caller.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
