/*
 * Exposes the Java class org.chromium.mojo.bindings.RequireVersion to .NET as a sealed wrapper
 * over a JNI handle that derives from the Struct wrapper. Each member forwards to Java. The
 * constructor creates a Java instance. The static Decode and Deserialize call Java static
 * factories and wrap what they return. Encode invokes the Java instance method on this object's
 * handle. The Java class reference and each method ID are looked up on first use and kept in
 * static fields, so later calls skip the JNI lookup.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RequireVersion']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/RequireVersion", DoNotGenerateAcw=true)]
	public sealed class RequireVersion : global::Org.Chromium.Mojo.Bindings.Struct {

		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on the first read of class_ref and
		/// reuses afterwards; `new` hides the base class's field of the same name so this type
		/// resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/RequireVersion", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base wrapper which Java class this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequireVersion); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal RequireVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RequireVersion']/constructor[@name='RequireVersion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RequireVersion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (RequireVersion)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is cached after the first construction. StartCreateInstance
			// allocates the Java object, FinishCreateInstance runs its "()V" constructor, and the
			// local reference is handed to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RequireVersion']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Decoder']]"
		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RequireVersion;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.RequireVersion Decode (global::Org.Chromium.Mojo.Bindings.Decoder decoder0)
		{
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/RequireVersion;");
			// One stack slot carries the single argument, which is why the method is declared
			// unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decoder0);
			// TransferLocalRef hands the local reference returned by the static call to the new
			// wrapper, which takes ownership of it, so the caller has nothing to release.
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RequireVersion> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RequireVersion']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Message']]"
		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RequireVersion;", "")]
		public static unsafe global::Org.Chromium.Mojo.Bindings.RequireVersion Deserialize (global::Org.Chromium.Mojo.Bindings.Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/RequireVersion;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RequireVersion> (JNIEnv.CallStaticObjectMethod  (class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RequireVersion']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Encoder']]"
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "")]
		unsafe protected sealed override void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder)
		{
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (encoder);
			// Because the class is sealed, this is a plain virtual JNI call on Handle, with no
			// nonvirtual branch like the one in overridable bindings.
			JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
		}

	}
}
