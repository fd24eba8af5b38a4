/*
 * Wraps a Java Struct that holds one int field, id, so .NET code can read and write it and move
 * the struct to and from its encoded form. Every member resolves a JNI field or method ID on first
 * use, caches it in a static, and then calls into Java on Handle or class_ref. Decode and
 * Deserialize are static factories that return a new wrapper around the Java result, while Encode
 * runs on an existing instance.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
namespace Org.Chromium.Mojo.Bindings.Pipecontrol {
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent", DoNotGenerateAcw=true)]
	public sealed partial class PeerAssociatedEndpointClosedEvent : global::Org.Chromium.Mojo.Bindings.Struct {

		/// <summary>
		/// Static JNI ID caches, each zero until its member first runs. All instances share them,
		/// since JNI IDs belong to the class and not to an object.
		/// </summary>
		static IntPtr id_jfieldId;
		static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		[Register ("id")]
		public unsafe int Id {
			get {
				// The lookup uses signature "I", the JNI code for int, so the Java field must stay
				// an int for this to resolve.
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				try {
					return JNIEnv.GetIntField (Handle, id_jfieldId);
				} finally {
				}
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				try {
					JNIEnv.SetField (Handle, id_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PeerAssociatedEndpointClosedEvent); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer tells the base whether the wrapper
		/// takes over that reference.
		/// </summary>
		internal PeerAssociatedEndpointClosedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PeerAssociatedEndpointClosedEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass the object is built from the runtime type, so the Java
				// side that matches that subclass is created and this class's cached <init> ID is
				// skipped.
				if (GetType () != typeof (PeerAssociatedEndpointClosedEvent)) {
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

		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.PeerAssociatedEndpointClosedEvent Decode (global::Org.Chromium.Mojo.Bindings.Decoder decoder0)
		{
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (decoder0);
				// TransferLocalRef gives the local reference returned by the static decode call to
				// the new wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.PeerAssociatedEndpointClosedEvent> (JNIEnv.CallStaticObjectMethod(class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps decoder0 reachable until the JNI call has returned, so its Java reference
				// is not released while Java still uses it.
				GC.KeepAlive (decoder0);
			}
		}

		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.PeerAssociatedEndpointClosedEvent Deserialize (global::Org.Chromium.Mojo.Bindings.Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (message);
				// Same path as Decode, but the static Java deserialize takes a whole Message.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.PeerAssociatedEndpointClosedEvent> (JNIEnv.CallStaticObjectMethod(class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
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
				// A virtual JNI call on this instance's Handle, so any Java override of encode is
				// the one that runs.
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
			} finally {
				GC.KeepAlive (encoder);
			}
		}

	}
}
