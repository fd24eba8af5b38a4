/*
 * Gives managed code access to a Java RunResponseMessageParams object. The properties
 * QueryVersionResult, Reserved0 and Reserved1 read and write the Java instance's fields through
 * JNI each time they are used. The public constructor allocates a new Java instance and runs its
 * Java constructor. Decode and Deserialize call Java static factories and wrap the resulting
 * object, and Encode forwards to the Java encode method of this instance. Class, field and method
 * IDs are resolved on first use and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {
	[Register ("org/chromium/mojo/bindings/RunResponseMessageParams", DoNotGenerateAcw = true)]
	public sealed class RunResponseMessageParams : Struct {
		/// <summary>
		/// Each slot stays zero until the first access of its property, which then stores the
		/// looked-up field ID for later calls.
		/// </summary>
		static IntPtr queryVersionResult_jfieldId;
		static IntPtr reserved0_jfieldId;
		static IntPtr reserved1_jfieldId;

		[Register ("queryVersionResult")]
		public QueryVersionResult QueryVersionResult {
			get {
				if (queryVersionResult_jfieldId == IntPtr.Zero) {
					queryVersionResult_jfieldId = JNIEnv.GetFieldID (class_ref, "queryVersionResult", "Lorg/chromium/mojo/bindings/QueryVersionResult;");
				}
				// GetObject wraps the local reference that GetObjectField returned.
				// TransferLocalRef makes the wrapper its owner, so no delete follows here.
				return Java.Lang.Object.GetObject<Org.Chromium.Mojo.Bindings.QueryVersionResult> (JNIEnv.GetObjectField (Handle, queryVersionResult_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (queryVersionResult_jfieldId == IntPtr.Zero) {
					queryVersionResult_jfieldId = JNIEnv.GetFieldID (class_ref, "queryVersionResult", "Lorg/chromium/mojo/bindings/QueryVersionResult;");
				}
				// The value is converted to a local reference just for the store. The finally
				// block frees it even when SetField throws.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, queryVersionResult_jfieldId, local_value);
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
				// The int is read from the Java field on every call; the managed side keeps no
				// copy.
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
		/// FindClass fills this slot on first use. The class_ref property hands it over by ref so
		/// every lookup in the class shares the result.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/RunResponseMessageParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base gets the Java class and managed type bound by this wrapper
		/// from these overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RunResponseMessageParams); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. Whether the wrapper owns it afterwards
		/// depends on transfer.
		/// </summary>
		internal RunResponseMessageParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RunResponseMessageParams ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops if a Java object is already attached, so a second one is never
			// made for this peer.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (RunResponseMessageParams)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is cached after the first lookup. StartCreateInstance allocates,
			// SetHandle adopts the local reference, and FinishCreateInstance invokes the Java
			// constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RunResponseMessageParams;", "")]
		public static unsafe RunResponseMessageParams Decode (Decoder decoder0)
		{
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RunResponseMessageParams;");
			// The decoder travels in one stack-allocated JValue that matches the single parameter
			// of the static decode signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decoder0);
			// The returned local reference moves into the new wrapper via TransferLocalRef.
			return Java.Lang.Object.GetObject<RunResponseMessageParams> (JNIEnv.CallStaticObjectMethod (class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RunResponseMessageParams;", "")]
		public static unsafe RunResponseMessageParams Deserialize (Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RunResponseMessageParams;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			// Same flow as Decode, with the message as the only argument to the Java static
			// deserialize.
			return Java.Lang.Object.GetObject<RunResponseMessageParams> (JNIEnv.CallStaticObjectMethod (class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "")]
		protected sealed override unsafe void Encode (Encoder encoder)
		{
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (encoder);
			// The Java object fills the encoder itself, through its own encode method.
			JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
		}
	}
}
