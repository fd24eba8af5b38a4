/*
 * Wraps the Java exception class SerializationException, a RuntimeException, and offers two ways
 * to create one: from a cause exception or from a message string. Either constructor creates the
 * Java exception object and attaches it to the managed instance. For a managed subclass, the
 * object is created from the subclass's own type and the signature, not from a cached constructor
 * ID.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {
	[Register ("org/chromium/mojo/bindings/SerializationException", DoNotGenerateAcw = true)]
	public class SerializationException : Java.Lang.RuntimeException {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use, and later lookups through class_ref
		/// reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/SerializationException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SerializationException); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this instance takes over that
		/// reference.
		/// </summary>
		protected SerializationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Exception_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='SerializationException']/constructor[@name='SerializationException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/Exception;)V", "")]
		public unsafe SerializationException (Java.Lang.Exception cause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cause);
			// A managed subclass is created by type and signature, so the Java side matches the
			// subclass rather than SerializationException itself.
			if (GetType () != typeof (SerializationException)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Exception;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Exception;)V", __args);
				return;
			}

			// For the exact type, the constructor ID is looked up once and reused when later
			// exceptions are created.
			if (id_ctor_Ljava_lang_Exception_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Exception;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Exception_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Exception_, __args);
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='SerializationException']/constructor[@name='SerializationException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SerializationException (string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a new Java string local reference. The finally block deletes it
			// after construction, including on the subclass path's early return, because the Java
			// constructor has already received the string by then.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				if (GetType () != typeof (SerializationException)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
