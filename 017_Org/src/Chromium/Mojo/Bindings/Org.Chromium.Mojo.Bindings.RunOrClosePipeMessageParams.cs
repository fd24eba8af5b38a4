/*
 * Wraps a Java RunOrClosePipeMessageParams object for managed code. The RequireVersion, Reserved0
 * and Reserved1 properties access the Java instance's fields through JNI on every call, and the
 * public constructor creates a fresh Java instance. Decode and Deserialize forward to Java static
 * factories and wrap their results, and Encode forwards to the Java instance method. The field
 * IDs, method IDs and class handle are resolved lazily and stored in static fields, so only the
 * first use of each pays for the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {
	[Register ("org/chromium/mojo/bindings/RunOrClosePipeMessageParams", DoNotGenerateAcw = true)]
	public sealed class RunOrClosePipeMessageParams : Struct {
		/// <summary>
		/// The first getter or setter call of a property resolves its ID; later calls of either
		/// accessor skip the lookup.
		/// </summary>
		static IntPtr requireVersion_jfieldId;
		static IntPtr reserved0_jfieldId;
		static IntPtr reserved1_jfieldId;

		[Register ("requireVersion")]
		public RequireVersion RequireVersion {
			get {
				if (requireVersion_jfieldId == IntPtr.Zero) {
					requireVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "requireVersion", "Lorg/chromium/mojo/bindings/RequireVersion;");
				}
				// The local reference from GetObjectField goes to the returned wrapper through
				// TransferLocalRef and is not deleted here.
				return Java.Lang.Object.GetObject<Org.Chromium.Mojo.Bindings.RequireVersion> (JNIEnv.GetObjectField (Handle, requireVersion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (requireVersion_jfieldId == IntPtr.Zero) {
					requireVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "requireVersion", "Lorg/chromium/mojo/bindings/RequireVersion;");
				}
				// This local reference exists only for SetField. Deleting it in finally releases
				// it whether or not the store succeeds.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, requireVersion_jfieldId, local_value);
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
				// Reserved0 and Reserved1 are plain JNI int fields ("I"), read and written
				// straight on the Java object.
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
		/// Stores the class handle that FindClass resolves. All ID lookups in this class go through
		/// class_ref, so they share one class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/RunOrClosePipeMessageParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object is told which Java class and managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RunOrClosePipeMessageParams); }
		}

		/// <summary>
		/// Attaches the wrapper to an existing Java reference. The transfer value sets who owns
		/// that reference afterwards.
		/// </summary>
		internal RunOrClosePipeMessageParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RunOrClosePipeMessageParams ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java object ends construction here, which avoids creating a
			// second instance.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (RunOrClosePipeMessageParams)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The no-argument constructor ID is looked up once. Creation is split into allocation
			// with StartCreateInstance, handle adoption with SetHandle, and the Java constructor
			// call with FinishCreateInstance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RunOrClosePipeMessageParams;", "")]
		public static unsafe RunOrClosePipeMessageParams Decode (Decoder decoder0)
		{
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RunOrClosePipeMessageParams;");
			// One stack-allocated JValue carries the decoder. It disappears when the method
			// returns, and it must line up with the single parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decoder0);
			// The static Java decode returns a local reference, and TransferLocalRef gives it to
			// the wrapper that Decode returns.
			return Java.Lang.Object.GetObject<RunOrClosePipeMessageParams> (JNIEnv.CallStaticObjectMethod (class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RunOrClosePipeMessageParams;", "")]
		public static unsafe RunOrClosePipeMessageParams Deserialize (Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RunOrClosePipeMessageParams;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			// Works like Decode, but the Java static deserialize takes a Message.
			return Java.Lang.Object.GetObject<RunOrClosePipeMessageParams> (JNIEnv.CallStaticObjectMethod (class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "")]
		protected sealed override unsafe void Encode (Encoder encoder)
		{
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (encoder);
			// The Java encode on this object's handle does the writing into the encoder.
			JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
		}
	}
}
