/*
 * Exposes the Java class org.chromium.media.VideoCaptureAndroid to managed code as a wrapper
 * around a JNI handle. It extends VideoCaptureCamera with buffer allocation, capture-parameter and
 * preview-callback methods, and overrides onPreviewFrame. Calls run in both directions. A managed
 * call looks up a JNI method ID, caches it, and invokes the Java method on Handle. A Java call
 * meant for a managed override arrives through a lazily built delegate, whose static n_ method
 * recovers the managed wrapper and forwards the arguments. Method IDs and delegates sit in static
 * fields shared by every instance, and each ID lookup goes through class_ref first.
 */
using System;
using System.Linq.Expressions;
using Android.Runtime;
using Org.Chromium.Media;
using Android.Hardware;

namespace Org.Chromium.Media {
	[global::Android.Runtime.Register ("org/chromium/media/VideoCaptureAndroid", DoNotGenerateAcw=true)]
	public class VideoCaptureAndroid : Org.Chromium.Media.VideoCaptureCamera {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills on first use. It is declared new so
		/// this type resolves its own Java class instead of reusing the handle its base class
		/// keeps.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/media/VideoCaptureAndroid", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType steer dispatch. When the runtime type is exactly
		/// VideoCaptureAndroid, methods make an ordinary virtual Java call. For a managed subclass
		/// they make a nonvirtual call into this Java class, so a subclass that calls base does not
		/// land back in its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoCaptureAndroid); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// ownership of javaReference.
		/// </summary>
		protected VideoCaptureAndroid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_allocateBuffers;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. The Register
		/// attribute on AllocateBuffers names this method, so a Java call can be routed into a
		/// managed override.
		/// </summary>
		static Delegate GetAllocateBuffersHandler ()
		{
			if (cb_allocateBuffers == null)
				cb_allocateBuffers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllocateBuffers);
			return cb_allocateBuffers;
		}

		static void n_AllocateBuffers (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference belongs to the Java caller's frame, so the
			// wrapper must not release it.
			global::Org.Chromium.Media.VideoCaptureAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllocateBuffers ();
		}
#pragma warning restore 0169

		static IntPtr id_allocateBuffers;
		[global::Android.Runtime.Register ("allocateBuffers", "()V", "GetAllocateBuffersHandler")]
		protected virtual unsafe void AllocateBuffers ()
		{
			// The method ID is resolved against class_ref once and reused by every later call on
			// any instance.
			if (id_allocateBuffers == IntPtr.Zero)
				id_allocateBuffers = JNIEnv.GetMethodID (class_ref, "allocateBuffers", "()V");
			// Only the virtual branch uses the cached ID; the nonvirtual branch looks its ID up
			// against ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_allocateBuffers);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allocateBuffers", "()V"));
		}

		static Delegate cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
#pragma warning disable 0169
		static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler ()
		{
			if (cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ == null)
				cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPreviewFrame_arrayBLandroid_hardware_Camera_);
			return cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		}

		static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_camera)
		{
			global::Org.Chromium.Media.VideoCaptureAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte array from the Java array, so the override works on managed
			// memory rather than on the Java array itself.
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Hardware.Camera __arg1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			__this.OnPreviewFrame (__arg0, __arg1);
			// Writes any changes the override made back into the Java array so the Java caller
			// sees them; this is skipped when Java passed null.
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		[global::Android.Runtime.Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public override unsafe void OnPreviewFrame (byte[] data, global::Android.Hardware.Camera camera)
		{
			if (id_onPreviewFrame_arrayBLandroid_hardware_Camera_ == IntPtr.Zero)
				id_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLandroid/hardware/Camera;)V");
			// Creates a Java array from the managed bytes as a local reference, which is what the
			// JValue below carries.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Arguments go into a stack-allocated JValue array in signature order: the byte
				// array first, then the Camera.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (camera);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPreviewFrame_arrayBLandroid_hardware_Camera_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreviewFrame", "([BLandroid/hardware/Camera;)V"), __args);
			} finally {
				// After the Java call, the Java array's contents are copied back into data, so
				// writes made on the Java side reach the caller. The local reference is then
				// freed. Because this sits in finally, it runs even when the Java call throws.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static Delegate cb_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
		static Delegate GetSetCaptureParameters_IIILandroid_hardware_Camera_Parameters_Handler ()
		{
			if (cb_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_ == null)
				cb_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_SetCaptureParameters_IIILandroid_hardware_Camera_Parameters_);
			return cb_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_;
		}

		static void n_SetCaptureParameters_IIILandroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, int width, int height, int frameRate, IntPtr native_cameraParameters)
		{
			global::Org.Chromium.Media.VideoCaptureAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Camera.Parameters object is wrapped without taking ownership of the
			// caller's reference.
			global::Android.Hardware.Camera.Parameters __arg3 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_cameraParameters, JniHandleOwnership.DoNotTransfer);
			__this.SetCaptureParameters (width, height, frameRate, __arg3);
		}
#pragma warning restore 0169

		static IntPtr id_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_;
		[global::Android.Runtime.Register ("setCaptureParameters", "(IIILandroid/hardware/Camera$Parameters;)V", "GetSetCaptureParameters_IIILandroid_hardware_Camera_Parameters_Handler")]
		protected virtual unsafe void SetCaptureParameters (int width, int height, int frameRate, global::Android.Hardware.Camera.Parameters cameraParameters)
		{
			if (id_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "setCaptureParameters", "(IIILandroid/hardware/Camera$Parameters;)V");
			// Four slots follow the (IIILandroid/hardware/Camera$Parameters;)V signature. For
			// example, SetCaptureParameters(640, 480, 30, p) fills them with 640, 480, 30 and then
			// p.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (frameRate);
			__args [3] = new JValue (cameraParameters);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptureParameters", "(IIILandroid/hardware/Camera$Parameters;)V"), __args);
		}

		static Delegate cb_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_;
#pragma warning disable 0169
		static Delegate GetSetPreviewCallback_Landroid_hardware_Camera_PreviewCallback_Handler ()
		{
			if (cb_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ == null)
				cb_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreviewCallback_Landroid_hardware_Camera_PreviewCallback_);
			return cb_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_;
		}

		static void n_SetPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::Org.Chromium.Media.VideoCaptureAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is resolved as an IPreviewCallback interface wrapper around whatever
			// Java object implements it.
			global::Android.Hardware.Camera.IPreviewCallback __arg0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.IPreviewCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewCallback (__arg0);
		}
#pragma warning restore 0169

		static IntPtr id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_;
		[global::Android.Runtime.Register ("setPreviewCallback", "(Landroid/hardware/Camera$PreviewCallback;)V", "GetSetPreviewCallback_Landroid_hardware_Camera_PreviewCallback_Handler")]
		protected virtual unsafe void SetPreviewCallback (global::Android.Hardware.Camera.IPreviewCallback cb)
		{
			if (id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ == IntPtr.Zero)
				id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ = JNIEnv.GetMethodID (class_ref, "setPreviewCallback", "(Landroid/hardware/Camera$PreviewCallback;)V");
			// One slot holds the callback object, matching the single-parameter signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cb);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreviewCallback", "(Landroid/hardware/Camera$PreviewCallback;)V"), __args);
		}
	}
}
