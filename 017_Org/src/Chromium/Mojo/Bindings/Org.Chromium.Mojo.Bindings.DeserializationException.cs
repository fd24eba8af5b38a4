/*
 * Wraps a Java runtime exception type so managed code can construct it and catch it as a
 * Java.Lang.RuntimeException. Its two public constructors create the Java object from either a
 * cause exception or a message string, caching each JNI constructor ID in its own static field;
 * the protected constructor wraps a Java exception that already exists.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DeserializationException']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/DeserializationException", DoNotGenerateAcw=true)]
	public class DeserializationException : global::Java.Lang.RuntimeException {


		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/DeserializationException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeserializationException); }
		}

		/// <summary>
		/// Used when an existing Java exception reference is turned into a managed object, with
		/// transfer deciding ownership of that reference.
		/// </summary>
		protected DeserializationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_Exception_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DeserializationException']/constructor[@name='DeserializationException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/Exception;)V", "")]
		public unsafe DeserializationException (global::Java.Lang.Exception cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cause);
			// A managed subclass is created through its own registered Java type with the same
			// constructor signature, leaving id_ctor_Ljava_lang_Exception_ unused on this path.
			if (GetType () != typeof (DeserializationException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Exception;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Exception;)V", __args);
				return;
			}

			// The constructor ID is resolved once against class_ref and reused by later
			// constructions.
			if (id_ctor_Ljava_lang_Exception_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Exception;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Exception_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Exception_, __args);
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DeserializationException']/constructor[@name='DeserializationException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DeserializationException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message is copied into a new Java string local reference, which the constructor
			// call reads through __args.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				if (GetType () != typeof (DeserializationException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The finally block runs on every exit, including the early return for subclasses
				// and any exception from the creation calls, so the local string reference is
				// released each time; deleting it does not affect the Java exception already built
				// from it.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
