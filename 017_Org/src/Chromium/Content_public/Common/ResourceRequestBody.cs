/*
 * Provides managed access to the Java ResourceRequestBody through its one exposed entry point, the
 * static factory CreateFromBytes, which builds a body from a byte array. The class is sealed and
 * its handle constructor is internal, so code outside this assembly gets instances only from that
 * factory.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Content_public.Common
{
    [global::Android.Runtime.Register("org/chromium/content_public/common/ResourceRequestBody", DoNotGenerateAcw = true)]
    public sealed partial class ResourceRequestBody : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/chromium/content_public/common/ResourceRequestBody", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ResourceRequestBody); }
        }


        internal ResourceRequestBody(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Static method ID for createFromBytes, resolved on the first call.
        /// </summary>
        static IntPtr id_createFromBytes_arrayB;
        [global::Android.Runtime.Register("createFromBytes", "([B)Lorg/chromium/content_public/common/ResourceRequestBody;", "")]
        public unsafe static global::Org.Chromium.Content_public.Common.ResourceRequestBody? CreateFromBytes(byte[]? httpBody)
        {
            if (id_createFromBytes_arrayB == IntPtr.Zero)
                id_createFromBytes_arrayB = JNIEnv.GetStaticMethodID(class_ref, "createFromBytes", "([B)Lorg/chromium/content_public/common/ResourceRequestBody;");
            // The managed bytes are copied into a new Java byte[] before the call.
            IntPtr native_httpBody = JNIEnv.NewArray(httpBody);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_httpBody);
                // The wrapper takes over the returned local reference, so it needs no separate
                // delete.
                global::Org.Chromium.Content_public.Common.ResourceRequestBody __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.ResourceRequestBody>(JNIEnv.CallStaticObjectMethod(class_ref, id_createFromBytes_arrayB, __args), JniHandleOwnership.TransferLocalRef)!;
                return __ret;
            }
            finally
            {
                // After the call, the Java array's contents are copied back into httpBody, so any
                // change Java made to the bytes appears in the caller's array. The Java array
                // reference is released after that.
                if (httpBody != null)
                {
                    JNIEnv.CopyArray(native_httpBody, httpBody);
                    JNIEnv.DeleteLocalRef(native_httpBody);
                }
            }
        }
    }
}
