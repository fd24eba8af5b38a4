/*
 * Gives managed code access to static Java certificate helpers: adding and clearing test root
 * certificates, building an X509Certificate from DER bytes, turning off native code for tests, and
 * verifying a server certificate chain against a host. Each method resolves its static method ID
 * once, turns managed arrays and strings into JNI local references, and calls the Java method. A
 * finally block then copies array contents back and frees the references. Returned Java objects
 * are wrapped with ownership of their local reference.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.net']/class[@name='X509Util']"
	[global::Android.Runtime.Register ("org/chromium/net/X509Util", DoNotGenerateAcw=true)]
	public class X509Util : global::Java.Lang.Object {
		/// <summary>
		/// Filled on the first class_ref access and reused afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/net/X509Util", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (X509Util); }
		}

		/// <summary>
		/// Wraps an existing Java handle; it is protected so that subclasses can do the same.
		/// </summary>
		protected X509Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.net']/class[@name='X509Util']/constructor[@name='X509Util' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public X509Util () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the Java type registered
				// for that subclass, so its Java side matches the managed type.
				if (GetType () != typeof (X509Util)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Otherwise the no-argument X509Util constructor is called directly, with its ID
				// cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_addTestRootCertificate_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.net']/class[@name='X509Util']/method[@name='addTestRootCertificate' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("addTestRootCertificate", "([B)V", "")]
		public static unsafe void AddTestRootCertificate (byte[] rootCertBytes)
		{
			if (id_addTestRootCertificate_arrayB == IntPtr.Zero)
				id_addTestRootCertificate_arrayB = JNIEnv.GetStaticMethodID (class_ref, "addTestRootCertificate", "([B)V");
			// Creates a new Java byte array that holds a copy of the managed bytes.
			IntPtr native_rootCertBytes = JNIEnv.NewArray (rootCertBytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_rootCertBytes);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addTestRootCertificate_arrayB, __args);
			} finally {
				// Copying back lets any change Java made reach the caller's array; both the copy
				// and the delete are skipped when the managed array is null.
				if (rootCertBytes != null) {
					JNIEnv.CopyArray (native_rootCertBytes, rootCertBytes);
					JNIEnv.DeleteLocalRef (native_rootCertBytes);
				}
			}
		}

		static IntPtr id_clearTestRootCertificates;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.net']/class[@name='X509Util']/method[@name='clearTestRootCertificates' and count(parameter)=0]"
		[Register ("clearTestRootCertificates", "()V", "")]
		public static void ClearTestRootCertificates ()
		{
			if (id_clearTestRootCertificates == IntPtr.Zero)
				id_clearTestRootCertificates = JNIEnv.GetStaticMethodID (class_ref, "clearTestRootCertificates", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearTestRootCertificates);
		}

		static IntPtr id_createCertificateFromBytes_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.net']/class[@name='X509Util']/method[@name='createCertificateFromBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("createCertificateFromBytes", "([B)Ljava/security/cert/X509Certificate;", "")]
		public static unsafe global::Java.Security.Cert.X509Certificate CreateCertificateFromBytes (byte[] derBytes)
		{
			if (id_createCertificateFromBytes_arrayB == IntPtr.Zero)
				id_createCertificateFromBytes_arrayB = JNIEnv.GetStaticMethodID (class_ref, "createCertificateFromBytes", "([B)Ljava/security/cert/X509Certificate;");
			IntPtr native_derBytes = JNIEnv.NewArray (derBytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_derBytes);
				// The certificate's local reference goes to the wrapper; the finally block still
				// runs after the return value is built.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createCertificateFromBytes_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (derBytes != null) {
					JNIEnv.CopyArray (native_derBytes, derBytes);
					JNIEnv.DeleteLocalRef (native_derBytes);
				}
			}
		}

		static IntPtr id_setDisableNativeCodeForTest_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.net']/class[@name='X509Util']/method[@name='setDisableNativeCodeForTest' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDisableNativeCodeForTest", "(Z)V", "")]
		public static unsafe void SetDisableNativeCodeForTest (bool disabled)
		{
			if (id_setDisableNativeCodeForTest_Z == IntPtr.Zero)
				id_setDisableNativeCodeForTest_Z = JNIEnv.GetStaticMethodID (class_ref, "setDisableNativeCodeForTest", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The managed bool becomes the single JNI boolean argument.
			__args [0] = new JValue (disabled);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDisableNativeCodeForTest_Z, __args);
		}

		static IntPtr id_verifyServerCertificates_arrayarrayBLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.net']/class[@name='X509Util']/method[@name='verifyServerCertificates' and count(parameter)=3 and parameter[1][@type='byte[][]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("verifyServerCertificates", "([[BLjava/lang/String;Ljava/lang/String;)Lorg/chromium/net/AndroidCertVerifyResult;", "")]
		public static unsafe global::Org.Chromium.Net.AndroidCertVerifyResult VerifyServerCertificates (byte[][] certChain, string authType, string host)
		{
			if (id_verifyServerCertificates_arrayarrayBLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_verifyServerCertificates_arrayarrayBLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "verifyServerCertificates", "([[BLjava/lang/String;Ljava/lang/String;)Lorg/chromium/net/AndroidCertVerifyResult;");
			// The jagged managed array becomes a Java byte[][], with one inner Java array for each
			// inner managed array.
			IntPtr native_certChain = JNIEnv.NewArray (certChain);
			IntPtr native_authType = JNIEnv.NewString (authType);
			// Both strings become Java string local references, and the finally block frees them
			// whether or not the call throws.
			IntPtr native_host = JNIEnv.NewString (host);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_certChain);
				__args [1] = new JValue (native_authType);
				__args [2] = new JValue (native_host);
				// Three-slot buffer in the order of the signature: chain, auth type, host.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Net.AndroidCertVerifyResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_verifyServerCertificates_arrayarrayBLjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (certChain != null) {
					// The Java arrays' contents are copied back into the managed chain before the
					// reference is freed.
					JNIEnv.CopyArray (native_certChain, certChain);
					JNIEnv.DeleteLocalRef (native_certChain);
				}
				JNIEnv.DeleteLocalRef (native_authType);
				JNIEnv.DeleteLocalRef (native_host);
			}
		}

	}
}
