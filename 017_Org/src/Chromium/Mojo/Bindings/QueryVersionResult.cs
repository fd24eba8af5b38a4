/*
 * Gives C# access to the Java QueryVersionResult struct: constructing one, reading one back from a
 * Decoder or a Message through static Java methods, and encoding one into an Encoder. Each method
 * caches its JNI method ID in a static field the first time it runs. Objects returned by the
 * static readers take ownership of the local reference from Java, and Encode always makes a plain
 * virtual call because the class is sealed.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings
{
    [global::Android.Runtime.Register ("org/chromium/mojo/bindings/QueryVersionResult", DoNotGenerateAcw=true)]
    public sealed class QueryVersionResult : global::Org.Chromium.Mojo.Bindings.Struct
    {

        /// <summary>
        /// Holds the Java class reference after the first class_ref read; every method ID lookup in
        /// this class goes through it.
        /// </summary>
        internal static  IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/chromium/mojo/bindings/QueryVersionResult", ref java_class_handle);
            }
        }

        /// <summary>
        /// Points JNI lookups at the QueryVersionResult Java class; ThresholdType below is the
        /// matching managed type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (QueryVersionResult); }
        }

        /// <summary>
        /// Adopts a Java object that already exists instead of constructing one; transfer controls
        /// whether the reference is taken over.
        /// </summary>
        internal QueryVersionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public QueryVersionResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java peer exists and constructing another would
            // replace it, so the constructor returns.
            if (Handle != IntPtr.Zero)
                return;

            if (GetType () != typeof (QueryVersionResult)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // The "()V" constructor ID is cached after its first lookup; the object is allocated
            // and registered with this wrapper before the Java constructor body runs.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
                // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='QueryVersionResult']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Decoder']]"
        [global::Android.Runtime.Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/QueryVersionResult;", "")]
        public static unsafe global::Org.Chromium.Mojo.Bindings.QueryVersionResult Decode (global::Org.Chromium.Mojo.Bindings.Decoder decoder0)
        {
            // Static methods need GetStaticMethodID; the ID is cached per class, apart from
            // QueryVersion's method of the same name.
            if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
                id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojo/bindings/QueryVersionResult;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (decoder0);
            // The class-level decode is invoked with decoder0 as its only argument;
            // TransferLocalRef gives the result's local reference to the new wrapper, and a null
            // reference gives null.
            global::Org.Chromium.Mojo.Bindings.QueryVersionResult __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.QueryVersionResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
                // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='QueryVersionResult']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Message']]"
        [global::Android.Runtime.Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/QueryVersionResult;", "")]
        public static unsafe global::Org.Chromium.Mojo.Bindings.QueryVersionResult Deserialize (global::Org.Chromium.Mojo.Bindings.Message message)
        {
            // Same steps as Decode, with a Message argument and a deserialize method ID cached
            // separately.
            if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
                id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojo/bindings/QueryVersionResult;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (message);
            global::Org.Chromium.Mojo.Bindings.QueryVersionResult __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.QueryVersionResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
                // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='QueryVersionResult']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Encoder']]"
        [global::Android.Runtime.Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "")]
        protected sealed override unsafe void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder) {
            // Encode has no registered callback handler, so it only forwards from C# to Java and
            // never the other way.
            if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
                id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (encoder);
            // Sealed class: a virtual JNI call always reaches the right Java method, with no
            // threshold check needed.
            JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
        }
    }
}
