/*
 * Binds the abstract Java class org.chromium.media.VideoCaptureCamera, a VideoCapture that also
 * acts as a Camera preview callback. Its protected Java fields are exposed as properties that read
 * and write the Java object directly through cached JNI field IDs. The capture lifecycle, photo
 * and capability methods forward managed calls to Java. Through connector delegates, they also
 * send Java calls to managed overrides. Two static helpers call Java static methods directly.
 * Frame handling stays abstract, so a subclass such as VideoCaptureAndroid must supply
 * OnPreviewFrame.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Android.Runtime;
using Org.Chromium.Media;
using Android.Hardware;

namespace Org.Chromium.Media {
	/// <summary>
	/// DoNotGenerateAcw=true marks the Java class as already existing, so no Java-side wrapper is
	/// produced for this type; the attribute only maps it to that Java name.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/media/VideoCaptureCamera", DoNotGenerateAcw=true)]
	public abstract class VideoCaptureCamera : Org.Chromium.Media.VideoCapture, global::Android.Hardware.Camera.IPreviewCallback {

		/// <summary>
		/// As a C# const, the value is compiled into callers and is not read from the Java constant
		/// at run time.
		/// </summary>
		[global::Android.Runtime.Register ("GL_TEXTURE_EXTERNAL_OES")]
		protected const int GlTextureExternalOes = 36197;

		/// <summary>
		/// Field ID cached on first use by either accessor and shared by the getter, the setter and
		/// all instances.
		/// </summary>
		static IntPtr mCamera_jfieldId;
		[global::Android.Runtime.Register ("mCamera")]
		protected global::Android.Hardware.Camera MCamera {
			get {
				if (mCamera_jfieldId == IntPtr.Zero)
					mCamera_jfieldId = JNIEnv.GetFieldID (class_ref, "mCamera", "Landroid/hardware/Camera;");
				// GetObjectField yields a fresh local reference, and TransferLocalRef hands it to
				// the returned wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.GetObjectField (Handle, mCamera_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCamera_jfieldId == IntPtr.Zero)
					mCamera_jfieldId = JNIEnv.GetFieldID (class_ref, "mCamera", "Landroid/hardware/Camera;");

				// The setter makes a temporary local reference, stores it in the field and deletes
				// it in finally. The field keeps its own reference to the object, so deleting the
				// temporary one does not clear the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCamera_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mGlTextures_jfieldId;
		[global::Android.Runtime.Register ("mGlTextures")]
		protected System.Collections.Generic.IList<int> MGlTextures {
			get {
				if (mGlTextures_jfieldId == IntPtr.Zero)
					mGlTextures_jfieldId = JNIEnv.GetFieldID (class_ref, "mGlTextures", "[I");
				// Presents the Java int[] stored in the field as an IList<int>; the local
				// reference from GetObjectField passes to that list.
				return JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, mGlTextures_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mGlTextures_jfieldId == IntPtr.Zero)
					mGlTextures_jfieldId = JNIEnv.GetFieldID (class_ref, "mGlTextures", "[I");

				// Turns the managed list into a Java int[] local reference before storing it, then
				// frees that reference after the store.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mGlTextures_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mIsRunning_jfieldId;
		[global::Android.Runtime.Register ("mIsRunning")]
		protected bool MIsRunning {
			get {
				if (mIsRunning_jfieldId == IntPtr.Zero)
					mIsRunning_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsRunning", "Z");
				// A primitive boolean field is read and written by value, so there are no
				// references to create or free here.
				return JNIEnv.GetBooleanField (Handle, mIsRunning_jfieldId);
			}
			set {
				if (mIsRunning_jfieldId == IntPtr.Zero)
					mIsRunning_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsRunning", "Z");
				JNIEnv.SetField (Handle, mIsRunning_jfieldId, value);
			}
		}

		static IntPtr mPreviewBufferLock_jfieldId;
		[global::Android.Runtime.Register ("mPreviewBufferLock")]
		protected global::Java.Util.Concurrent.Locks.ReentrantLock MPreviewBufferLock {
			get {
				if (mPreviewBufferLock_jfieldId == IntPtr.Zero)
					mPreviewBufferLock_jfieldId = JNIEnv.GetFieldID (class_ref, "mPreviewBufferLock", "Ljava/util/concurrent/locks/ReentrantLock;");
				// The wrapper refers to the ReentrantLock object held in the Java field, so
				// locking through it acts on the same lock Java code uses.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Locks.ReentrantLock> (JNIEnv.GetObjectField (Handle, mPreviewBufferLock_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mPreviewBufferLock_jfieldId == IntPtr.Zero)
					mPreviewBufferLock_jfieldId = JNIEnv.GetFieldID (class_ref, "mPreviewBufferLock", "Ljava/util/concurrent/locks/ReentrantLock;");

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPreviewBufferLock_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mSurfaceTexture_jfieldId;
		[global::Android.Runtime.Register ("mSurfaceTexture")]
		protected global::Android.Graphics.SurfaceTexture MSurfaceTexture {
			get {
				if (mSurfaceTexture_jfieldId == IntPtr.Zero)
					mSurfaceTexture_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceTexture", "Landroid/graphics/SurfaceTexture;");
				// Same ownership pattern as the other object fields: the local reference is handed
				// to the SurfaceTexture wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (JNIEnv.GetObjectField (Handle, mSurfaceTexture_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSurfaceTexture_jfieldId == IntPtr.Zero)
					mSurfaceTexture_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceTexture", "Landroid/graphics/SurfaceTexture;");

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSurfaceTexture_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This class's own cached class handle, hidden from the base class's members by new so
		/// lookups target org/chromium/media/VideoCaptureCamera.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/media/VideoCaptureCamera", ref java_class_handle);
			}
		}

		/// <summary>
		/// Dispatch threshold: only an exact VideoCaptureCamera runtime type gets virtual Java
		/// calls, and subclasses get nonvirtual calls into this Java class. Since the class is
		/// abstract, a wrapper whose runtime type is exactly this one is a direct instance of the
		/// abstract type, not of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoCaptureCamera); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
		/// </summary>
		protected VideoCaptureCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getPhotoCapabilities;
#pragma warning disable 0169
		static Delegate GetGetPhotoCapabilitiesHandler ()
		{
			if (cb_getPhotoCapabilities == null)
				cb_getPhotoCapabilities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoCapabilities);
			return cb_getPhotoCapabilities;
		}

		static IntPtr n_GetPhotoCapabilities (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureCamera __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a new local reference and returned to the Java
			// caller as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.PhotoCapabilities);
		}
#pragma warning restore 0169

		static IntPtr id_getPhotoCapabilities;
		public override global::Java.Lang.Object PhotoCapabilities {
			// The Register attribute sits on the getter because the Java method
			// getPhotoCapabilities surfaces as a read-only property.
			[global::Android.Runtime.Register ("getPhotoCapabilities", "()Ljava/lang/Object;", "GetGetPhotoCapabilitiesHandler")]
			get {
				if (id_getPhotoCapabilities == IntPtr.Zero)
					id_getPhotoCapabilities = JNIEnv.GetMethodID (class_ref, "getPhotoCapabilities", "()Ljava/lang/Object;");
				// Either branch returns a local reference that TransferLocalRef gives to the new
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getPhotoCapabilities), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhotoCapabilities", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_allocate_III;
#pragma warning disable 0169
		static Delegate GetAllocate_IIIHandler ()
		{
			if (cb_allocate_III == null)
				cb_allocate_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_Allocate_III);
			return cb_allocate_III;
		}

		/// <summary>
		/// The override's bool goes straight back to Java as the result of allocate.
		/// </summary>
		static bool n_Allocate_III (IntPtr jnienv, IntPtr native__this, int width, int height, int frameRate)
		{
			global::Org.Chromium.Media.VideoCaptureCamera __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Allocate (width, height, frameRate);
		}
#pragma warning restore 0169

		static IntPtr id_allocate_III;
		[global::Android.Runtime.Register ("allocate", "(III)Z", "GetAllocate_IIIHandler")]
		public override unsafe bool Allocate (int width, int height, int frameRate)
		{
			if (id_allocate_III == IntPtr.Zero)
				id_allocate_III = JNIEnv.GetMethodID (class_ref, "allocate", "(III)Z");
			// The slots follow the (III)Z signature. For example, Allocate(1280, 720, 30) passes
			// 1280, 720 and 30 in that order and returns the Java boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (frameRate);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_allocate_III, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allocate", "(III)Z"), __args);
		}

		static Delegate cb_deallocate;
#pragma warning disable 0169
		static Delegate GetDeallocateHandler ()
		{
			if (cb_deallocate == null)
				cb_deallocate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deallocate);
			return cb_deallocate;
		}

		static void n_Deallocate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureCamera __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deallocate ();
		}
#pragma warning restore 0169

		static IntPtr id_deallocate;
		[global::Android.Runtime.Register ("deallocate", "()V", "GetDeallocateHandler")]
		public override unsafe void Deallocate ()
		{
			// The same caching and threshold dispatch as the other instance methods, with no
			// arguments and no result.
			if (id_deallocate == IntPtr.Zero)
				id_deallocate = JNIEnv.GetMethodID (class_ref, "deallocate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deallocate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deallocate", "()V"));
		}

		static IntPtr id_getCameraInfo_I;
		/// <summary>
		/// This is a Java static method, so it is looked up with GetStaticMethodID and called on
		/// class_ref. There is no virtual/nonvirtual branch, and as a C# static it cannot be
		/// overridden.
		/// </summary>
		[global::Android.Runtime.Register ("getCameraInfo", "(I)Landroid/hardware/Camera$CameraInfo;", "")]
		protected static unsafe global::Android.Hardware.Camera.CameraInfo GetCameraInfo (int id)
		{
			if (id_getCameraInfo_I == IntPtr.Zero)
				id_getCameraInfo_I = JNIEnv.GetStaticMethodID (class_ref, "getCameraInfo", "(I)Landroid/hardware/Camera$CameraInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			// The returned local reference is taken over by the CameraInfo wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.CameraInfo> (JNIEnv.CallStaticObjectMethod (class_ref, id_getCameraInfo_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getCameraParameters_Landroid_hardware_Camera_;
		[global::Android.Runtime.Register ("getCameraParameters", "(Landroid/hardware/Camera;)Landroid/hardware/Camera$Parameters;", "")]
		protected static unsafe global::Android.Hardware.Camera.Parameters GetCameraParameters (global::Android.Hardware.Camera camera)
		{
			// Cached static method ID, shared by every call regardless of which camera is passed
			// in.
			if (id_getCameraParameters_Landroid_hardware_Camera_ == IntPtr.Zero)
				id_getCameraParameters_Landroid_hardware_Camera_ = JNIEnv.GetStaticMethodID (class_ref, "getCameraParameters", "(Landroid/hardware/Camera;)Landroid/hardware/Camera$Parameters;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (camera);
			// Passes the Camera as the single object argument and wraps the returned Parameters,
			// taking ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (JNIEnv.CallStaticObjectMethod (class_ref, id_getCameraParameters_Landroid_hardware_Camera_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_startCapture;
#pragma warning disable 0169
		static Delegate GetStartCaptureHandler ()
		{
			if (cb_startCapture == null)
				cb_startCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartCapture);
			return cb_startCapture;
		}

		static bool n_StartCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureCamera __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's call to startCapture receives whatever bool the managed override returns.
			return __this.StartCapture ();
		}
#pragma warning restore 0169

		static IntPtr id_startCapture;
		[global::Android.Runtime.Register ("startCapture", "()Z", "GetStartCaptureHandler")]
		public override unsafe bool StartCapture ()
		{
			if (id_startCapture == IntPtr.Zero)
				id_startCapture = JNIEnv.GetMethodID (class_ref, "startCapture", "()Z");
			// Reports the Java method's boolean result unchanged; the wrapper adds no checks of
			// its own.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_startCapture);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startCapture", "()Z"));
		}

		static Delegate cb_stopCapture;
#pragma warning disable 0169
		static Delegate GetStopCaptureHandler ()
		{
			if (cb_stopCapture == null)
				cb_stopCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopCapture);
			return cb_stopCapture;
		}

		static bool n_StopCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureCamera __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's stopCapture to the managed override and returns its bool.
			return __this.StopCapture ();
		}
#pragma warning restore 0169

		static IntPtr id_stopCapture;
		[global::Android.Runtime.Register ("stopCapture", "()Z", "GetStopCaptureHandler")]
		public override unsafe bool StopCapture ()
		{
			if (id_stopCapture == IntPtr.Zero)
				id_stopCapture = JNIEnv.GetMethodID (class_ref, "stopCapture", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_stopCapture);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopCapture", "()Z"));
		}

		static Delegate cb_takePhoto_J;
#pragma warning disable 0169
		static Delegate GetTakePhoto_JHandler ()
		{
			if (cb_takePhoto_J == null)
				cb_takePhoto_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_TakePhoto_J);
			return cb_takePhoto_J;
		}

		/// <summary>
		/// callbackId arrives as a Java long (J) and is handed to the managed override unchanged.
		/// </summary>
		static bool n_TakePhoto_J (IntPtr jnienv, IntPtr native__this, long callbackId)
		{
			global::Org.Chromium.Media.VideoCaptureCamera __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TakePhoto (callbackId);
		}
#pragma warning restore 0169

		static IntPtr id_takePhoto_J;
		[global::Android.Runtime.Register ("takePhoto", "(J)Z", "GetTakePhoto_JHandler")]
		public override unsafe bool TakePhoto (long callbackId)
		{
			if (id_takePhoto_J == IntPtr.Zero)
				id_takePhoto_J = JNIEnv.GetMethodID (class_ref, "takePhoto", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			// The 64-bit id travels in one JValue slot as a long, matching the (J)Z signature.
			__args [0] = new JValue (callbackId);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_takePhoto_J, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takePhoto", "(J)Z"), __args);
		}

		/// <summary>
		/// This connector cache is separate from the one in VideoCaptureAndroid; each class keeps
		/// its own delegate for onPreviewFrame.
		/// </summary>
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
			global::Org.Chromium.Media.VideoCaptureCamera __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte array from the Java frame buffer before calling the override.
			byte[] __arg0 = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Hardware.Camera __arg1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			__this.OnPreviewFrame (__arg0, __arg1);
			// Copies edits made by the override back into the Java buffer; this is skipped when
			// Java supplied null.
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_data);
		}
#pragma warning restore 0169

		/// <summary>
		/// OnPreviewFrame is abstract here, so a Java onPreviewFrame call on a managed subclass
		/// reaches that subclass's override through the connector above. VideoCaptureAndroid
		/// overrides it by calling back into Java.
		/// </summary>
		[global::Android.Runtime.Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public abstract void OnPreviewFrame (byte[] data, global::Android.Hardware.Camera camera);
	}
}
