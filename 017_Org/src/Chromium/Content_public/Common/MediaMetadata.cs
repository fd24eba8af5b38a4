/*
 * Exposes the Java class org.chromium.content_public.common.MediaMetadata to managed code as a
 * wrapper with three string properties, Title, Artist and Album. Each property forwards to the
 * matching Java getter or setter through JNI. The Java class reference and each method ID are
 * looked up on first use and kept in static fields shared by all instances. The constructors
 * create and bind the Java peer before any property is read. For a managed subclass this peer is
 * the subclass's own Java type. The n_ callbacks carry Java calls on such a peer back into the
 * managed property overrides, so reads and writes can cross in either direction.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Content_public.Common
{
    [global::Android.Runtime.Register("org/chromium/content_public/common/MediaMetadata", DoNotGenerateAcw = true)]
    public partial class MediaMetadata : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference, zero until FindClass fills it on the first read of
        /// class_ref, then reused.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every JNI lookup in this class goes through here, so the Java class is resolved once and
        /// afterwards returned from java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/chromium/content_public/common/MediaMetadata", ref java_class_handle);
            }
        }

        /// <summary>
        /// Paired with ThresholdType. When the instance is a managed subclass, accessors call this
        /// class's Java implementation non-virtually.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Accessors compare GetType() with this. An exact match means a plain virtual JNI call.
        /// Anything else is a subclass whose override may call base, so the Java method is called
        /// non-virtually, which keeps the call from looping back into the override.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(MediaMetadata); }
        }


        /// <summary>
        /// Used when a Java object already exists and needs a managed wrapper. The transfer flag
        /// says whether the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected MediaMetadata(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Constructor ID for the (String, String, String) signature, looked up the first time an
        /// exact MediaMetadata is built and reused after that.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata for constructor/method: MediaMetadata.MediaMetadata (java.lang.String title, java.lang.String artist, java.lang.String album)
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe MediaMetadata(string? title, string? artist, string? album) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a peer is already bound, as when Java created the object and
            // activated this wrapper, so no second Java object may be made.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a JNI local reference. The finally block releases all
            // three whether the constructor succeeds or throws, because local references are a
            // limited resource.
            IntPtr native_title = JNIEnv.NewString(title);
            IntPtr native_artist = JNIEnv.NewString(artist);
            IntPtr native_album = JNIEnv.NewString(album);
            try
            {
                // Arguments are laid out on the stack in the Java parameter order (title, artist,
                // album) to match the signature string.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_title);
                __args[1] = new JValue(native_artist);
                __args[2] = new JValue(native_album);
                // For a managed subclass, the Java type to instantiate comes from GetType(), so
                // the subclass's own Java peer is created rather than a plain MediaMetadata.
                if (GetType() != typeof(MediaMetadata))
                {
                    // StartCreateInstance allocates the object and SetHandle takes over its local
                    // reference. FinishCreateInstance then runs the Java constructor with the same
                    // arguments. As a result, the handle is already bound if Java code calls back
                    // into managed overrides during construction.
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
                    return;
                }

                // Exact type, so the cached constructor ID on class_ref is used, looked up only on
                // first use.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_title);
                JNIEnv.DeleteLocalRef(native_artist);
                JNIEnv.DeleteLocalRef(native_album);
            }
        }

        /// <summary>
        /// Constructor ID for the copy signature that takes another MediaMetadata, cached the same
        /// way as the three-string one.
        /// </summary>
        static IntPtr id_ctor_Lorg_chromium_content_public_common_MediaMetadata_;
        // Metadata for constructor/method: MediaMetadata.MediaMetadata (org.chromium.content_public.common.MediaMetadata other)
        [global::Android.Runtime.Register(".ctor", "(Lorg/chromium/content_public/common/MediaMetadata;)V", "")]
        public unsafe MediaMetadata(global::Org.Chromium.Content_public.Common.MediaMetadata? other) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the three-string constructor when a peer is already bound.
            if (Handle != IntPtr.Zero)
                return;

            // The other wrapper is passed through its existing Java reference. No new local
            // reference is created, so there is nothing to release afterwards.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(other);
            // The subclass and exact-type paths mirror the three-string constructor and differ
            // only in signature and cached ID.
            if (GetType() != typeof(MediaMetadata))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/chromium/content_public/common/MediaMetadata;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/chromium/content_public/common/MediaMetadata;)V", __args);
                return;
            }

            if (id_ctor_Lorg_chromium_content_public_common_MediaMetadata_ == IntPtr.Zero)
                id_ctor_Lorg_chromium_content_public_common_MediaMetadata_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/chromium/content_public/common/MediaMetadata;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_chromium_content_public_common_MediaMetadata_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_chromium_content_public_common_MediaMetadata_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for Java-to-managed getAlbum calls, created on the first request and then held
        /// in this static field.
        /// </summary>
        static Delegate? cb_getAlbum;
        /// <summary>
        /// Named in the Register attribute on the Album getter. The runtime asks for it when it
        /// registers native methods for the Java peer of a managed subclass.
        /// </summary>
        static Delegate GetGetAlbumHandler()
        {
            if (cb_getAlbum == null)
                cb_getAlbum = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAlbum);
            return cb_getAlbum;
        }

        /// <summary>
        /// Runs when Java calls getAlbum on such a peer. It finds the managed wrapper without
        /// taking over the incoming reference, reads the virtual Album property so any override
        /// applies, and returns the value as a new Java string.
        /// </summary>
        static IntPtr n_GetAlbum(IntPtr jnienv, IntPtr native__this)
        {
            Org.Chromium.Content_public.Common.MediaMetadata __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.MediaMetadata>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.Album);
        }

        static Delegate? cb_setAlbum_Ljava_lang_String_;
        static Delegate GetSetAlbum_Ljava_lang_String_Handler()
        {
            if (cb_setAlbum_Ljava_lang_String_ == null)
                cb_setAlbum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAlbum_Ljava_lang_String_);
            return cb_setAlbum_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string without freeing it, since the caller still owns that
        /// reference, then assigns it through the virtual setter so a subclass override receives
        /// it.
        /// </summary>
        static void n_SetAlbum_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_album)
        {
            Org.Chromium.Content_public.Common.MediaMetadata __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.MediaMetadata>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? album = JNIEnv.GetString(native_album, JniHandleOwnership.DoNotTransfer);
            __this.Album = album;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for getAlbum and setAlbum on class_ref, each zero until the first get or set
        /// needs it.
        /// </summary>
        static IntPtr id_getAlbum;
        static IntPtr id_setAlbum_Ljava_lang_String_;
        public virtual unsafe string? Album
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='MediaMetadata']/method[@name='getAlbum' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAlbum", "()Ljava/lang/String;", "GetGetAlbumHandler")]
            get
            {
                if (id_getAlbum == IntPtr.Zero)
                    id_getAlbum = JNIEnv.GetMethodID(class_ref, "getAlbum", "()Ljava/lang/String;");
                // Exact type uses a normal virtual JNI call with the cached ID. Otherwise the call
                // is bound to ThresholdClass's implementation, and that ID is looked up on every
                // call. In both branches GetString with TransferLocalRef turns the returned
                // reference into a managed string and frees it.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAlbum), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAlbum", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='MediaMetadata']/method[@name='setAlbum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setAlbum", "(Ljava/lang/String;)V", "GetSetAlbum_Ljava_lang_String_Handler")]
            set
            {
                if (id_setAlbum_Ljava_lang_String_ == IntPtr.Zero)
                    id_setAlbum_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAlbum", "(Ljava/lang/String;)V");
                // The local reference for the new value is freed in finally, even if the Java
                // setter throws.
                IntPtr native_album = JNIEnv.NewString(value);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_album);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setAlbum_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAlbum", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_album);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The getArtist/setArtist delegates follow the Album pattern: each is created once and
        /// used when Java calls into a managed subclass.
        /// </summary>
        static Delegate? cb_getArtist;
        static Delegate GetGetArtistHandler()
        {
            if (cb_getArtist == null)
                cb_getArtist = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetArtist);
            return cb_getArtist;
        }

        static IntPtr n_GetArtist(IntPtr jnienv, IntPtr native__this)
        {
            Org.Chromium.Content_public.Common.MediaMetadata __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.MediaMetadata>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed Artist value to Java as a fresh string reference.
            return JNIEnv.NewString(__this.Artist);
        }

        static Delegate? cb_setArtist_Ljava_lang_String_;
        static Delegate GetSetArtist_Ljava_lang_String_Handler()
        {
            if (cb_setArtist_Ljava_lang_String_ == null)
                cb_setArtist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetArtist_Ljava_lang_String_);
            return cb_setArtist_Ljava_lang_String_;
        }

        static void n_SetArtist_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_artist)
        {
            Org.Chromium.Content_public.Common.MediaMetadata __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.MediaMetadata>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming reference stays owned by Java. Only the converted managed copy goes to
            // the virtual Artist setter.
            string? artist = JNIEnv.GetString(native_artist, JniHandleOwnership.DoNotTransfer);
            __this.Artist = artist;
        }
#pragma warning restore 0169

        static IntPtr id_getArtist;
        static IntPtr id_setArtist_Ljava_lang_String_;
        public virtual unsafe string? Artist
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='MediaMetadata']/method[@name='getArtist' and count(parameter)=0]"
            [global::Android.Runtime.Register("getArtist", "()Ljava/lang/String;", "GetGetArtistHandler")]
            get
            {
                // The getArtist ID is looked up once on class_ref. The exact-type versus subclass
                // dispatch below is the same as for Album.
                if (id_getArtist == IntPtr.Zero)
                    id_getArtist = JNIEnv.GetMethodID(class_ref, "getArtist", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getArtist), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getArtist", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='MediaMetadata']/method[@name='setArtist' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setArtist", "(Ljava/lang/String;)V", "GetSetArtist_Ljava_lang_String_Handler")]
            set
            {
                if (id_setArtist_Ljava_lang_String_ == IntPtr.Zero)
                    id_setArtist_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setArtist", "(Ljava/lang/String;)V");
                // This local reference lives only for the Java call and is deleted in finally.
                IntPtr native_artist = JNIEnv.NewString(value);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_artist);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setArtist_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setArtist", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_artist);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The getTitle/setTitle delegates follow the same once-created, statically held pattern as
        /// Album and Artist.
        /// </summary>
        static Delegate? cb_getTitle;
        static Delegate GetGetTitleHandler()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTitle);
            return cb_getTitle;
        }

        static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
        {
            Org.Chromium.Content_public.Common.MediaMetadata __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.MediaMetadata>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed Title value, including any override, to Java as a new string.
            return JNIEnv.NewString(__this.Title);
        }

        static Delegate? cb_setTitle_Ljava_lang_String_;
        static Delegate GetSetTitle_Ljava_lang_String_Handler()
        {
            if (cb_setTitle_Ljava_lang_String_ == null)
                cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTitle_Ljava_lang_String_);
            return cb_setTitle_Ljava_lang_String_;
        }

        static void n_SetTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_title)
        {
            Org.Chromium.Content_public.Common.MediaMetadata __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Common.MediaMetadata>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java still owns native_title, so it is converted but not freed before being passed
            // to the virtual setter.
            string? title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
            __this.Title = title;
        }
#pragma warning restore 0169

        static IntPtr id_getTitle;
        static IntPtr id_setTitle_Ljava_lang_String_;
        public virtual unsafe string? Title
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='MediaMetadata']/method[@name='getTitle' and count(parameter)=0]"
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get
            {
                // The getTitle ID is resolved on the first read. Subclasses instead get a
                // non-virtual call to the Java implementation.
                if (id_getTitle == IntPtr.Zero)
                    id_getTitle = JNIEnv.GetMethodID(class_ref, "getTitle", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.common']/class[@name='MediaMetadata']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
            set
            {
                if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTitle", "(Ljava/lang/String;)V");
                // The local reference for the value is released in finally whichever dispatch
                // branch runs.
                IntPtr native_title = JNIEnv.NewString(value);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_title);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setTitle_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_title);
                }
            }
        }

    }
}
