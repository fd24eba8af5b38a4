/*
 * Exposes a Java class and its nested command-line options class to managed code through JNI on
 * the Android runtime. Each type finds its Java class once, caches method and field IDs in static
 * slots on first use, and forwards calls, field reads and field writes to the Java object behind
 * Handle. Static Main turns a managed string array into a Java array, calls the Java static main,
 * then copies any changes back. CommandLine's Parse can be overridden: Java calls back through a
 * registered handler, and the managed override can still reach the Java implementation.
 */
using System;
using Android.Runtime;

namespace SevenZip {
    [Register("SevenZip/LzmaAlone", DoNotGenerateAcw = true)]
    public class LzmaAlone : Java.Lang.Object {
        /// <summary>
        /// Holds the Java class reference that FindClass stores on its first lookup, so later
        /// class_ref reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Set once on the first direct construction and reused by every later one.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_main_arrayLjava_lang_String_;

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("SevenZip/LzmaAlone", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(LzmaAlone); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the given reference.
        /// </summary>
        protected LzmaAlone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "()V", "")]
        public LzmaAlone() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A non-zero handle means the object was already bound to a Java instance, so creating
            // another one would leave that instance orphaned.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs its own Java peer type, so the instance is created from
            // GetType() rather than from the base class's constructor ID.
            if (GetType() != typeof(LzmaAlone)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        [Register("main", "([Ljava/lang/String;)V", "")]
        public static void Main(string[] args) {
            // The static method ID is looked up on the first call only; the signature must match
            // Java's main(String[]).
            if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
                id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "main", "([Ljava/lang/String;)V");

            // The managed strings are copied into a new Java array that is held as a local
            // reference, so it has to be freed here.
            IntPtr nativeArgs = JNIEnv.NewArray(args);
            try {
                JNIEnv.CallStaticVoidMethod(class_ref, id_main_arrayLjava_lang_String_, new JValue(nativeArgs));
            } finally {
                // Any elements Java changed are copied back into args before the local reference
                // is deleted. With null args this copy-back and the deletion are skipped.
                if (args != null) {
                    JNIEnv.CopyArray(nativeArgs, args);
                    JNIEnv.DeleteLocalRef(nativeArgs);
                }
            }
        }

        [Register("SevenZip/LzmaAlone$CommandLine", DoNotGenerateAcw = true)]
        public class CommandLine : Java.Lang.Object {
            /// <summary>
            /// These constants copy values declared on the Java side, so reading them needs no JNI
            /// call.
            /// </summary>
            [Register("kEncode")]
            public const int KEncode = 0;
            [Register("kDecode")]
            public const int KDecode = 1;
            [Register("kBenchmak")]
            public const int KBenchmak = 2;

            /// <summary>
            /// Each slot is filled by FieldId on the first access to its property and reused after
            /// that.
            /// </summary>
            static IntPtr Algorithm_jfieldId;
            static IntPtr Command_jfieldId;
            static IntPtr DictionarySize_jfieldId;
            static IntPtr DictionarySizeIsDefined_jfieldId;
            static IntPtr Eos_jfieldId;
            static IntPtr Fb_jfieldId;
            static IntPtr FbIsDefined_jfieldId;
            static IntPtr InFile_jfieldId;
            static IntPtr Lc_jfieldId;
            static IntPtr Lp_jfieldId;
            static IntPtr MatchFinder_jfieldId;
            static IntPtr NumBenchmarkPasses_jfieldId;
            static IntPtr OutFile_jfieldId;
            static IntPtr Pb_jfieldId;

            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;
            /// <summary>
            /// The callback delegate is built once and handed to the runtime when Java needs to
            /// dispatch Parse to managed code.
            /// </summary>
            static Delegate cb_Parse_arrayLjava_lang_String_;
            static IntPtr id_Parse_arrayLjava_lang_String_;

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass("SevenZip/LzmaAlone$CommandLine", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(LzmaAlone.CommandLine); }
            }

            /// <summary>
            /// Looks up a field ID lazily through the caller's static slot. For example, the first
            /// read of Lc fills Lc_jfieldId with GetFieldID(class_ref, "Lc", "I"), and later reads
            /// skip the lookup.
            /// </summary>
            static IntPtr FieldId(ref IntPtr fieldId, string name, string signature) {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetFieldID(class_ref, name, signature);
                return fieldId;
            }

            /// <summary>
            /// TransferLocalRef lets the conversion release the local reference returned by
            /// GetObjectField, so repeated reads do not pile up local references.
            /// </summary>
            string GetStringField(IntPtr fieldId) {
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The Java string is a temporary local reference, and the finally block deletes it
            /// even when SetField throws.
            /// </summary>
            void SetStringField(IntPtr fieldId, string value) {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try {
                    JNIEnv.SetField(Handle, fieldId, nativeValue);
                } finally {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }

            /// <summary>
            /// Each property reads and writes the Java field directly, so a value set from either
            /// side is seen by the other at once. Only the JNI type code differs between
            /// properties: "I" for int and "Z" for boolean.
            /// </summary>
            [Register("Algorithm")]
            public int Algorithm {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref Algorithm_jfieldId, "Algorithm", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref Algorithm_jfieldId, "Algorithm", "I"), value); }
            }

            [Register("Command")]
            public int Command {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref Command_jfieldId, "Command", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref Command_jfieldId, "Command", "I"), value); }
            }

            [Register("DictionarySize")]
            public int DictionarySize {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref DictionarySize_jfieldId, "DictionarySize", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref DictionarySize_jfieldId, "DictionarySize", "I"), value); }
            }

            [Register("DictionarySizeIsDefined")]
            public bool DictionarySizeIsDefined {
                get { return JNIEnv.GetBooleanField(Handle, FieldId(ref DictionarySizeIsDefined_jfieldId, "DictionarySizeIsDefined", "Z")); }
                set { JNIEnv.SetField(Handle, FieldId(ref DictionarySizeIsDefined_jfieldId, "DictionarySizeIsDefined", "Z"), value); }
            }

            [Register("Eos")]
            public bool Eos {
                get { return JNIEnv.GetBooleanField(Handle, FieldId(ref Eos_jfieldId, "Eos", "Z")); }
                set { JNIEnv.SetField(Handle, FieldId(ref Eos_jfieldId, "Eos", "Z"), value); }
            }

            [Register("Fb")]
            public int Fb {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref Fb_jfieldId, "Fb", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref Fb_jfieldId, "Fb", "I"), value); }
            }

            [Register("FbIsDefined")]
            public bool FbIsDefined {
                get { return JNIEnv.GetBooleanField(Handle, FieldId(ref FbIsDefined_jfieldId, "FbIsDefined", "Z")); }
                set { JNIEnv.SetField(Handle, FieldId(ref FbIsDefined_jfieldId, "FbIsDefined", "Z"), value); }
            }

            /// <summary>
            /// String fields use the helpers above so that the temporary Java string references are
            /// managed in one place.
            /// </summary>
            [Register("InFile")]
            public string InFile {
                get { return GetStringField(FieldId(ref InFile_jfieldId, "InFile", "Ljava/lang/String;")); }
                set { SetStringField(FieldId(ref InFile_jfieldId, "InFile", "Ljava/lang/String;"), value); }
            }

            [Register("Lc")]
            public int Lc {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref Lc_jfieldId, "Lc", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref Lc_jfieldId, "Lc", "I"), value); }
            }

            [Register("Lp")]
            public int Lp {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref Lp_jfieldId, "Lp", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref Lp_jfieldId, "Lp", "I"), value); }
            }

            [Register("MatchFinder")]
            public int MatchFinder {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref MatchFinder_jfieldId, "MatchFinder", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref MatchFinder_jfieldId, "MatchFinder", "I"), value); }
            }

            [Register("NumBenchmarkPasses")]
            public int NumBenchmarkPasses {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref NumBenchmarkPasses_jfieldId, "NumBenchmarkPasses", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref NumBenchmarkPasses_jfieldId, "NumBenchmarkPasses", "I"), value); }
            }

            [Register("OutFile")]
            public string OutFile {
                get { return GetStringField(FieldId(ref OutFile_jfieldId, "OutFile", "Ljava/lang/String;")); }
                set { SetStringField(FieldId(ref OutFile_jfieldId, "OutFile", "Ljava/lang/String;"), value); }
            }

            [Register("Pb")]
            public int Pb {
                get { return JNIEnv.GetIntField(Handle, FieldId(ref Pb_jfieldId, "Pb", "I")); }
                set { JNIEnv.SetField(Handle, FieldId(ref Pb_jfieldId, "Pb", "I"), value); }
            }

            protected CommandLine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            [Register(".ctor", "()V", "")]
            public CommandLine() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                // Same guard as the outer class: a wrapper that Java has already bound keeps its
                // existing handle.
                if (Handle != IntPtr.Zero)
                    return;

                // A managed subclass gets a Java peer built from its own type, so Java can
                // dispatch an overridden Parse back to it.
                if (GetType() != typeof(LzmaAlone.CommandLine)) {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }

            static Delegate GetParse_arrayLjava_lang_String_Handler() {
                if (cb_Parse_arrayLjava_lang_String_ == null)
                    cb_Parse_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Parse_arrayLjava_lang_String_));
                return cb_Parse_arrayLjava_lang_String_;
            }

            /// <summary>
            /// Java calls this entry point when a managed subclass overrides Parse. It finds the
            /// managed wrapper for the Java this and runs the virtual Parse on it.
            /// </summary>
            static bool n_Parse_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_args) {
                LzmaAlone.CommandLine self = Java.Lang.Object.GetObject<LzmaAlone.CommandLine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java array is copied into a new managed array, and DoNotTransfer leaves the
                // caller's reference alone.
                string[] args = (string[]) JNIEnv.GetArray(native_args, JniHandleOwnership.DoNotTransfer, typeof(string));
                bool result = self.Parse(args);
                // Changes the override made to args are written back into the Java array so the
                // Java caller sees them.
                if (args != null)
                    JNIEnv.CopyArray(args, native_args);
                return result;
            }

            [Register("Parse", "([Ljava/lang/String;)Z", "GetParse_arrayLjava_lang_String_Handler")]
            public virtual bool Parse(string[] args) {
                if (id_Parse_arrayLjava_lang_String_ == IntPtr.Zero)
                    id_Parse_arrayLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "Parse", "([Ljava/lang/String;)Z");

                IntPtr nativeArgs = JNIEnv.NewArray(args);
                try {
                    JValue[] parameters = new JValue[] { new JValue(nativeArgs) };
                    // For this exact type, a normal virtual JNI call reaches the Java Parse.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_Parse_arrayLjava_lang_String_, parameters);
                    // For a subclass, a virtual call would dispatch back into the managed override
                    // and recurse without end. A nonvirtual call on ThresholdClass runs the Java
                    // implementation instead, so an override can safely call base.Parse. The
                    // method ID is looked up again on each such call.
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "Parse", "([Ljava/lang/String;)Z"), parameters);
                } finally {
                    // Copies Java's changes back into args and frees the temporary array. With
                    // null args both steps are skipped.
                    if (args != null) {
                        JNIEnv.CopyArray(nativeArgs, args);
                        JNIEnv.DeleteLocalRef(nativeArgs);
                    }
                }
            }
        }
    }
}
