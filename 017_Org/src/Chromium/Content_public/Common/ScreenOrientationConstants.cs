/*
 * Holds one string constant copied from the Java ScreenOrientationConstants class, plus the class
 * lookup needed to wrap an existing Java instance. There is no public constructor, so this wrapper
 * is not created directly from managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Content_public.Common
{
    [global::Android.Runtime.Register("org/chromium/content_public/common/ScreenOrientationConstants", DoNotGenerateAcw = true)]
    public partial class ScreenOrientationConstants : global::Java.Lang.Object
    {
        /// <summary>
        /// As a C# constant the string is embedded at each use site, so reading it makes no JNI
        /// call.
        /// </summary>
        [global::Android.Runtime.Register("EXTRA_ORIENTATION")]
        public const string ExtraOrientation = (string)"org.chromium.content_public.common.orientation";

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/chromium/content_public/common/ScreenOrientationConstants", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ScreenOrientationConstants); }
        }


        /// <summary>
        /// The only way to get an instance is to wrap an existing Java reference.
        /// </summary>
        protected ScreenOrientationConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }
    }
}
