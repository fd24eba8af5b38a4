// Binds the Java class org.chromium.mojo.bindings.Struct of the Crosswalk/Chromium library, which the mojo structs derive from but 017 did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {

	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Struct", DoNotGenerateAcw=true)]
	public abstract class Struct : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Struct", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Struct); }
		}

		protected Struct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_Encoder_;
		/// <summary>
		/// Named by Encode's Register attribute, this is how the runtime links Java calls of encode
		/// to n_Encode.
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_Encoder_Handler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_Encoder_ == null)
				cb_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Lorg_chromium_mojo_bindings_Encoder_);
			return cb_encode_Lorg_chromium_mojo_bindings_Encoder_;
		}

		/// <summary>
		/// Wraps the raw JNI handles for this object and the encoder with DoNotTransfer, since the
		/// caller keeps those references, then calls Encode virtually so a managed override runs.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_Encoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encoder)
		{
			Struct __this = global::Java.Lang.Object.GetObject<Struct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.Encoder encoder = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (native_encoder, JniHandleOwnership.DoNotTransfer);
			__this.Encode (encoder);
		}

		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "GetEncode_Lorg_chromium_mojo_bindings_Encoder_Handler")]
		protected virtual unsafe void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder)
		{
			// Caches the method ID, while the nonvirtual branch below looks up its own ID on each
			// call.
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
			// One JValue slot holds the single encoder argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (encoder);
			// An instance whose type is exactly ThresholdType gets a virtual Java call. A managed
			// subclass calling base.Encode gets a nonvirtual call to this class's Java encode,
			// because a virtual one would route back into the override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V"), __args);
		}
	}
}
