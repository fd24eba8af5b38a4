/*
 * Mirrors the Java ScreenOrientationValues constants as nine C# ints, one per orientation name,
 * covering 0 to 8. It also adds a no-argument constructor that creates the Java object through
 * JNI. Reading a constant needs no Java call. Only construction uses the cached class reference
 * and constructor ID.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Content_public.Common
{
    [global::Android.Runtime.Register("org/chromium/content_public/common/ScreenOrientationValues", DoNotGenerateAcw = true)]
    public partial class ScreenOrientationValues : global::Java.Lang.Object
    {
        /// <summary>
        /// Values do not follow declaration order. Any is 5 and Default is 0, while Natural,
        /// declared in the middle, is 8. Position in this list therefore says nothing about the
        /// number.
        /// </summary>
        [global::Android.Runtime.Register("ANY")]
        public const int Any = (int)5;

        [global::Android.Runtime.Register("DEFAULT")]
        public const int Default = (int)0;

        [global::Android.Runtime.Register("LANDSCAPE")]
        public const int Landscape = (int)6;

        [global::Android.Runtime.Register("LANDSCAPE_PRIMARY")]
        public const int LandscapePrimary = (int)3;

        [global::Android.Runtime.Register("LANDSCAPE_SECONDARY")]
        public const int LandscapeSecondary = (int)4;

        [global::Android.Runtime.Register("NATURAL")]
        public const int Natural = (int)8;

        [global::Android.Runtime.Register("PORTRAIT")]
        public const int Portrait = (int)7;

        [global::Android.Runtime.Register("PORTRAIT_PRIMARY")]
        public const int PortraitPrimary = (int)1;

        [global::Android.Runtime.Register("PORTRAIT_SECONDARY")]
        public const int PortraitSecondary = (int)2;

        /// <summary>
        /// Class reference filled in by FindClass on first use and reused for the constructor
        /// lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/chromium/content_public/common/ScreenOrientationValues", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ScreenOrientationValues); }
        }


        /// <summary>
        /// Wraps an existing Java instance, with ownership set by the transfer flag.
        /// </summary>
        protected ScreenOrientationValues(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        static IntPtr id_ctor;
        // Metadata for constructor/method: ScreenOrientationValues.ScreenOrientationValues ()
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public ScreenOrientationValues() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a peer is already bound, for example when Java created the
            // object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A managed subclass gets its own Java peer type, built from GetType() with the
                // "()V" signature.
                if (GetType() != typeof(ScreenOrientationValues))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // The exact-type path looks up the no-argument constructor ID once, then reuses it
                // on every later construction.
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
