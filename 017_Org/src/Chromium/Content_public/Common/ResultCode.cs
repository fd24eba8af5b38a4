/*
 * Mirrors the Java ResultCode class as five int constants, NormalExit through LastCode with values
 * 0 to 4, plus a no-argument constructor that creates the Java object. The constants carry no
 * behaviour, and reading them needs no JNI. Only construction uses the cached class reference and
 * constructor ID.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Content_public.Common
{
    [global::Android.Runtime.Register("org/chromium/content_public/common/ResultCode", DoNotGenerateAcw = true)]
    public partial class ResultCode : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("HUNG")]
        public const int Hung = (int)2;

        [global::Android.Runtime.Register("KILLED")]
        public const int Killed = (int)1;

        [global::Android.Runtime.Register("KILLED_BAD_MESSAGE")]
        public const int KilledBadMessage = (int)3;

        /// <summary>
        /// LastCode is 4, one above the largest other code here (KilledBadMessage, 3). A loop over
        /// values below it therefore visits 0 through 3.
        /// </summary>
        [global::Android.Runtime.Register("LAST_CODE")]
        public const int LastCode = (int)4;

        [global::Android.Runtime.Register("NORMAL_EXIT")]
        public const int NormalExit = (int)0;

        /// <summary>
        /// Class reference cached on first read and reused for the constructor lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/chromium/content_public/common/ResultCode", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ResultCode); }
        }


        /// <summary>
        /// Wraps an existing Java ResultCode, with ownership of the reference set by the transfer
        /// flag.
        /// </summary>
        protected ResultCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        static IntPtr id_ctor;
        // Metadata for constructor/method: ResultCode.ResultCode ()
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public ResultCode() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already bound, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A managed subclass gets its own Java peer type, created from GetType() with the
                // "()V" signature.
                if (GetType() != typeof(ResultCode))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // For an exact ResultCode, the no-argument constructor ID is looked up once and
                // cached.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

    }
}
