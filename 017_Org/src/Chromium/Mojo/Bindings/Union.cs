// Binds the Java class org.chromium.mojo.bindings.Union of the Crosswalk/Chromium library, which RunOrClosePipeInput derives from but 017 did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {

	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Union", DoNotGenerateAcw=true)]
	public abstract class Union : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Union", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Union); }
		}

		protected Union (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on the first request and kept for later ones.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_Encoder_I;
		/// <summary>
		/// Named by Encode's Register attribute, this is how the runtime links Java calls of
		/// encode(Encoder, int) to n_Encode.
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_Encoder_IHandler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_Encoder_I == null)
				cb_encode_Lorg_chromium_mojo_bindings_Encoder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lorg_chromium_mojo_bindings_Encoder_I);
			return cb_encode_Lorg_chromium_mojo_bindings_Encoder_I;
		}

		/// <summary>
		/// Wraps this object and the encoder with DoNotTransfer, as the caller keeps those
		/// references; the int offset arrives as a plain value and passes unchanged to the virtual
		/// Encode.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_Encoder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_encoder, int offset)
		{
			Union __this = global::Java.Lang.Object.GetObject<Union> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.Encoder encoder = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (native_encoder, JniHandleOwnership.DoNotTransfer);
			__this.Encode (encoder, offset);
		}

		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_I;
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;I)V", "GetEncode_Lorg_chromium_mojo_bindings_Encoder_IHandler")]
		protected virtual unsafe void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder, int offset)
		{
			// (Lorg/chromium/mojo/bindings/Encoder;I)V reads as an Encoder and an int returning
			// void; its ID is cached here but fetched anew in the nonvirtual branch.
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_I == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;I)V");
			// The two slots are filled in the order of the Java signature, encoder first and
			// offset second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (encoder);
			__args [1] = new JValue (offset);
			// An instance whose type is exactly ThresholdType gets a virtual call. Otherwise, as
			// with base.Encode from a managed subclass, the call is nonvirtual to Union's Java
			// encode, so the managed override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/Encoder;I)V"), __args);
		}
	}
}
