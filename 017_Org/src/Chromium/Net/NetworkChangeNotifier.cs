/*
 * Exposes the Java class org.chromium.net.NetworkChangeNotifier to managed code through JNI. Each
 * member looks up and caches a Java method ID on first use, packs its arguments into a
 * stack-allocated JValue array, and calls the Java method. Static members call the class through
 * class_ref. Instance members call through Handle, making a virtual call when the object is
 * exactly this type and a nonvirtual call otherwise. Members Java may call back into have a
 * handler that builds a cached delegate to an n_ method, which finds the managed peer and runs the
 * managed member so overrides take effect. The nested invoker and interface do the same for the
 * ConnectionTypeObserver callback.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Net
{
    /// <summary>
    /// Register binds this type to the Java class by name. DoNotGenerateAcw means no Java wrapper
    /// class is generated for this type itself, because the Java class already exists and is used
    /// as is.
    /// </summary>
    [Register("org/chromium/net/NetworkChangeNotifier", DoNotGenerateAcw = true)]
    public class NetworkChangeNotifier : Java.Lang.Object
    {
        /// <summary>
        /// JNIEnv.FindClass fills this through its ref argument on the first read of class_ref, and
        /// later reads reuse the stored reference.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each id_ field caches one Java method ID. Zero means the ID has not been looked up yet,
        /// and each member fills its own field on its first call. The suffix mirrors the Java
        /// parameter list, which keeps the two setAutoDetectConnectivityState overloads in separate
        /// fields.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        static IntPtr id_getAutoDetectorForTest;
        /// <summary>
        /// Each cb_ field holds the delegate its Get...Handler returns. The delegate is built once,
        /// and keeping it in a static field keeps it reachable for as long as Java may call through
        /// it.
        /// </summary>
        static Delegate cb_getCurrentConnectionSubtype;
        static IntPtr id_getCurrentConnectionSubtype;
        static Delegate cb_getCurrentConnectionType;
        static IntPtr id_getCurrentConnectionType;
        static Delegate cb_getCurrentDefaultNetId;
        static IntPtr id_getCurrentDefaultNetId;
        static Delegate cb_getCurrentMaxBandwidthInMbps;
        static IntPtr id_getCurrentMaxBandwidthInMbps;
        static IntPtr id_getInstance;
        static IntPtr id_isInitialized;
        static IntPtr id_isOnline;
        static IntPtr id_addConnectionTypeObserver;
        static Delegate cb_addNativeObserver_J;
        static IntPtr id_addNativeObserver_J;
        static IntPtr id_fakeDefaultNetwork_II;
        static IntPtr id_fakeMaxBandwidthChanged_D;
        static IntPtr id_fakeNetworkConnected_II;
        static IntPtr id_fakeNetworkDisconnected_I;
        static IntPtr id_fakeNetworkSoonToBeDisconnected_I;
        static IntPtr id_fakePurgeActiveNetworkList_arrayI;
        static IntPtr id_forceConnectivityState_Z;
        static Delegate cb_getCurrentNetworksAndTypes;
        static IntPtr id_getCurrentNetworksAndTypes;
        static IntPtr id_getMaxBandwidthForConnectionSubtype_I;
        static IntPtr id_init_Landroid_content_Context_;
        static IntPtr id_registerToReceiveNotificationsAlways;
        static IntPtr id_removeConnectionTypeObserver;
        static Delegate cb_removeNativeObserver_J;
        static IntPtr id_removeNativeObserver_J;
        static IntPtr id_setAutoDetectConnectivityState_Z;
        static IntPtr id_setAutoDetectConnectivityState_RegistrationPolicy;

        /// <summary>
        /// Used as the target of every static call and as the class for every cached ID lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/chromium/net/NetworkChangeNotifier", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together let each instance member tell an exact
        /// NetworkChangeNotifier apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(NetworkChangeNotifier); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object. The transfer argument
        /// says whether the wrapper takes over the JNI reference it receives.
        /// </summary>
        protected NetworkChangeNotifier(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        protected unsafe NetworkChangeNotifier(Android.Content.Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this wrapper, for example
            // when Java created the instance and activated the managed peer. In that case no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // There is one slot per Java constructor parameter. The array lives on the stack only
            // while the constructor runs, which covers both JNI calls below.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(context);

            // A managed subclass needs its Java object to be an instance of the subclass's own
            // generated Java type, not of NetworkChangeNotifier. Only then do Java's virtual calls
            // reach the managed overrides. Passing GetType() lets StartCreateInstance find that
            // type, using the same constructor signature.
            if (GetType() != typeof(NetworkChangeNotifier))
            {
                // TransferLocalRef hands the creation local reference to this wrapper. SetHandle
                // binds the new Java object first, and then FinishCreateInstance runs the Java
                // constructor with the same arguments.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }

            // On the exact-type path the constructor ID is cached like the method IDs, and it
            // creates a plain NetworkChangeNotifier.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        public static NetworkChangeNotifierAutoDetect AutoDetectorForTest
        {
            [Register("getAutoDetectorForTest", "()Lorg/chromium/net/NetworkChangeNotifierAutoDetect;", "GetGetAutoDetectorForTestHandler")]
            get
            {
                if (id_getAutoDetectorForTest == IntPtr.Zero)
                    id_getAutoDetectorForTest = JNIEnv.GetStaticMethodID(class_ref, "getAutoDetectorForTest", "()Lorg/chromium/net/NetworkChangeNotifierAutoDetect;");
                // The returned local reference is handed to the wrapper with TransferLocalRef, so
                // the caller does not release it.
                return Java.Lang.Object.GetObject<NetworkChangeNotifierAutoDetect>(JNIEnv.CallStaticObjectMethod(class_ref, id_getAutoDetectorForTest), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the delegate that the runtime registers as the implementation of
        /// getCurrentConnectionSubtype for managed subclasses. The Register attribute on the getter
        /// names this method. The delegate is created on the first request and reused afterward.
        /// </summary>
        static Delegate GetGetCurrentConnectionSubtypeHandler()
        {
            if (cb_getCurrentConnectionSubtype == null)
                cb_getCurrentConnectionSubtype = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentConnectionSubtype);
            return cb_getCurrentConnectionSubtype;
        }

        /// <summary>
        /// Entry point for calls from Java. It finds the managed peer of the Java this pointer with
        /// DoNotTransfer, because JNI still owns that reference. It then reads the virtual
        /// property, so a managed override's value is what Java receives.
        /// </summary>
        static int n_GetCurrentConnectionSubtype(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<NetworkChangeNotifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.CurrentConnectionSubtype;
        }

        public virtual int CurrentConnectionSubtype
        {
            [Register("getCurrentConnectionSubtype", "()I", "GetGetCurrentConnectionSubtypeHandler")]
            get
            {
                if (id_getCurrentConnectionSubtype == IntPtr.Zero)
                    id_getCurrentConnectionSubtype = JNIEnv.GetMethodID(class_ref, "getCurrentConnectionSubtype", "()I");
                // For an exact NetworkChangeNotifier this is a normal virtual call. For a managed
                // subclass it is a nonvirtual call to Java's own implementation, so
                // base.CurrentConnectionSubtype inside an override reaches Java's code. A virtual
                // call there would dispatch back into the override through
                // n_GetCurrentConnectionSubtype and loop.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getCurrentConnectionSubtype);
                // This branch looks up its method ID on ThresholdClass on every call instead of
                // caching it.
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentConnectionSubtype", "()I"));
            }
        }

        /// <summary>
        /// Built the same way as the connection subtype handler, but for getCurrentConnectionType.
        /// </summary>
        static Delegate GetGetCurrentConnectionTypeHandler()
        {
            if (cb_getCurrentConnectionType == null)
                cb_getCurrentConnectionType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentConnectionType);
            return cb_getCurrentConnectionType;
        }

        static int n_GetCurrentConnectionType(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<NetworkChangeNotifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.CurrentConnectionType;
        }

        public virtual int CurrentConnectionType
        {
            [Register("getCurrentConnectionType", "()I", "GetGetCurrentConnectionTypeHandler")]
            get
            {
                if (id_getCurrentConnectionType == IntPtr.Zero)
                    id_getCurrentConnectionType = JNIEnv.GetMethodID(class_ref, "getCurrentConnectionType", "()I");
                // Uses the same dispatch rule as CurrentConnectionSubtype: a virtual call for the
                // exact type, and a nonvirtual call to the Java implementation for subclasses.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getCurrentConnectionType);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentConnectionType", "()I"));
            }
        }

        /// <summary>
        /// Same delegate caching as the other handlers, but wrapping n_GetCurrentDefaultNetId.
        /// </summary>
        static Delegate GetGetCurrentDefaultNetIdHandler()
        {
            if (cb_getCurrentDefaultNetId == null)
                cb_getCurrentDefaultNetId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentDefaultNetId);
            return cb_getCurrentDefaultNetId;
        }

        static int n_GetCurrentDefaultNetId(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<NetworkChangeNotifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.CurrentDefaultNetId;
        }

        public virtual int CurrentDefaultNetId
        {
            [Register("getCurrentDefaultNetId", "()I", "GetGetCurrentDefaultNetIdHandler")]
            get
            {
                if (id_getCurrentDefaultNetId == IntPtr.Zero)
                    id_getCurrentDefaultNetId = JNIEnv.GetMethodID(class_ref, "getCurrentDefaultNetId", "()I");
                // Same exact-type-versus-subclass choice as the other instance getters, here for
                // an int result.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getCurrentDefaultNetId);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentDefaultNetId", "()I"));
            }
        }

        /// <summary>
        /// The delegate type returns double to match the ()D signature, so the value passes to Java
        /// without conversion.
        /// </summary>
        static Delegate GetGetCurrentMaxBandwidthInMbpsHandler()
        {
            if (cb_getCurrentMaxBandwidthInMbps == null)
                cb_getCurrentMaxBandwidthInMbps = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetCurrentMaxBandwidthInMbps);
            return cb_getCurrentMaxBandwidthInMbps;
        }

        static double n_GetCurrentMaxBandwidthInMbps(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<NetworkChangeNotifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.CurrentMaxBandwidthInMbps;
        }

        public virtual double CurrentMaxBandwidthInMbps
        {
            [Register("getCurrentMaxBandwidthInMbps", "()D", "GetGetCurrentMaxBandwidthInMbpsHandler")]
            get
            {
                if (id_getCurrentMaxBandwidthInMbps == IntPtr.Zero)
                    id_getCurrentMaxBandwidthInMbps = JNIEnv.GetMethodID(class_ref, "getCurrentMaxBandwidthInMbps", "()D");
                // Uses the double-returning JNI calls to match the ()D signature.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallDoubleMethod(Handle, id_getCurrentMaxBandwidthInMbps);
                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentMaxBandwidthInMbps", "()D"));
            }
        }

        /// <summary>
        /// Static getter. GetObject returns the managed peer for whatever Java object getInstance
        /// yields, reusing a peer already registered for that Java object.
        /// </summary>
        public static NetworkChangeNotifier Instance
        {
            [Register("getInstance", "()Lorg/chromium/net/NetworkChangeNotifier;", "GetGetInstanceHandler")]
            get
            {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Lorg/chromium/net/NetworkChangeNotifier;");
                return Java.Lang.Object.GetObject<NetworkChangeNotifier>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        public static bool IsInitialized
        {
            [Register("isInitialized", "()Z", "GetIsInitializedHandler")]
            get
            {
                if (id_isInitialized == IntPtr.Zero)
                    id_isInitialized = JNIEnv.GetStaticMethodID(class_ref, "isInitialized", "()Z");
                // The static boolean result of the Java method is returned directly.
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isInitialized);
            }
        }

        public static bool IsOnline
        {
            [Register("isOnline", "()Z", "GetIsOnlineHandler")]
            get
            {
                if (id_isOnline == IntPtr.Zero)
                    id_isOnline = JNIEnv.GetStaticMethodID(class_ref, "isOnline", "()Z");
                // A static call with no arguments, so no JValue array is built.
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isOnline);
            }
        }

        [Register("addConnectionTypeObserver", "(Lorg/chromium/net/NetworkChangeNotifier$ConnectionTypeObserver;)V", "")]
        public static unsafe void AddConnectionTypeObserver(NetworkChangeNotifier.IConnectionTypeObserver observer)
        {
            if (id_addConnectionTypeObserver == IntPtr.Zero)
                id_addConnectionTypeObserver = JNIEnv.GetStaticMethodID(class_ref, "addConnectionTypeObserver", "(Lorg/chromium/net/NetworkChangeNotifier$ConnectionTypeObserver;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(observer);
            JNIEnv.CallStaticVoidMethod(class_ref, id_addConnectionTypeObserver, args);
        }

        /// <summary>
        /// Returns the cached delegate Java uses when a managed subclass overrides
        /// addNativeObserver.
        /// </summary>
        static Delegate GetAddNativeObserver_JHandler()
        {
            if (cb_addNativeObserver_J == null)
                cb_addNativeObserver_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_AddNativeObserver_J);
            return cb_addNativeObserver_J;
        }

        /// <summary>
        /// Passes the 64-bit value from Java straight to the virtual method, so a managed override
        /// receives it unchanged.
        /// </summary>
        static void n_AddNativeObserver_J(IntPtr jnienv, IntPtr native__this, long nativeChangeNotifier)
        {
            var self = Java.Lang.Object.GetObject<NetworkChangeNotifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.AddNativeObserver(nativeChangeNotifier);
        }

        [Register("addNativeObserver", "(J)V", "GetAddNativeObserver_JHandler")]
        public virtual unsafe void AddNativeObserver(long nativeChangeNotifier)
        {
            if (id_addNativeObserver_J == IntPtr.Zero)
                id_addNativeObserver_J = JNIEnv.GetMethodID(class_ref, "addNativeObserver", "(J)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeChangeNotifier);
            // Exact type gets a virtual call. A subclass gets a nonvirtual call to the Java
            // implementation, so an override calling base does not recurse through
            // n_AddNativeObserver_J.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_addNativeObserver_J, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addNativeObserver", "(J)V"), args);
        }

        [Register("fakeDefaultNetwork", "(II)V", "")]
        public static unsafe void FakeDefaultNetwork(int netId, int connectionType)
        {
            if (id_fakeDefaultNetwork_II == IntPtr.Zero)
                id_fakeDefaultNetwork_II = JNIEnv.GetStaticMethodID(class_ref, "fakeDefaultNetwork", "(II)V");
            // The two slots follow the (II) signature order: netId, then connectionType. Both are
            // int, so swapping them would pass the wrong values without any error.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(netId);
            args[1] = new JValue(connectionType);
            JNIEnv.CallStaticVoidMethod(class_ref, id_fakeDefaultNetwork_II, args);
        }

        [Register("fakeMaxBandwidthChanged", "(D)V", "")]
        public static unsafe void FakeMaxBandwidthChanged(double maxBandwidthMbps)
        {
            if (id_fakeMaxBandwidthChanged_D == IntPtr.Zero)
                id_fakeMaxBandwidthChanged_D = JNIEnv.GetStaticMethodID(class_ref, "fakeMaxBandwidthChanged", "(D)V");
            // A single double slot, matching the (D) signature.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(maxBandwidthMbps);
            JNIEnv.CallStaticVoidMethod(class_ref, id_fakeMaxBandwidthChanged_D, args);
        }

        [Register("fakeNetworkConnected", "(II)V", "")]
        public static unsafe void FakeNetworkConnected(int netId, int connectionType)
        {
            if (id_fakeNetworkConnected_II == IntPtr.Zero)
                id_fakeNetworkConnected_II = JNIEnv.GetStaticMethodID(class_ref, "fakeNetworkConnected", "(II)V");
            // Same argument order as FakeDefaultNetwork: netId first, then connectionType.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(netId);
            args[1] = new JValue(connectionType);
            JNIEnv.CallStaticVoidMethod(class_ref, id_fakeNetworkConnected_II, args);
        }

        [Register("fakeNetworkDisconnected", "(I)V", "")]
        public static unsafe void FakeNetworkDisconnected(int netId)
        {
            if (id_fakeNetworkDisconnected_I == IntPtr.Zero)
                id_fakeNetworkDisconnected_I = JNIEnv.GetStaticMethodID(class_ref, "fakeNetworkDisconnected", "(I)V");
            // A single int slot for the network id, matching (I).
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(netId);
            JNIEnv.CallStaticVoidMethod(class_ref, id_fakeNetworkDisconnected_I, args);
        }

        [Register("fakeNetworkSoonToBeDisconnected", "(I)V", "")]
        public static unsafe void FakeNetworkSoonToBeDisconnected(int netId)
        {
            if (id_fakeNetworkSoonToBeDisconnected_I == IntPtr.Zero)
                id_fakeNetworkSoonToBeDisconnected_I = JNIEnv.GetStaticMethodID(class_ref, "fakeNetworkSoonToBeDisconnected", "(I)V");
            // Same single-int layout as FakeNetworkDisconnected, but for the separate Java method
            // fakeNetworkSoonToBeDisconnected.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(netId);
            JNIEnv.CallStaticVoidMethod(class_ref, id_fakeNetworkSoonToBeDisconnected_I, args);
        }

        [Register("fakePurgeActiveNetworkList", "([I)V", "")]
        public static unsafe void FakePurgeActiveNetworkList(int[] activeNetIds)
        {
            if (id_fakePurgeActiveNetworkList_arrayI == IntPtr.Zero)
                id_fakePurgeActiveNetworkList_arrayI = JNIEnv.GetStaticMethodID(class_ref, "fakePurgeActiveNetworkList", "([I)V");
            // NewArray copies the managed ints into a new Java int[] and returns a local reference
            // to it, which is passed as the single argument.
            IntPtr nativeArray = JNIEnv.NewArray(activeNetIds);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeArray);
                JNIEnv.CallStaticVoidMethod(class_ref, id_fakePurgeActiveNetworkList_arrayI, args);
            }
            finally
            {
                // This runs in finally, so it happens even if the Java call throws. CopyArray
                // writes the Java array's contents back into activeNetIds, so any change Java made
                // shows in the caller's array. DeleteLocalRef then frees the array reference. The
                // null check guards both steps when no array was passed.
                if (activeNetIds != null)
                {
                    JNIEnv.CopyArray(nativeArray, activeNetIds);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
            }
        }

        [Register("forceConnectivityState", "(Z)V", "")]
        public static unsafe void ForceConnectivityState(bool networkAvailable)
        {
            if (id_forceConnectivityState_Z == IntPtr.Zero)
                id_forceConnectivityState_Z = JNIEnv.GetStaticMethodID(class_ref, "forceConnectivityState", "(Z)V");
            JValue* args = stackalloc JValue[1];
            // The managed bool becomes the Java boolean argument of the (Z) signature.
            args[0] = new JValue(networkAvailable);
            JNIEnv.CallStaticVoidMethod(class_ref, id_forceConnectivityState_Z, args);
        }

        /// <summary>
        /// Returns the cached delegate Java uses when a managed subclass overrides
        /// getCurrentNetworksAndTypes.
        /// </summary>
        static Delegate GetGetCurrentNetworksAndTypesHandler()
        {
            if (cb_getCurrentNetworksAndTypes == null)
                cb_getCurrentNetworksAndTypes = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCurrentNetworksAndTypes);
            return cb_getCurrentNetworksAndTypes;
        }

        static IntPtr n_GetCurrentNetworksAndTypes(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<NetworkChangeNotifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed override returns int[], but Java expects a Java array. NewArray copies
            // the values into a new Java int[] and returns its local reference as the method's
            // result.
            return JNIEnv.NewArray(self.GetCurrentNetworksAndTypes());
        }

        [Register("getCurrentNetworksAndTypes", "()[I", "GetGetCurrentNetworksAndTypesHandler")]
        public virtual int[] GetCurrentNetworksAndTypes()
        {
            if (id_getCurrentNetworksAndTypes == IntPtr.Zero)
                id_getCurrentNetworksAndTypes = JNIEnv.GetMethodID(class_ref, "getCurrentNetworksAndTypes", "()[I");
            IntPtr result;
            // Same exact-type-versus-subclass choice as the other instance members, here for an
            // object result.
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, id_getCurrentNetworksAndTypes);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentNetworksAndTypes", "()[I"));
            // GetArray copies the Java int[] into a new managed array. TransferLocalRef releases
            // the local reference the call returned, so no Java reference outlives this method.
            return (int[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(int));
        }

        [Register("getMaxBandwidthForConnectionSubtype", "(I)D", "")]
        public static unsafe double GetMaxBandwidthForConnectionSubtype(int subtype)
        {
            if (id_getMaxBandwidthForConnectionSubtype_I == IntPtr.Zero)
                id_getMaxBandwidthForConnectionSubtype_I = JNIEnv.GetStaticMethodID(class_ref, "getMaxBandwidthForConnectionSubtype", "(I)D");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(subtype);
            // The int subtype goes in and the Java double comes back unchanged.
            return JNIEnv.CallStaticDoubleMethod(class_ref, id_getMaxBandwidthForConnectionSubtype_I, args);
        }

        [Register("init", "(Landroid/content/Context;)Lorg/chromium/net/NetworkChangeNotifier;", "")]
        public static unsafe NetworkChangeNotifier Init(Android.Content.Context context)
        {
            if (id_init_Landroid_content_Context_ == IntPtr.Zero)
                id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;)Lorg/chromium/net/NetworkChangeNotifier;");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(context);
            // Returns the managed peer for the NetworkChangeNotifier that the Java init call
            // yields. The wrapper takes over the returned local reference.
            return Java.Lang.Object.GetObject<NetworkChangeNotifier>(JNIEnv.CallStaticObjectMethod(class_ref, id_init_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("registerToReceiveNotificationsAlways", "()V", "")]
        public static void RegisterToReceiveNotificationsAlways()
        {
            if (id_registerToReceiveNotificationsAlways == IntPtr.Zero)
                id_registerToReceiveNotificationsAlways = JNIEnv.GetStaticMethodID(class_ref, "registerToReceiveNotificationsAlways", "()V");
            // Uses the CallStaticVoidMethod overload without arguments, since the Java method has
            // none.
            JNIEnv.CallStaticVoidMethod(class_ref, id_registerToReceiveNotificationsAlways);
        }

        [Register("removeConnectionTypeObserver", "(Lorg/chromium/net/NetworkChangeNotifier$ConnectionTypeObserver;)V", "")]
        public static unsafe void RemoveConnectionTypeObserver(NetworkChangeNotifier.IConnectionTypeObserver observer)
        {
            if (id_removeConnectionTypeObserver == IntPtr.Zero)
                id_removeConnectionTypeObserver = JNIEnv.GetStaticMethodID(class_ref, "removeConnectionTypeObserver", "(Lorg/chromium/net/NetworkChangeNotifier$ConnectionTypeObserver;)V");
            JValue* args = stackalloc JValue[1];
            // Passes the observer by its Java handle, the same way AddConnectionTypeObserver does.
            args[0] = new JValue(observer);
            JNIEnv.CallStaticVoidMethod(class_ref, id_removeConnectionTypeObserver, args);
        }

        /// <summary>
        /// Returns the cached delegate Java uses when a managed subclass overrides
        /// removeNativeObserver.
        /// </summary>
        static Delegate GetRemoveNativeObserver_JHandler()
        {
            if (cb_removeNativeObserver_J == null)
                cb_removeNativeObserver_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_RemoveNativeObserver_J);
            return cb_removeNativeObserver_J;
        }

        static void n_RemoveNativeObserver_J(IntPtr jnienv, IntPtr native__this, long nativeChangeNotifier)
        {
            var self = Java.Lang.Object.GetObject<NetworkChangeNotifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the Java long unchanged to the virtual method, mirroring
            // n_AddNativeObserver_J.
            self.RemoveNativeObserver(nativeChangeNotifier);
        }

        [Register("removeNativeObserver", "(J)V", "GetRemoveNativeObserver_JHandler")]
        public virtual unsafe void RemoveNativeObserver(long nativeChangeNotifier)
        {
            if (id_removeNativeObserver_J == IntPtr.Zero)
                id_removeNativeObserver_J = JNIEnv.GetMethodID(class_ref, "removeNativeObserver", "(J)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeChangeNotifier);
            // Exact type gets a virtual call. A subclass gets a nonvirtual call to Java's
            // implementation, so an override's base call does not loop back through
            // n_RemoveNativeObserver_J.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_removeNativeObserver_J, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeNativeObserver", "(J)V"), args);
        }

        [Register("setAutoDetectConnectivityState", "(Z)V", "")]
        public static unsafe void SetAutoDetectConnectivityState(bool shouldAutoDetect)
        {
            if (id_setAutoDetectConnectivityState_Z == IntPtr.Zero)
                id_setAutoDetectConnectivityState_Z = JNIEnv.GetStaticMethodID(class_ref, "setAutoDetectConnectivityState", "(Z)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(shouldAutoDetect);
            JNIEnv.CallStaticVoidMethod(class_ref, id_setAutoDetectConnectivityState_Z, args);
        }

        [Register("setAutoDetectConnectivityState", "(Lorg/chromium/net/NetworkChangeNotifierAutoDetect$RegistrationPolicy;)V", "")]
        public static unsafe void SetAutoDetectConnectivityState(NetworkChangeNotifierAutoDetect.RegistrationPolicy policy)
        {
            if (id_setAutoDetectConnectivityState_RegistrationPolicy == IntPtr.Zero)
                id_setAutoDetectConnectivityState_RegistrationPolicy = JNIEnv.GetStaticMethodID(class_ref, "setAutoDetectConnectivityState", "(Lorg/chromium/net/NetworkChangeNotifierAutoDetect$RegistrationPolicy;)V");
            JValue* args = stackalloc JValue[1];
            // The cast to IJavaObject selects the JValue constructor that passes the object's Java
            // handle.
            args[0] = new JValue((IJavaObject)policy);
            JNIEnv.CallStaticVoidMethod(class_ref, id_setAutoDetectConnectivityState_RegistrationPolicy, args);
        }

        /// <summary>
        /// Wraps a Java object that implements ConnectionTypeObserver but has no managed peer, so
        /// managed callers can invoke it. Calls go from managed code into Java.
        /// </summary>
        [Register("org/chromium/net/NetworkChangeNotifier$ConnectionTypeObserver", DoNotGenerateAcw = true)]
        internal class IConnectionTypeObserverInvoker : Java.Lang.Object, NetworkChangeNotifier.IConnectionTypeObserver
        {
            /// <summary>
            /// A static reference to the interface class, used only by Validate to check incoming
            /// handles.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("org/chromium/net/NetworkChangeNotifier$ConnectionTypeObserver");

            /// <summary>
            /// A per-instance global reference to the wrapped object's runtime class. Method IDs
            /// are looked up on that class, so id_onConnectionTypeChanged_I is also kept per
            /// instance, while the delegate cache stays static.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_onConnectionTypeChanged_I;
            IntPtr id_onConnectionTypeChanged_I;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(NetworkChangeNotifier.IConnectionTypeObserverInvoker); }
            }

            /// <summary>
            /// Returns the managed peer for a Java handle typed as the interface. The runtime
            /// builds an invoker when no peer exists.
            /// </summary>
            public static NetworkChangeNotifier.IConnectionTypeObserver GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<NetworkChangeNotifier.IConnectionTypeObserver>(handle, transfer);
            }

            /// <summary>
            /// Runs as the argument to the base constructor, so a handle that is not a
            /// ConnectionTypeObserver throws InvalidCastException before any wrapper stores it. The
            /// message names the Java object's actual class.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "org.chromium.net.NetworkChangeNotifier.ConnectionTypeObserver"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // The global class reference is owned by this invoker. Setting the field to zero
                // after deleting it means a second Dispose skips the delete.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IConnectionTypeObserverInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                // GetObjectClass returns only a local reference. It is promoted to a global
                // reference so it stays valid beyond the current JNI call, and the local reference
                // is freed right away.
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localRef);
                JNIEnv.DeleteLocalRef(localRef);
            }

            /// <summary>
            /// Returns the cached delegate that the interface's Register connector names. Java uses
            /// it for onConnectionTypeChanged on managed implementations.
            /// </summary>
            static Delegate GetOnConnectionTypeChanged_IHandler()
            {
                if (cb_onConnectionTypeChanged_I == null)
                    cb_onConnectionTypeChanged_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnConnectionTypeChanged_I);
                return cb_onConnectionTypeChanged_I;
            }

            static void n_OnConnectionTypeChanged_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                // Finds the managed object behind the Java this pointer without taking over the
                // reference, then calls its OnConnectionTypeChanged with the int from Java.
                var self = Java.Lang.Object.GetObject<NetworkChangeNotifier.IConnectionTypeObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                self.OnConnectionTypeChanged(p0);
            }

            public unsafe void OnConnectionTypeChanged(int p0)
            {
                // The ID is looked up on the wrapped object's runtime class, not on the interface,
                // and cached for this instance.
                if (id_onConnectionTypeChanged_I == IntPtr.Zero)
                    id_onConnectionTypeChanged_I = JNIEnv.GetMethodID(class_ref, "onConnectionTypeChanged", "(I)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onConnectionTypeChanged_I, args);
            }
        }

        /// <summary>
        /// The third Register argument names the invoker type, so a Java observer without a managed
        /// peer is wrapped in IConnectionTypeObserverInvoker when it reaches managed code.
        /// </summary>
        [Register("org/chromium/net/NetworkChangeNotifier$ConnectionTypeObserver", "", "Org.Chromium.Net.NetworkChangeNotifier/IConnectionTypeObserverInvoker")]
        public interface IConnectionTypeObserver : IJavaObject, IDisposable
        {
            /// <summary>
            /// The connector string names the handler method and the type and assembly that hold
            /// it. This lets a managed implementation exposed to Java receive
            /// onConnectionTypeChanged through the invoker's static n_ method.
            /// </summary>
            [Register("onConnectionTypeChanged", "(I)V", "GetOnConnectionTypeChanged_IHandler:Org.Chromium.Net.NetworkChangeNotifier/IConnectionTypeObserverInvoker, XwalkBindings")]
            void OnConnectionTypeChanged(int p0);
        }
    }
}
