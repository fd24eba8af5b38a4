/*
 * Wraps a Java vibration-manager class so that .NET code can construct it with an Android Context
 * and call its vibrate, cancel, close and connection-error methods, and so that Java can call into
 * managed overrides of them. Each outgoing call caches a JNI method ID, packs its arguments into a
 * stack-allocated JValue array, and then calls virtually or non-virtually depending on the runtime
 * type. Each incoming call goes from a handler getter that caches a delegate, to an n_ method that
 * wraps the raw handles, to the virtual managed method. The nested AndroidVibratorWrapper applies
 * the same pattern to calls that take an Android Vibrator.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Device.Vibration {
	[Register ("org/chromium/device/vibration/VibrationManagerImpl", DoNotGenerateAcw=true)]
	public partial class VibrationManagerImpl : global::Java.Lang.Object, global::Org.Chromium.Mojom.Device.IVibrationManager {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first use and caches it in java_class_handle. The method-ID
		/// lookups below and the ThresholdClass override all depend on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/device/vibration/VibrationManagerImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VibrationManagerImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, adopting its handle as transfer directs,
		/// without running the Java constructor.
		/// </summary>
		protected VibrationManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java constructor that takes a Context, after the first
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl']/constructor[@name='VibrationManagerImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VibrationManagerImpl (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, constructing another would replace it, so
			// the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Context goes into a one-element JValue array on the stack. That is enough
				// here, because both create-instance calls finish before the constructor returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// For a managed subclass, the constructor signature is resolved against the
				// subclass's registered Java class, found through GetType(), so the cached ID for
				// this class is not used.
				if (GetType () != typeof (VibrationManagerImpl)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The cached ID applies only to this exact class, which is why the lookup comes
				// after the subclass branch.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}
		/// <summary>
		/// Holds the single delegate that Java uses to reach the managed Cancel. It is created
		/// lazily by the getter below.
		/// </summary>
		static Delegate cb_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Cancel names this getter. The runtime calls it to get the
		/// delegate it binds to the Java method, and caching the delegate in the static field keeps
		/// one instance alive for every binding.
		/// </summary>
		static Delegate GetCancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_Handler ()
		{
			if (cb_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_ == null)
				cb_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_);
			return cb_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_;
		}

		/// <summary>
		/// Called from Java with raw JNI references. Both are wrapped with DoNotTransfer, so the
		/// managed wrappers do not take ownership of the references. Calling the virtual Cancel
		/// then runs any managed override.
		/// </summary>
		static void n_Cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Org.Chromium.Device.Vibration.VibrationManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Vibration.VibrationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojom.Device.IVibrationManagerCancelResponse __callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IVibrationManagerCancelResponse> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (__callback);
		}
#pragma warning restore 0169

		static IntPtr id_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='org.chromium.mojom.device.VibrationManager.CancelResponse']]"
		[Register ("cancel", "(Lorg/chromium/mojom/device/VibrationManager$CancelResponse;)V", "GetCancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_Handler")]
		public virtual unsafe void Cancel (global::Org.Chromium.Mojom.Device.IVibrationManagerCancelResponse callback)
		{
			// The method ID is looked up once against this class and reused on the virtual-call
			// path.
			if (id_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_ == IntPtr.Zero)
				id_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Lorg/chromium/mojom/device/VibrationManager$CancelResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				// When the object is exactly this type, a plain virtual JNI call is used. For a
				// subclass, the call is non-virtual on ThresholdClass, so a base call from an
				// override reaches this Java class's implementation and does not dispatch back
				// into the override. That branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel_Lorg_chromium_mojom_device_VibrationManager_CancelResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "(Lorg/chromium/mojom/device/VibrationManager$CancelResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of close, built on first request by
		/// GetCloseHandler.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Called from Java with no arguments besides the instance. The instance is wrapped without
		/// taking ownership of the reference, and the virtual Close is then called.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Device.Vibration.VibrationManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Vibration.VibrationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			// close takes no arguments, so no JValue array is built; only the method ID is cached.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				// The same dispatch rule as Cancel: virtual for this exact type, and non-virtual
				// on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reports a connection error to the managed
		/// OnConnectionError.
		/// </summary>
		static Delegate cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
#pragma warning disable 0169
		static Delegate GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler ()
		{
			if (cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == null)
				cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_);
			return cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		}

		/// <summary>
		/// native_e is the Java MojoException reference. It is wrapped as a managed MojoException
		/// without transferring ownership before the virtual method is called.
		/// </summary>
		static void n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Device.Vibration.VibrationManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Vibration.VibrationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.MojoException __arg0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.MojoException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (__arg0);
		}
#pragma warning restore 0169

		static IntPtr id_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.system.MojoException']]"
		[Register ("onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V", "GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler")]
		public virtual unsafe void OnConnectionError (global::Org.Chromium.Mojo.System.MojoException e)
		{
			// The signature string must match the Java method exactly, including the parameter
			// type; otherwise GetMethodID finds nothing.
			if (id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == IntPtr.Zero)
				id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);
				// Subclasses take the non-virtual path so that a base call from their override
				// runs the Java implementation instead of looping back to the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onConnectionError_Lorg_chromium_mojo_system_MojoException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the method ID of the static Java setter. It is looked up with GetStaticMethodID
		/// because the method belongs to the class, not to an instance.
		/// </summary>
		static IntPtr id_setVibratorWrapperForTesting_Lorg_chromium_device_vibration_VibrationManagerImpl_AndroidVibratorWrapper_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl']/method[@name='setVibratorWrapperForTesting' and count(parameter)=1 and parameter[1][@type='org.chromium.device.vibration.VibrationManagerImpl.AndroidVibratorWrapper']]"
		[Register ("setVibratorWrapperForTesting", "(Lorg/chromium/device/vibration/VibrationManagerImpl$AndroidVibratorWrapper;)V", "")]
		public static unsafe void SetVibratorWrapperForTesting (global::Org.Chromium.Device.Vibration.VibrationManagerImpl.AndroidVibratorWrapper wrapper)
		{
			// The method is static, so there is no instance handle and no choice between virtual
			// and non-virtual calls; it is always a direct static call on class_ref.
			if (id_setVibratorWrapperForTesting_Lorg_chromium_device_vibration_VibrationManagerImpl_AndroidVibratorWrapper_ == IntPtr.Zero)
				id_setVibratorWrapperForTesting_Lorg_chromium_device_vibration_VibrationManagerImpl_AndroidVibratorWrapper_ = JNIEnv.GetStaticMethodID (class_ref, "setVibratorWrapperForTesting", "(Lorg/chromium/device/vibration/VibrationManagerImpl$AndroidVibratorWrapper;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (wrapper);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setVibratorWrapperForTesting_Lorg_chromium_device_vibration_VibrationManagerImpl_AndroidVibratorWrapper_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of vibrate. Its Action type carries the long
		/// duration between the two handle arguments.
		/// </summary>
		static Delegate cb_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_;
#pragma warning disable 0169
		static Delegate GetVibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_Handler ()
		{
			if (cb_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_ == null)
				cb_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_Vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_);
			return cb_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_;
		}

		/// <summary>
		/// milliseconds arrives as a JNI long, matching the J in the signature, and is passed to
		/// Vibrate unchanged. Only the two object references are wrapped.
		/// </summary>
		static void n_Vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_ (IntPtr jnienv, IntPtr native__this, long milliseconds, IntPtr native__callback)
		{
			global::Org.Chromium.Device.Vibration.VibrationManagerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Vibration.VibrationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojom.Device.IVibrationManagerVibrateResponse __callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.IVibrationManagerVibrateResponse> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Vibrate (milliseconds, __callback);
		}
#pragma warning restore 0169

		static IntPtr id_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl']/method[@name='vibrate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.chromium.mojom.device.VibrationManager.VibrateResponse']]"
		[Register ("vibrate", "(JLorg/chromium/mojom/device/VibrationManager$VibrateResponse;)V", "GetVibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_Handler")]
		public virtual unsafe void Vibrate (long milliseconds, global::Org.Chromium.Mojom.Device.IVibrationManagerVibrateResponse callback)
		{
			// The signature "(JLorg/...;)V" declares a long followed by the response callback, and
			// the JValue slots below must follow that order.
			if (id_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_ == IntPtr.Zero)
				id_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_ = JNIEnv.GetMethodID (class_ref, "vibrate", "(JLorg/chromium/mojom/device/VibrationManager$VibrateResponse;)V");
			try {
				// There are two slots, in signature order. For example, Vibrate(200, cb) puts 200
				// in slot 0 and cb in slot 1; swapping the slots would hand Java mismatched
				// argument types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (milliseconds);
				__args [1] = new JValue (callback);
				// Exact-type instances use the cached ID with a virtual call. Subclasses call this
				// Java class's vibrate non-virtually, looking up the ID on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_vibrate_JLorg_chromium_mojom_device_VibrationManager_VibrateResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vibrate", "(JLorg/chromium/mojom/device/VibrationManager$VibrateResponse;)V"), __args);
			} finally {
			}
		}

		[Register ("org/chromium/device/vibration/VibrationManagerImpl$AndroidVibratorWrapper", DoNotGenerateAcw=true)]
		public partial class AndroidVibratorWrapper : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl.AndroidVibratorWrapper']"
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The nested class is found by its binary name, with $ separating the outer and inner
			/// classes. The result is cached in this class's own java_class_handle, separate from
			/// the outer class's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/device/vibration/VibrationManagerImpl$AndroidVibratorWrapper", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VibrationManagerImpl.AndroidVibratorWrapper); }
			}

			/// <summary>
			/// Wraps an existing Java instance of the nested class as transfer directs; no Java
			/// constructor runs.
			/// </summary>
			protected AndroidVibratorWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl.AndroidVibratorWrapper']/constructor[@name='VibrationManagerImpl.AndroidVibratorWrapper' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected AndroidVibratorWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java instance is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Because the no-argument constructor is protected, it is reached from
					// subclasses, where GetType() differs from this type and the Java instance is
					// built for the subclass's registered class.
					if (GetType () != typeof (VibrationManagerImpl.AndroidVibratorWrapper)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// This branch is reached only when the runtime type is exactly
					// AndroidVibratorWrapper, so the cached ID for this class applies.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate through which Java calls the managed Cancel(Vibrator), possibly
			/// overridden in a subclass.
			/// </summary>
			static Delegate cb_cancel_Landroid_os_Vibrator_;
#pragma warning disable 0169
			static Delegate GetCancel_Landroid_os_Vibrator_Handler ()
			{
				if (cb_cancel_Landroid_os_Vibrator_ == null)
					cb_cancel_Landroid_os_Vibrator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Cancel_Landroid_os_Vibrator_);
				return cb_cancel_Landroid_os_Vibrator_;
			}

			/// <summary>
			/// Wraps the Java Vibrator reference as an Android.OS.Vibrator without taking ownership
			/// of it, then calls the virtual Cancel.
			/// </summary>
			static void n_Cancel_Landroid_os_Vibrator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vibrator)
			{
				global::Org.Chromium.Device.Vibration.VibrationManagerImpl.AndroidVibratorWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Vibration.VibrationManagerImpl.AndroidVibratorWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Vibrator __arg0 = global::Java.Lang.Object.GetObject<global::Android.OS.Vibrator> (native_vibrator, JniHandleOwnership.DoNotTransfer);
				__this.Cancel (__arg0);
			}
#pragma warning restore 0169

			static IntPtr id_cancel_Landroid_os_Vibrator_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl.AndroidVibratorWrapper']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='android.os.Vibrator']]"
			[Register ("cancel", "(Landroid/os/Vibrator;)V", "GetCancel_Landroid_os_Vibrator_Handler")]
			public virtual unsafe void Cancel (global::Android.OS.Vibrator vibrator)
			{
				// Caches the method ID of cancel(Vibrator) on the nested class, after the first
				// call.
				if (id_cancel_Landroid_os_Vibrator_ == IntPtr.Zero)
					id_cancel_Landroid_os_Vibrator_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Landroid/os/Vibrator;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (vibrator);
					// Exact-type instances use a virtual call. Subclasses call this class's Java
					// cancel non-virtually, so an override calling the base method does not
					// recurse into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_cancel_Landroid_os_Vibrator_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "(Landroid/os/Vibrator;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for vibrate(Vibrator, long). In its Action type the Vibrator handle
			/// comes before the duration, which is the reverse of the outer class's vibrate.
			/// </summary>
			static Delegate cb_vibrate_Landroid_os_Vibrator_J;
#pragma warning disable 0169
			static Delegate GetVibrate_Landroid_os_Vibrator_JHandler ()
			{
				if (cb_vibrate_Landroid_os_Vibrator_J == null)
					cb_vibrate_Landroid_os_Vibrator_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Vibrate_Landroid_os_Vibrator_J);
				return cb_vibrate_Landroid_os_Vibrator_J;
			}

			/// <summary>
			/// Receives the arguments in Java parameter order, Vibrator then milliseconds, and
			/// passes them to the virtual Vibrate in the same order.
			/// </summary>
			static void n_Vibrate_Landroid_os_Vibrator_J (IntPtr jnienv, IntPtr native__this, IntPtr native_vibrator, long milliseconds)
			{
				global::Org.Chromium.Device.Vibration.VibrationManagerImpl.AndroidVibratorWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Device.Vibration.VibrationManagerImpl.AndroidVibratorWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Vibrator __arg0 = global::Java.Lang.Object.GetObject<global::Android.OS.Vibrator> (native_vibrator, JniHandleOwnership.DoNotTransfer);
				__this.Vibrate (__arg0, milliseconds);
			}
#pragma warning restore 0169

			static IntPtr id_vibrate_Landroid_os_Vibrator_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.vibration']/class[@name='VibrationManagerImpl.AndroidVibratorWrapper']/method[@name='vibrate' and count(parameter)=2 and parameter[1][@type='android.os.Vibrator'] and parameter[2][@type='long']]"
			[Register ("vibrate", "(Landroid/os/Vibrator;J)V", "GetVibrate_Landroid_os_Vibrator_JHandler")]
			public virtual unsafe void Vibrate (global::Android.OS.Vibrator vibrator, long milliseconds)
			{
				// The signature "(Landroid/os/Vibrator;J)V" puts the object first and the long
				// second, the reverse of the outer vibrate method.
				if (id_vibrate_Landroid_os_Vibrator_J == IntPtr.Zero)
					id_vibrate_Landroid_os_Vibrator_J = JNIEnv.GetMethodID (class_ref, "vibrate", "(Landroid/os/Vibrator;J)V");
				try {
					// Slot 0 holds the Vibrator and slot 1 the duration. For example, Vibrate(v,
					// 300) fills [v, 300], matching the signature; the reverse order would not.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (vibrator);
					__args [1] = new JValue (milliseconds);
					// Same dispatch as the other wrappers: virtual for this exact type, and
					// non-virtual on ThresholdClass for managed subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_vibrate_Landroid_os_Vibrator_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vibrate", "(Landroid/os/Vibrator;J)V"), __args);
				} finally {
				}
			}

		}
	}
}
