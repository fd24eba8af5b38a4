/*
 * Wraps a Java MessageHeader object so C# code can create one, read its type, flags, request ID
 * and size, encode it and validate it, with each call forwarded over JNI to the Java
 * implementation. Each member looks up its JNI method ID once, keeps it in a static field and
 * reuses it. On every instance call the code checks whether the object is exactly MessageHeader,
 * using a normal virtual Java call if it is and a nonvirtual call to the Java base method if it is
 * a managed subclass. For each virtual member, a static n_ method and a Get...Handler factory let
 * Java call back into C#, so an override in a managed subclass runs when Java code invokes that
 * method. The constructors first allocate the Java object, then tie its handle to this wrapper,
 * and only then run the Java constructor.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings
{
    /// <summary>
    /// <para>Header for mojo messages.</para>
    /// </summary>
    /// <remarks>
    /// <para>Header for mojo messages.</para>
    /// </remarks>
    [global::Android.Runtime.Register ("org/chromium/mojo/bindings/MessageHeader", DoNotGenerateAcw=true)]
    public class MessageHeader : global::Java.Lang.Object
    {
        /// <summary>
        /// <para>Flag set when the message expects a response message.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Flag set when the message expects a response message.</para>
        /// </remarks>
        [global::Android.Runtime.Register ("MESSAGE_EXPECTS_RESPONSE_FLAG")]
        public const int MessageExpectsResponseFlag = (int) 1;
        /// <summary>
        /// <para>Flag set when the message is a response to a mojom message expecting a response.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Flag set when the message is a response to a mojom message expecting a response.</para>
        /// </remarks>
        [global::Android.Runtime.Register ("MESSAGE_IS_RESPONSE_FLAG")]
        public const int MessageIsResponseFlag = (int) 2;
        /// <summary>
        /// <para>No flags. Valid for both requests and responses.</para>
        /// </summary>
        /// <remarks>
        ///   <para>No flags. Valid for both requests and responses.</para>
        /// </remarks>
        [global::Android.Runtime.Register ("NO_FLAG")]
        public const int NoFlag = (int) 0;

        /// <summary>
        /// Cached JNI class reference, filled by JNIEnv.FindClass on the first read of class_ref
        /// and reused after that; all instances and every method ID lookup below share it.
        /// </summary>
        internal static  IntPtr java_class_handle;

        /// <summary>
        /// Resolves the Java class by its JNI name; because java_class_handle is passed by ref,
        /// FindClass can skip the lookup once the field is set.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/chromium/mojo/bindings/MessageHeader", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the member calls below which Java class holds the
        /// base implementation to call nonvirtually when the running object is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares this with GetType(): if they are equal, the object is a plain
        /// MessageHeader and a normal virtual Java call is enough.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (MessageHeader); }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new Java object; transfer decides
        /// whether this wrapper takes over that reference and later releases it.
        /// </summary>
        protected MessageHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


        /// <summary>
        /// JNI method ID of the Java (int) constructor, looked up once and shared by all instances.
        /// </summary>
        static IntPtr id_ctor_I;
        [global::Android.Runtime.Register (".ctor", "(I)V", "")]
        public MessageHeader (int type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this wrapper, so the
            // constructor stops here and no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            unsafe {
                // The single int argument is packed into a JNI value array on the stack, matching
                // the "(I)V" signature.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (type);
                // A managed subclass needs its own Java peer class, so the instance is created
                // from GetType() and the constructor signature rather than from the MessageHeader
                // class directly.
                if (GetType () != typeof (MessageHeader)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // The Java constructor runs only after SetHandle has tied the new object to
                    // this wrapper, so any call made back into C# during construction finds this
                    // instance.
                    JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
                    return;
                }

                // On the plain MessageHeader path, the constructor ID is looked up once and cached
                // in id_ctor_I.
                if (id_ctor_I == IntPtr.Zero)
                    id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
                    JniHandleOwnership.TransferLocalRef);
                // Follows the same steps as the subclass path: allocate, register the handle, then
                // invoke the "(I)V" constructor with the stacked argument.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
            }
        }

        /// <summary>
        /// Method ID of the (int, int, long) constructor, cached in the same way as id_ctor_I.
        /// </summary>
        static IntPtr id_ctor_IIJ;
        [global::Android.Runtime.Register (".ctor", "(IIJ)V", "")]
        public MessageHeader (int type, int flags, long requestId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe {
                // The three JNI values follow the "(IIJ)V" order: type, flags, then requestId as a
                // 64-bit long; if the order changed, the values would reach the wrong Java
                // parameters.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (type);
                __args [1] = new JValue (flags);
                __args [2] = new JValue (requestId);
                // Uses the same subclass test and two-step creation as the one-argument
                // constructor, only with three arguments.
                if (GetType () != typeof (MessageHeader)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(IIJ)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(IIJ)V", __args);
                    return;
                }

                // Constructor ID for the plain case, looked up and cached on first use.
                if (id_ctor_IIJ == IntPtr.Zero)
                    id_ctor_IIJ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIJ)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_IIJ, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIJ, __args);
            }
        }

        /// <summary>
        /// Holds the callback delegate once it is built, so the handler below creates it at most
        /// once.
        /// </summary>
        static Delegate cb_getFlags;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Flags; the runtime calls it to get the delegate bound
        /// to Java's getFlags when a managed subclass overrides the property.
        /// </summary>
        static Delegate GetGetFlagsHandler ()
        {
            if (cb_getFlags == null)
                cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
            return cb_getFlags;
        }

        /// <summary>
        /// Entry point from Java: jnienv is the JNI environment and native__this the Java object.
        /// The object is mapped to its C# wrapper without taking over the reference
        /// (DoNotTransfer), then the virtual Flags property is read so that any override runs.
        /// </summary>
        static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Flags;
        }
#pragma warning restore 0169

        static IntPtr id_getFlags;
        /// <summary>
        /// Reads the Java object's flags word; MessageExpectsResponseFlag (1) and
        /// MessageIsResponseFlag (2) sit in separate bits, so a value of 3 would carry both.
        /// </summary>
        public virtual int Flags {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='getFlags' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getFlags", "()I", "GetGetFlagsHandler")]
            get {
                // Method ID cached on first access and shared by all instances.
                if (id_getFlags == IntPtr.Zero)
                    id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
                // For a plain MessageHeader this is a virtual JNI call. For a managed subclass, a
                // nonvirtual call on ThresholdClass reaches Java's own getFlags, so an override
                // that reads base.Flags does not loop back through n_GetFlags into itself.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getFlags);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlags", "()I"));
            }
        }

        /// <summary>
        /// Cached delegate for the hasRequestId callback, built once by the handler below.
        /// </summary>
        static Delegate cb_hasRequestId;
#pragma warning disable 0169
        static Delegate GetHasRequestIdHandler ()
        {
            if (cb_hasRequestId == null)
                cb_hasRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasRequestId);
            return cb_hasRequestId;
        }

        /// <summary>
        /// Java-to-C# path for hasRequestId: maps the Java object to its wrapper and reads the
        /// virtual HasRequestId so that a managed override gives the answer.
        /// </summary>
        static bool n_HasRequestId (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasRequestId;
        }
#pragma warning restore 0169

        static IntPtr id_hasRequestId;
        /// <summary>
        /// Gets from Java whether a request ID is present, using the same ID caching and dispatch
        /// choice as Flags but with a boolean JNI call for the "()Z" return.
        /// </summary>
        public virtual bool HasRequestId {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='hasRequestId' and count(parameter)=0]"
            [global::Android.Runtime.Register ("hasRequestId", "()Z", "GetHasRequestIdHandler")]
            get {
                if (id_hasRequestId == IntPtr.Zero)
                    id_hasRequestId = JNIEnv.GetMethodID (class_ref, "hasRequestId", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_hasRequestId);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasRequestId", "()Z"));
            }
        }

        /// <summary>
        /// Cached delegate for getRequestId callbacks.
        /// </summary>
        static Delegate cb_getRequestId;
#pragma warning disable 0169
        static Delegate GetGetRequestIdHandler ()
        {
            if (cb_getRequestId == null)
                cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRequestId);
            return cb_getRequestId;
        }

        /// <summary>
        /// Java-to-C# path for getRequestId; the long result matches the "()J" signature.
        /// </summary>
        static long n_GetRequestId (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RequestId;
        }
#pragma warning restore 0169

        static IntPtr id_getRequestId;
        /// <summary>
        /// Returns the Java object's 64-bit request ID through a long JNI call, using the same
        /// cached ID and threshold dispatch as Flags.
        /// </summary>
        public virtual long RequestId {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='getRequestId' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getRequestId", "()J", "GetGetRequestIdHandler")]
            get {
                if (id_getRequestId == IntPtr.Zero)
                    id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getRequestId);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestId", "()J"));
            }
        }

        /// <summary>
        /// Cached delegate for getSize callbacks.
        /// </summary>
        static Delegate cb_getSize;
#pragma warning disable 0169
        static Delegate GetGetSizeHandler ()
        {
            if (cb_getSize == null)
                cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
            return cb_getSize;
        }

        static int n_GetSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Size;
        }
#pragma warning restore 0169

        static IntPtr id_getSize;
        /// <summary>
        /// Header size as reported by Java, as an int; neither constructor passes a size, so the
        /// value comes entirely from the Java side.
        /// </summary>
        public virtual int Size {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='getSize' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler")]
            get {
                if (id_getSize == IntPtr.Zero)
                    id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getSize);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
            }
        }

        /// <summary>
        /// Cached delegate for getType callbacks.
        /// </summary>
        static Delegate cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
            return cb_getType;
        }

        static int n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Type;
        }
#pragma warning restore 0169

        static IntPtr id_getType;
        /// <summary>
        /// Message type as held by the Java object; both constructors send a type as their first
        /// argument.
        /// </summary>
        public virtual int Type {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='getType' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
            get {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getType);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
            }
        }

        /// <summary>
        /// Cached delegate for encode callbacks.
        /// </summary>
        static Delegate cb_encode_Lorg_chromium_mojo_bindings_Encoder_;
#pragma warning disable 0169
        static Delegate GetEncode_Lorg_chromium_mojo_bindings_Encoder_Handler ()
        {
            if (cb_encode_Lorg_chromium_mojo_bindings_Encoder_ == null)
                cb_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Lorg_chromium_mojo_bindings_Encoder_);
            return cb_encode_Lorg_chromium_mojo_bindings_Encoder_;
        }

        /// <summary>
        /// Java-to-C# path for encode: both the header and the encoder argument are mapped to
        /// wrappers without taking over their references, then the virtual Encode runs so that a
        /// managed override does the writing.
        /// </summary>
        static void n_Encode_Lorg_chromium_mojo_bindings_Encoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encoder)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Chromium.Mojo.Bindings.Encoder encoder = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (native_encoder, JniHandleOwnership.DoNotTransfer);
            __this.Encode (encoder);
        }
#pragma warning restore 0169

        static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Encoder']]"
        [global::Android.Runtime.Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "GetEncode_Lorg_chromium_mojo_bindings_Encoder_Handler")]
        public virtual unsafe void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder) {
            // Caches the encode method ID, then passes encoder as the single object argument; the
            // Java method writes the header and returns nothing.
            if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
                id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (encoder);
            // Same threshold rule as the properties: for a managed subclass the call is nonvirtual
            // on ThresholdClass, so base.Encode reaches Java's encode instead of calling back into
            // the override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V"), __args);
        }

        /// <summary>
        /// Cached delegate for hasFlag callbacks.
        /// </summary>
        static Delegate cb_hasFlag_I;
#pragma warning disable 0169
        static Delegate GetHasFlag_IHandler ()
        {
            if (cb_hasFlag_I == null)
                cb_hasFlag_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasFlag_I);
            return cb_hasFlag_I;
        }

        /// <summary>
        /// Java-to-C# path that passes the flag int straight through to the virtual HasFlag.
        /// </summary>
        static bool n_HasFlag_I (IntPtr jnienv, IntPtr native__this, int flag)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasFlag (flag);
        }
#pragma warning restore 0169

        static IntPtr id_hasFlag_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='hasFlag' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("hasFlag", "(I)Z", "GetHasFlag_IHandler")]
        public virtual unsafe bool HasFlag (int flag) {
            // Asks Java whether the given flag is set; for example,
            // HasFlag(MessageExpectsResponseFlag) sends 1. The method ID is cached and the flag is
            // stacked as the single int argument.
            if (id_hasFlag_I == IntPtr.Zero)
                id_hasFlag_I = JNIEnv.GetMethodID (class_ref, "hasFlag", "(I)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (flag);
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_hasFlag_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFlag", "(I)Z"), __args);
        }

        /// <summary>
        /// Cached delegate for the one-argument validateHeader callback.
        /// </summary>
        static Delegate cb_validateHeader_I;
#pragma warning disable 0169
        static Delegate GetValidateHeader_IHandler ()
        {
            if (cb_validateHeader_I == null)
                cb_validateHeader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ValidateHeader_I);
            return cb_validateHeader_I;
        }

        /// <summary>
        /// Java-to-C# path for validateHeader(int), which forwards expectedFlags to the
        /// one-parameter managed overload.
        /// </summary>
        static bool n_ValidateHeader_I (IntPtr jnienv, IntPtr native__this, int expectedFlags)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ValidateHeader (expectedFlags);
        }
#pragma warning restore 0169

        static IntPtr id_validateHeader_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='validateHeader' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("validateHeader", "(I)Z", "GetValidateHeader_IHandler")]
        public virtual unsafe bool ValidateHeader (int expectedFlags) {
            // Has Java check this header against expectedFlags alone and returns its result as a
            // bool. The ID is cached apart from the two-argument overload because "(I)Z" and
            // "(II)Z" are different methods.
            if (id_validateHeader_I == IntPtr.Zero)
                id_validateHeader_I = JNIEnv.GetMethodID (class_ref, "validateHeader", "(I)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (expectedFlags);
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_validateHeader_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateHeader", "(I)Z"), __args);
        }

        /// <summary>
        /// Cached delegate for the two-argument overload, kept apart from cb_validateHeader_I
        /// because each Java signature needs its own binding.
        /// </summary>
        static Delegate cb_validateHeader_II;
#pragma warning disable 0169
        static Delegate GetValidateHeader_IIHandler ()
        {
            if (cb_validateHeader_II == null)
                cb_validateHeader_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_ValidateHeader_II);
            return cb_validateHeader_II;
        }

        /// <summary>
        /// Forwards expectedType and expectedFlags, in that order, to the two-parameter
        /// ValidateHeader.
        /// </summary>
        static bool n_ValidateHeader_II (IntPtr jnienv, IntPtr native__this, int expectedType, int expectedFlags)
        {
            global::Org.Chromium.Mojo.Bindings.MessageHeader __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.MessageHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ValidateHeader (expectedType, expectedFlags);
        }
#pragma warning restore 0169

        static IntPtr id_validateHeader_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='MessageHeader']/method[@name='validateHeader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("validateHeader", "(II)Z", "GetValidateHeader_IIHandler")]
        public virtual unsafe bool ValidateHeader (int expectedType, int expectedFlags)
        {
            // Has Java check both type and flags; the arguments are stacked as expectedType then
            // expectedFlags to match "(II)Z".
            if (id_validateHeader_II == IntPtr.Zero)
                id_validateHeader_II = JNIEnv.GetMethodID (class_ref, "validateHeader", "(II)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (expectedType);
            __args [1] = new JValue (expectedFlags);
            // Same dispatch rule as the other members, so a subclass calling base.ValidateHeader
            // reaches Java's method directly.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_validateHeader_II, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateHeader", "(II)Z"), __args);
        }

    }
}
