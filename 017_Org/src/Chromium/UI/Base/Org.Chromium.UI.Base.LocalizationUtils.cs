/*
 * Exposes the Java class's static layout-direction helpers and its direction constants to managed
 * code. Each call fetches the static method ID on first use, caches it in a static field and
 * invokes it on the class reference, so after that first call it costs one JNI call. The direction
 * int and the RTL flag come straight from Java with no mapping or range check here.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Base {

	/// <java-name>
	/// org/chromium/ui/base/LocalizationUtils
	/// </java-name>
	[global::Android.Runtime.Register ("org/chromium/ui/base/LocalizationUtils", DoNotGenerateAcw=true)]
	public class LocalizationUtils : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/base/LocalizationUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Plain ints mirroring the Java fields named in Register: UnknownDirection 0, RightToLeft
		/// 1, LeftToRight 2.
		/// </summary>
		[Register ("LEFT_TO_RIGHT")]
		public const int LeftToRight = 2;

		[Register ("RIGHT_TO_LEFT")]
		public const int RightToLeft = 1;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalizationUtils); }
		}

		protected LocalizationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("UNKNOWN_DIRECTION")]
		public const int UnknownDirection = 0;

		static IntPtr id_isLayoutRtl;
		/// <summary>
		/// A property over a static Java method, so each read makes a fresh JNI call rather than
		/// returning a stored value.
		/// </summary>
		public static bool IsLayoutRtl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.base']/class[@name='LocalizationUtils']/method[@name='isLayoutRtl' and count(parameter)=0]"
			[Register ("isLayoutRtl", "()Z", "GetIsLayoutRtlHandler")]
			get {
				if (id_isLayoutRtl == IntPtr.Zero)
					id_isLayoutRtl = JNIEnv.GetStaticMethodID (class_ref, "isLayoutRtl", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLayoutRtl);
			}
		}

		static IntPtr id_getFirstStrongCharacterDirection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.base']/class[@name='LocalizationUtils']/method[@name='getFirstStrongCharacterDirection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFirstStrongCharacterDirection", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetFirstStrongCharacterDirection (string @string)
		{
			if (id_getFirstStrongCharacterDirection_Ljava_lang_String_ == IntPtr.Zero)
				id_getFirstStrongCharacterDirection_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getFirstStrongCharacterDirection", "(Ljava/lang/String;)I");
			// The Java string is released in finally, so it is freed even when the Java call
			// throws.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_string);
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getFirstStrongCharacterDirection_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		static IntPtr id_setRtlForTesting_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.base']/class[@name='LocalizationUtils']/method[@name='setRtlForTesting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRtlForTesting", "(Z)V", "")]
		public static unsafe void SetRtlForTesting (bool shouldBeRtl)
		{
			// The method ID is fetched once, then the bool goes in a single JValue per the (Z)V
			// signature; nothing is returned or stored here.
			if (id_setRtlForTesting_Z == IntPtr.Zero)
				id_setRtlForTesting_Z = JNIEnv.GetStaticMethodID (class_ref, "setRtlForTesting", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (shouldBeRtl);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setRtlForTesting_Z, __args);
		}

	}
}
