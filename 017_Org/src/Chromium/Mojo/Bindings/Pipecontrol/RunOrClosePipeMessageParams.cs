/*
 * Wraps a Java Struct with one field, input, that holds a RunOrClosePipeInput, and exposes it as
 * the Input property. Field and method IDs are cached in statics on first use. Reading Input
 * returns a new wrapper around the Java field value, and writing it turns the managed value into a
 * local JNI reference, stores it and frees that reference. Decode and Deserialize are static
 * factories, and Encode writes this instance through an Encoder.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
namespace Org.Chromium.Mojo.Bindings.Pipecontrol {
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/pipecontrol/RunOrClosePipeMessageParams", DoNotGenerateAcw=true)]
	public sealed partial class RunOrClosePipeMessageParams : global::Org.Chromium.Mojo.Bindings.Struct {

		static IntPtr input_jfieldId;
		static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		[Register ("input")]
		public unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeInput Input {
			get {
				// The field signature names RunOrClosePipeInput, so the Java field must keep that
				// exact type or the lookup fails.
				if (input_jfieldId == IntPtr.Zero)
					input_jfieldId = JNIEnv.GetFieldID (class_ref, "input", "Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput;");
				try {
					// GetObjectField yields a local reference that TransferLocalRef passes to the
					// wrapper, so it is not freed here.
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeInput> (JNIEnv.GetObjectField (Handle, input_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (input_jfieldId == IntPtr.Zero)
					input_jfieldId = JNIEnv.GetFieldID (class_ref, "input", "Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput;");
				// SetField needs a raw JNI handle, so value is first turned into a local
				// reference.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, input_jfieldId, local_value);
				} finally {
					// Deleted in finally, so the local reference is freed whether SetField returns
					// or throws. Once stored, the field itself keeps the Java object referenced.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Handle for this Java class, cached in java_class_handle after the first lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/pipecontrol/RunOrClosePipeMessageParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RunOrClosePipeMessageParams); }
		}

		/// <summary>
		/// Wraps an existing Java reference under the ownership given by transfer.
		/// </summary>
		internal RunOrClosePipeMessageParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe RunOrClosePipeMessageParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Managed subclasses take the runtime-type path so their own Java peer is created.
				// Only this exact type uses the cached id_ctor.
				if (GetType () != typeof (RunOrClosePipeMessageParams)) {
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

		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeMessageParams;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeMessageParams Decode (global::Org.Chromium.Mojo.Bindings.Decoder decoder0)
		{
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeMessageParams;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (decoder0);
				// Calls the static Java decode with decoder0 and wraps the result, taking over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeMessageParams> (JNIEnv.CallStaticObjectMethod(class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// decoder0 stays reachable until the call returns.
				GC.KeepAlive (decoder0);
			}
		}

		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeMessageParams;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeMessageParams Deserialize (global::Org.Chromium.Mojo.Bindings.Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeMessageParams;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (message);
				// Builds an instance from a whole Message through the static Java deserialize.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeMessageParams> (JNIEnv.CallStaticObjectMethod(class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (message);
			}
		}

		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "")]
		protected override unsafe void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder)
		{
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (encoder);
				// Calls the Java encode on this instance's Handle with the given encoder.
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
			} finally {
				GC.KeepAlive (encoder);
			}
		}

	}
}
