/*
 * Wraps a Java RunMessageParams object so managed code can use it. The public no-argument
 * constructor creates a new Java instance. The QueryVersion, Reserved0 and Reserved1 properties
 * read and write that instance's fields directly through JNI. Decode and Deserialize call the Java
 * static factories and wrap the object they return, and Encode hands encoding to the Java instance
 * method. Each field ID and method ID is looked up once, on first use, and kept in a static slot.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {
	[Register ("org/chromium/mojo/bindings/RunMessageParams", DoNotGenerateAcw = true)]
	public sealed class RunMessageParams : Struct {
		/// <summary>
		/// Every ID slot starts at zero and is filled the first time an accessor needs it. A
		/// property's getter and setter share one slot, so whichever runs first does the lookup for
		/// both.
		/// </summary>
		static IntPtr queryVersion_jfieldId;
		static IntPtr reserved0_jfieldId;
		static IntPtr reserved1_jfieldId;

		[Register ("queryVersion")]
		public QueryVersion QueryVersion {
			get {
				if (queryVersion_jfieldId == IntPtr.Zero) {
					queryVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "queryVersion", "Lorg/chromium/mojo/bindings/QueryVersion;");
				}
				// GetObjectField returns a new local reference. TransferLocalRef gives that
				// reference to the wrapper that GetObject returns, so this getter does not delete
				// it.
				return Java.Lang.Object.GetObject<Org.Chromium.Mojo.Bindings.QueryVersion> (JNIEnv.GetObjectField (Handle, queryVersion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (queryVersion_jfieldId == IntPtr.Zero) {
					queryVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "queryVersion", "Lorg/chromium/mojo/bindings/QueryVersion;");
				}
				// The value becomes a local JNI reference only for the SetField call. The finally
				// block deletes it even if SetField throws, so repeated sets do not pile up local
				// references.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, queryVersion_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("reserved0")]
		public int Reserved0 {
			get {
				if (reserved0_jfieldId == IntPtr.Zero) {
					reserved0_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved0", "I");
				}
				// Each read goes to the Java object, so a value written from Java is seen at once;
				// nothing is cached on the managed side.
				return JNIEnv.GetIntField (Handle, reserved0_jfieldId);
			}
			set {
				if (reserved0_jfieldId == IntPtr.Zero) {
					reserved0_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved0", "I");
				}
				JNIEnv.SetField (Handle, reserved0_jfieldId, value);
			}
		}

		[Register ("reserved1")]
		public int Reserved1 {
			get {
				if (reserved1_jfieldId == IntPtr.Zero) {
					reserved1_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved1", "I");
				}
				return JNIEnv.GetIntField (Handle, reserved1_jfieldId);
			}
			set {
				if (reserved1_jfieldId == IntPtr.Zero) {
					reserved1_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved1", "I");
				}
				JNIEnv.SetField (Handle, reserved1_jfieldId, value);
			}
		}

		/// <summary>
		/// FindClass fills this slot on first use. Passing it by ref lets every ID lookup in the
		/// class reuse the same class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/RunMessageParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides give the Java.Lang.Object base the Java class and the managed type
		/// that this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RunMessageParams); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal RunMessageParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RunMessageParams ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns, so no second instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (RunMessageParams)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is cached on the first construction. StartCreateInstance
			// allocates the object, SetHandle takes over its local reference, and
			// FinishCreateInstance then runs the Java constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RunMessageParams;", "")]
		public static unsafe RunMessageParams Decode (Decoder decoder0)
		{
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RunMessageParams;");
			// The single argument is held in a stack-allocated JValue that is freed when the
			// method returns. Its slot must match the one parameter in the JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decoder0);
			// The Java static decode builds the object from decoder0, and the returned local
			// reference moves into the new wrapper.
			return Java.Lang.Object.GetObject<RunMessageParams> (JNIEnv.CallStaticObjectMethod (class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RunMessageParams;", "")]
		public static unsafe RunMessageParams Deserialize (Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RunMessageParams;");
			JValue* __args = stackalloc JValue [1];
			// The message is passed as the only argument, in the same way as in Decode.
			__args [0] = new JValue (message);
			return Java.Lang.Object.GetObject<RunMessageParams> (JNIEnv.CallStaticObjectMethod (class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "")]
		protected sealed override unsafe void Encode (Encoder encoder)
		{
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (encoder);
			// Calls encode on this instance's Java object, so the Java side writes the fields into
			// the encoder.
			JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
		}
	}
}
