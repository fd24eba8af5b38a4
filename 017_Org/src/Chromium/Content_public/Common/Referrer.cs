/*
 * Wraps the Java Referrer class, which pairs a URL string with an int policy. Both are exposed as
 * read-only properties that call the Java getters through JNI. The two policy constants mirror the
 * Java fields registered under the same names. A constructor creates the Java peer from a URL and
 * a policy, with the class reference and method IDs cached in statics on first use. The n_
 * callbacks route Java calls to getPolicy or getUrl on a managed subclass back to the overridden
 * properties.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Content_public.Common
{
    [global::Android.Runtime.Register("org/chromium/content_public/common/Referrer", DoNotGenerateAcw = true)]
    public partial class Referrer : global::Java.Lang.Object
    {
        /// <summary>
        /// As C# constants these values are embedded at each use site, so reading them makes no JNI
        /// call.
        /// </summary>
        [global::Android.Runtime.Register("REFERRER_POLICY_ALWAYS")]
        public const int ReferrerPolicyAlways = (int)0;

        [global::Android.Runtime.Register("REFERRER_POLICY_DEFAULT")]
        public const int ReferrerPolicyDefault = (int)1;

        /// <summary>
        /// Class reference cached by FindClass on the first read of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/chromium/content_public/common/Referrer", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the class used for non-virtual calls when the instance is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Accessors make a virtual call only when GetType() equals this type exactly.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(Referrer); }
        }


        /// <summary>
        /// Wraps an existing Java Referrer. The transfer flag decides who owns the given reference.
        /// </summary>
        protected Referrer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Constructor ID for (String, int), looked up the first time an exact Referrer is
        /// constructed.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_I;
        // Metadata for constructor/method: Referrer.Referrer (java.lang.String url, int policy)
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;I)V", "")]
        public unsafe Referrer(string? url, int policy) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already bound, for example when the object came
            // from Java.
            if (Handle != IntPtr.Zero)
                return;

            // Only the URL needs a local reference. The int policy goes into its JValue directly
            // and needs no cleanup.
            IntPtr native_url = JNIEnv.NewString(url);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_url);
                __args[1] = new JValue(policy);
                // A managed subclass has its own Java peer type created from GetType() with the
                // same signature.
                if (GetType() != typeof(Referrer))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;I)V", __args);
                    return;
                }

                // Exact type, so the cached constructor ID on class_ref is used.
                if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;I)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_I, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
            }
            finally
            {
                // Freed even if the Java constructor throws.
                JNIEnv.DeleteLocalRef(native_url);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for Java calls to getPolicy on a managed subclass's peer, created once and kept
        /// in this field.
        /// </summary>
        static Delegate? cb_getPolicy;
        static Delegate GetGetPolicyHandler()
        {
            if (cb_getPolicy == null)
                cb_getPolicy = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPolicy);
            return cb_getPolicy;
        }

        /// <summary>
        /// Returns the managed Policy value, override included, as a plain int, so there is no
        /// reference to manage.
        /// </summary>
        static int n_GetPolicy(IntPtr jnienv, IntPtr native__this)
        {
            Org.Chromium.Content_public.Common.Referrer __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.Referrer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Policy;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Delegate for getUrl callbacks, created lazily like the policy one.
        /// </summary>
        static Delegate? cb_getUrl;
        static Delegate GetGetUrlHandler()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUrl);
            return cb_getUrl;
        }

        /// <summary>
        /// Finds the managed wrapper without taking ownership and returns its Url as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetUrl(IntPtr jnienv, IntPtr native__this)
        {
            Org.Chromium.Content_public.Common.Referrer __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.Referrer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.Url);
        }
#pragma warning restore 0169

        /// <summary>
        /// The getPolicy ID is cached on first read. This wrapper has no setter, so Policy is
        /// read-only from managed code.
        /// </summary>
        static IntPtr id_getPolicy;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='Referrer']/method[@name='getPolicy' and count(parameter)=0]"
        public virtual int Policy
        {
            [global::Android.Runtime.Register("getPolicy", "()I", "GetGetPolicyHandler")]
            get
            {
                if (id_getPolicy == IntPtr.Zero)
                    id_getPolicy = JNIEnv.GetMethodID(class_ref, "getPolicy", "()I");
                // Virtual call for an exact Referrer. For a subclass, the Java getPolicy of
                // ThresholdClass is called non-virtually with a freshly looked-up ID.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getPolicy);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPolicy", "()I"));
            }
        }

        static IntPtr id_getUrl;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='Referrer']/method[@name='getUrl' and count(parameter)=0]"
        public virtual unsafe string? Url
        {
            [global::Android.Runtime.Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get
            {
                if (id_getUrl == IntPtr.Zero)
                    id_getUrl = JNIEnv.GetMethodID(class_ref, "getUrl", "()Ljava/lang/String;");
                // The returned Java string's local reference is converted and freed by GetString
                // with TransferLocalRef.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
