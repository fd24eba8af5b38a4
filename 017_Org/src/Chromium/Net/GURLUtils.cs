/*
 * Wraps two static Java URL helpers so managed code can pass a URL string and get a string result
 * back. Each helper follows the same steps: it looks up and caches its static method ID, copies
 * the managed URL into a Java string, makes the static call on the cached class reference,
 * converts the returned Java string to a managed one, and releases the argument reference. No
 * instance state is involved, and the constructors only build or adopt a Java peer.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Chromium.Net {
	[Android.Runtime.Register ("org/chromium/net/GURLUtils", DoNotGenerateAcw=true)]
	public sealed class GURLUtils : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/net/GURLUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GURLUtils); }
		}

		/// <summary>
		/// This handle constructor is internal and the class is sealed, so only this assembly can
		/// wrap an existing Java object, and no managed subclass can exist.
		/// </summary>
		internal GURLUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public GURLUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Because the class is sealed, GetType() should equal typeof(GURLUtils) here, so
				// construction goes through the cached <init> method ID below.
				if (GetType () != typeof (GURLUtils)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getOrigin_Ljava_lang_String_;
		[Android.Runtime.Register ("getOrigin", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetOrigin (string url)
		{
			// The method ID stays zero until the first call; after that lookup it is reused for
			// every later call.
			if (id_getOrigin_Ljava_lang_String_ == IntPtr.Zero)
				id_getOrigin_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getOrigin", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java copy of url is a local reference owned by this method, and the finally
			// block deletes it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// TransferLocalRef lets GetString take ownership of the returned Java string and
				// release it once it has been converted to a managed string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getOrigin_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even if the Java call throws, so the argument reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static IntPtr id_getScheme_Ljava_lang_String_;
		[Android.Runtime.Register ("getScheme", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetScheme (string url)
		{
			// Same steps as GetOrigin, with its own cached method ID for the Java getScheme
			// method.
			if (id_getScheme_Ljava_lang_String_ == IntPtr.Zero)
				id_getScheme_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getScheme", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScheme_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
