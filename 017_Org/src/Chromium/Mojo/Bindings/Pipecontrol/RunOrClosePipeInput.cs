/*
 * Wraps a Java Union with accessors for two event structs and an IsUnknown flag, so .NET code can
 * read and set its members. Each accessor pairs a Java getter and setter, caches its JNI method ID
 * in a static field on first use, and then calls through Handle. Which returns the Java tag as an
 * int, and the nested Tag class holds int constants named after the two members. Decode and Encode
 * take an int offset next to the decoder or encoder, while Deserialize builds an instance from a
 * Message.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
namespace Org.Chromium.Mojo.Bindings.Pipecontrol {
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput", DoNotGenerateAcw=true)]
	public sealed partial class RunOrClosePipeInput : global::Org.Chromium.Mojo.Bindings.Union {

		/// <summary>
		/// Holds the Java class handle after the first FindClass. The nested Tag keeps its own
		/// separate cache.
		/// </summary>
		static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RunOrClosePipeInput); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object returned by a JNI call. transfer says whether this
		/// wrapper owns the reference.
		/// </summary>
		internal RunOrClosePipeInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe RunOrClosePipeInput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so creating another would
			// leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass is created from its own runtime type with signature "()V", so
				// the Java peer matches that subclass and not this class.
				if (GetType () != typeof (RunOrClosePipeInput)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The <init> ID is looked up once and reused by later constructions of this exact
				// type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getAssociatedEndpointClosedBeforeSentEvent;
		static IntPtr id_setAssociatedEndpointClosedBeforeSentEvent_Lorg_chromium_mojo_bindings_pipecontrol_AssociatedEndpointClosedBeforeSentEvent_;
		/// <summary>
		/// The getter and setter each cache a separate method ID, so the first read and the first
		/// write each pay for one lookup.
		/// </summary>
		public unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.AssociatedEndpointClosedBeforeSentEvent AssociatedEndpointClosedBeforeSentEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings.pipecontrol']/class[@name='RunOrClosePipeInput']/method[@name='getAssociatedEndpointClosedBeforeSentEvent' and count(parameter)=0]"
			[Register ("getAssociatedEndpointClosedBeforeSentEvent", "()Lorg/chromium/mojo/bindings/pipecontrol/AssociatedEndpointClosedBeforeSentEvent;", "GetGetAssociatedEndpointClosedBeforeSentEventHandler")]
			get {
				// The ID is looked up by name and full signature, so renaming the Java method or
				// changing its return type breaks this lookup at run time.
				if (id_getAssociatedEndpointClosedBeforeSentEvent == IntPtr.Zero)
					id_getAssociatedEndpointClosedBeforeSentEvent = JNIEnv.GetMethodID (class_ref, "getAssociatedEndpointClosedBeforeSentEvent", "()Lorg/chromium/mojo/bindings/pipecontrol/AssociatedEndpointClosedBeforeSentEvent;");
				try {
					// The Java getter returns a local reference. TransferLocalRef hands it to the
					// returned wrapper, which owns it from then on.
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.AssociatedEndpointClosedBeforeSentEvent> (JNIEnv.CallObjectMethod (Handle, id_getAssociatedEndpointClosedBeforeSentEvent), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAssociatedEndpointClosedBeforeSentEvent", "(Lorg/chromium/mojo/bindings/pipecontrol/AssociatedEndpointClosedBeforeSentEvent;)V", "GetSetAssociatedEndpointClosedBeforeSentEvent_Lorg_chromium_mojo_bindings_pipecontrol_AssociatedEndpointClosedBeforeSentEvent_Handler")]
			set {
				if (id_setAssociatedEndpointClosedBeforeSentEvent_Lorg_chromium_mojo_bindings_pipecontrol_AssociatedEndpointClosedBeforeSentEvent_ == IntPtr.Zero)
					id_setAssociatedEndpointClosedBeforeSentEvent_Lorg_chromium_mojo_bindings_pipecontrol_AssociatedEndpointClosedBeforeSentEvent_ = JNIEnv.GetMethodID (class_ref, "setAssociatedEndpointClosedBeforeSentEvent", "(Lorg/chromium/mojo/bindings/pipecontrol/AssociatedEndpointClosedBeforeSentEvent;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Wraps value for the JNI call. The setter signature takes exactly one object
					// argument.
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod  (Handle, id_setAssociatedEndpointClosedBeforeSentEvent_Lorg_chromium_mojo_bindings_pipecontrol_AssociatedEndpointClosedBeforeSentEvent_, __args);
				} finally {
					// Keeps the argument reachable until the Java setter returns, so its Java
					// object is not freed mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		static IntPtr id_isUnknown;
		public bool IsUnknown {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings.pipecontrol']/class[@name='RunOrClosePipeInput']/method[@name='isUnknown' and count(parameter)=0]"
			[Register ("isUnknown", "()Z", "GetIsUnknownHandler")]
			get {
				if (id_isUnknown == IntPtr.Zero)
					id_isUnknown = JNIEnv.GetMethodID (class_ref, "isUnknown", "()Z");
				try {
					// The result comes straight from the Java isUnknown method. Nothing is
					// computed on the .NET side.
					return JNIEnv.CallBooleanMethod (Handle, id_isUnknown);
				} finally {
				}
			}
		}

		static IntPtr id_getPeerAssociatedEndpointClosedEvent;
		static IntPtr id_setPeerAssociatedEndpointClosedEvent_Lorg_chromium_mojo_bindings_pipecontrol_PeerAssociatedEndpointClosedEvent_;
		/// <summary>
		/// Follows the same pattern as AssociatedEndpointClosedBeforeSentEvent, with its own pair
		/// of cached IDs and the PeerAssociatedEndpointClosedEvent type.
		/// </summary>
		public unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.PeerAssociatedEndpointClosedEvent PeerAssociatedEndpointClosedEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings.pipecontrol']/class[@name='RunOrClosePipeInput']/method[@name='getPeerAssociatedEndpointClosedEvent' and count(parameter)=0]"
			[Register ("getPeerAssociatedEndpointClosedEvent", "()Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;", "GetGetPeerAssociatedEndpointClosedEventHandler")]
			get {
				if (id_getPeerAssociatedEndpointClosedEvent == IntPtr.Zero)
					id_getPeerAssociatedEndpointClosedEvent = JNIEnv.GetMethodID (class_ref, "getPeerAssociatedEndpointClosedEvent", "()Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.PeerAssociatedEndpointClosedEvent> (JNIEnv.CallObjectMethod (Handle, id_getPeerAssociatedEndpointClosedEvent), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPeerAssociatedEndpointClosedEvent", "(Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;)V", "GetSetPeerAssociatedEndpointClosedEvent_Lorg_chromium_mojo_bindings_pipecontrol_PeerAssociatedEndpointClosedEvent_Handler")]
			set {
				if (id_setPeerAssociatedEndpointClosedEvent_Lorg_chromium_mojo_bindings_pipecontrol_PeerAssociatedEndpointClosedEvent_ == IntPtr.Zero)
					id_setPeerAssociatedEndpointClosedEvent_Lorg_chromium_mojo_bindings_pipecontrol_PeerAssociatedEndpointClosedEvent_ = JNIEnv.GetMethodID (class_ref, "setPeerAssociatedEndpointClosedEvent", "(Lorg/chromium/mojo/bindings/pipecontrol/PeerAssociatedEndpointClosedEvent;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod  (Handle, id_setPeerAssociatedEndpointClosedEvent_Lorg_chromium_mojo_bindings_pipecontrol_PeerAssociatedEndpointClosedEvent_, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_I;

		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;I)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeInput Decode (global::Org.Chromium.Mojo.Bindings.Decoder decoder0, int offset)
		{
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_I == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_I = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;I)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput;");
			try {
				// Two slots, with the decoder first and the offset second, in the order the JNI
				// signature lists them.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (decoder0);
				__args [1] = new JValue (offset);
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeInput> (JNIEnv.CallStaticObjectMethod(class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only decoder0 needs KeepAlive, because offset is a plain int passed by value.
				GC.KeepAlive (decoder0);
			}
		}

		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeInput Deserialize (global::Org.Chromium.Mojo.Bindings.Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (message);
				// Deserialize differs from Decode in taking a whole Message and no offset.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Pipecontrol.RunOrClosePipeInput> (JNIEnv.CallStaticObjectMethod(class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (message);
			}
		}

		/// <summary>
		/// Encode overrides the Union base with an offset argument, unlike the single-argument
		/// Encode on the structs in this namespace.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_I;
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;I)V", "")]
		protected override unsafe void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder0, int offset)
		{
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_I == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (encoder0);
				__args [1] = new JValue (offset);
				// CallVoidMethod dispatches virtually on Handle, so a Java override of encode
				// runs.
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_I, __args);
			} finally {
				GC.KeepAlive (encoder0);
			}
		}

		static IntPtr id_which;
		[Register ("which", "()I", "")]
		public unsafe int Which ()
		{
			// which takes no arguments, so no JValue array is built.
			if (id_which == IntPtr.Zero)
				id_which = JNIEnv.GetMethodID (class_ref, "which", "()I");
			try {
				// The returned int is passed through unchanged from Java.
				return JNIEnv.CallIntMethod (Handle, id_which);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("org/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput$Tag", DoNotGenerateAcw=true)]
		public sealed partial class Tag : global::Java.Lang.Object {

			/// <summary>
			/// Tag wraps the Java nested class RunOrClosePipeInput$Tag and keeps its own class
			/// handle cache, separate from the outer class.
			/// </summary>
			static IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/mojo/bindings/pipecontrol/RunOrClosePipeInput$Tag", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Tag); }
			}

			internal Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Tag values: AssociatedEndpointClosedBeforeSentEvent is 1 and
			/// PeerAssociatedEndpointClosedEvent is 0, each bound to the Java field of the same
			/// name.
			/// </summary>
			[Register ("AssociatedEndpointClosedBeforeSentEvent")]
			public const int AssociatedEndpointClosedBeforeSentEvent = 1;
			[Register ("PeerAssociatedEndpointClosedEvent")]
			public const int PeerAssociatedEndpointClosedEvent = 0;
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public unsafe Tag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Same subclass check as the outer constructor, here against Tag.
					if (GetType () != typeof (Tag)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						// Returning here leaves id_ctor untouched, since the subclass path does
						// not need it.
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs <init> on the object allocated by
					// StartCreateInstance, so the two calls belong together in this order.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

	}
}
