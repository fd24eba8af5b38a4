/*
 * Publishes the Java class's result codes, option keys and token-type strings as C# constants, and
 * wraps the Java type so an instance can be created or adopted by handle. The cached class
 * reference supplies the Threshold members and the parameterless constructor, which builds the
 * Java object directly or through a managed subclass's type. None of the constants depends on a
 * Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Net {
	[Android.Runtime.Register ("org/chromium/net/HttpNegotiateConstants", DoNotGenerateAcw=true)]
	public class HttpNegotiateConstants : Java.Lang.Object {
		// The following are fields from: org.chromium.net.HttpNegotiateConstants
		[Android.Runtime.Register ("ERR_ABORTED")]
		public const int ErrAborted = 2;

		/// <summary>
		/// Ok is 0 and the nine Err constants use the distinct values 1 through 9, so any result
		/// other than Ok is one of these errors when the value comes from this set.
		/// </summary>
		[Android.Runtime.Register ("ERR_INVALID_AUTH_CREDENTIALS")]
		public const int ErrInvalidAuthCredentials = 5;

		[Android.Runtime.Register ("ERR_INVALID_RESPONSE")]
		public const int ErrInvalidResponse = 4;

		[Android.Runtime.Register ("ERR_MALFORMED_IDENTITY")]
		public const int ErrMalformedIdentity = 9;

		[Android.Runtime.Register ("ERR_MISSING_AUTH_CREDENTIALS")]
		public const int ErrMissingAuthCredentials = 7;

		[Android.Runtime.Register ("ERR_UNDOCUMENTED_SECURITY_LIBRARY_STATUS")]
		public const int ErrUndocumentedSecurityLibraryStatus = 8;

		[Android.Runtime.Register ("ERR_UNEXPECTED")]
		public const int ErrUnexpected = 1;

		[Android.Runtime.Register ("ERR_UNEXPECTED_SECURITY_LIBRARY_STATUS")]
		public const int ErrUnexpectedSecurityLibraryStatus = 3;

		[Android.Runtime.Register ("ERR_UNSUPPORTED_AUTH_SCHEME")]
		public const int ErrUnsupportedAuthScheme = 6;

		/// <summary>
		/// These four Key strings are distinct, so each can name a separate entry in one
		/// string-keyed collection.
		/// </summary>
		[Android.Runtime.Register ("KEY_CAN_DELEGATE")]
		public const string KeyCanDelegate = (string) "canDelegate";

		[Android.Runtime.Register ("KEY_INCOMING_AUTH_TOKEN")]
		public const string KeyIncomingAuthToken = (string) "incomingAuthToken";

		[Android.Runtime.Register ("KEY_SPNEGO_CONTEXT")]
		public const string KeySpnegoContext = (string) "spnegoContext";

		[Android.Runtime.Register ("KEY_SPNEGO_RESULT")]
		public const string KeySpnegoResult = (string) "spnegoResult";

		[Android.Runtime.Register ("OK")]
		public const int Ok = 0;

		[Android.Runtime.Register ("SPNEGO_FEATURE")]
		public const string SpnegoFeature = (string) "SPNEGO";

		/// <summary>
		/// The value ends in a colon, so text appended to it follows directly after the colon, for
		/// example SpnegoTokenTypeBase + "x" gives "SPNEGO:HOSTBASED:x".
		/// </summary>
		[Android.Runtime.Register ("SPNEGO_TOKEN_TYPE_BASE")]
		public const string SpnegoTokenTypeBase = (string) "SPNEGO:HOSTBASED:";
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/net/HttpNegotiateConstants", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpNegotiateConstants); }
		}

		protected HttpNegotiateConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The constructor method ID starts at zero and is cached by the first direct construction.
		/// </summary>
		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public HttpNegotiateConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java peer exists and the constructor returns without
			// creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its Java peer from its own type, and only the exact type
				// uses the cached <init> method ID.
				if (GetType () != typeof (HttpNegotiateConstants)) {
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
	}
}
