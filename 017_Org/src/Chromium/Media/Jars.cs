/*
 * Exposes the Java capture classes org/chromium/media/VideoCaptureCamera2 and VideoCaptureTango,
 * plus a concrete wrapper for VideoCaptureCamera, to C# over JNI. Each bound method works in two
 * directions. A managed call looks up and caches the Java method ID, packs its arguments into
 * JValue slots and invokes the Java method. A static n_ callback, exposed through a Get…Handler
 * delegate named in its RegisterAttribute, turns a Java call back into the managed virtual. Method
 * IDs, delegates and class references sit in static fields that are filled lazily on first use, so
 * no setup call is needed before use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Media {
	/// <summary>
	/// Concrete wrapper over an existing Java VideoCaptureCamera object, built only from a JNI
	/// handle; it supplies a managed OnPreviewFrame that forwards straight to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/media/VideoCaptureCamera", DoNotGenerateAcw=true)]
	internal class VideoCaptureCameraInvoker : global::Org.Chromium.Media.VideoCaptureCamera {

		/// <summary>
		/// The transfer flag tells the base wrapper whether it takes ownership of the handle (and
		/// later releases it) or only borrows it.
		/// </summary>
		public VideoCaptureCameraInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Stays zero until the first OnPreviewFrame call; after that the cached ID is reused, and
		/// a race between threads only repeats the same lookup.
		/// </summary>
		static IntPtr id_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureCamera']/method[@name='onPreviewFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.hardware.Camera']]"
		[global::Android.Runtime.RegisterAttribute ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public override unsafe void OnPreviewFrame (byte[] data, global::Android.Hardware.Camera camera)
		{
			// The lookup uses class_ref with the descriptor "([BLandroid/hardware/Camera;)V": a
			// byte array and a Camera as arguments, and a void return.
			if (id_onPreviewFrame_arrayBLandroid_hardware_Camera_ == IntPtr.Zero)
			id_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLandroid/hardware/Camera;)V");
			// The managed bytes are copied into a new Java byte array, because Java cannot read
			// the managed array directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Argument slots live on the stack for the duration of this synchronous call, so
				// no heap allocation is made per frame.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (camera);
				// Unlike the other wrappers, this one has no ThresholdType check and always makes
				// a virtual call, so Java dispatch picks the object's own implementation.
				JNIEnv.CallVoidMethod  (Handle, id_onPreviewFrame_arrayBLandroid_hardware_Camera_, __args);
			} finally {
				// The finally block runs even if the Java call throws; it copies any Java-side
				// changes back into data and frees the temporary local reference, both skipped
				// when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Because this matches GetType() for Invoker instances, inherited members that compare
		/// against ThresholdType take their virtual-call path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (VideoCaptureCameraInvoker); }
		}
	}

	/// <summary>
	/// Managed view of the Java VideoCaptureCamera2 class, whose capture lifecycle (allocate,
	/// start, stop, deallocate, photo) is exposed as overridable members; it has no constructor
	/// that creates a new Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/media/VideoCaptureCamera2", DoNotGenerateAcw=true)]
	public class VideoCaptureCamera2 : global::Org.Chromium.Media.VideoCapture {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class reference in java_class_handle on the first call, and later
		/// calls return the stored value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/media/VideoCaptureCamera2", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark the level whose Java implementation the
		/// nonvirtual branches below call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoCaptureCamera2); }
		}

		/// <summary>
		/// Protected, so instances come from wrapping an existing Java object or from a subclass.
		/// </summary>
		protected VideoCaptureCamera2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate so that it is built once and stays reachable for as long as Java may
		/// call it.
		/// </summary>
		static Delegate cb_getPhotoCapabilities;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this by name; the RegisterAttribute on PhotoCapabilities names it as
		/// the handler for Java's getPhotoCapabilities.
		/// </summary>
		static Delegate GetGetPhotoCapabilitiesHandler ()
		{
			if (cb_getPhotoCapabilities == null)
				cb_getPhotoCapabilities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoCapabilities);
			return cb_getPhotoCapabilities;
		}

		/// <summary>
		/// Entry point for Java calling getPhotoCapabilities on a managed object: it finds the
		/// wrapper for native__this and reads the managed property.
		/// </summary>
		static IntPtr n_GetPhotoCapabilities (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the caller's JNI frame; the
			// wrapper must not release it.
			global::Org.Chromium.Media.VideoCaptureCamera2 __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is handed back as a JNI local reference, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.PhotoCapabilities);
		}
#pragma warning restore 0169

		static IntPtr id_getPhotoCapabilities;
		/// <summary>
		/// The descriptor "()Ljava/lang/Object;" means no arguments and a java.lang.Object result,
		/// which is wrapped with TransferLocalRef so the wrapper takes over and releases the
		/// returned local reference.
		/// </summary>
		public override global::Java.Lang.Object PhotoCapabilities {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureCamera2']/method[@name='getPhotoCapabilities' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getPhotoCapabilities", "()Ljava/lang/Object;", "GetGetPhotoCapabilitiesHandler")] get {
				if (id_getPhotoCapabilities == IntPtr.Zero)
					id_getPhotoCapabilities = JNIEnv.GetMethodID (class_ref, "getPhotoCapabilities", "()Ljava/lang/Object;");
				// When the runtime type is exactly this class a virtual call is safe. For a
				// managed subclass, a virtual call would reach Java's registered handler and come
				// back into the override, so the nonvirtual call to this class's Java
				// implementation is used instead; its method ID is looked up on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (this.Handle, id_getPhotoCapabilities), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhotoCapabilities", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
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
		/// Java's allocate(int,int,int) lands here and returns the managed override's boolean
		/// result to Java as the jboolean.
		/// </summary>
		static bool n_Allocate_III (IntPtr jnienv, IntPtr native__this, int width, int height, int frameRate)
		{
			global::Org.Chromium.Media.VideoCaptureCamera2 __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Allocate (width, height, frameRate);
		}
#pragma warning restore 0169

		static IntPtr id_allocate_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureCamera2']/method[@name='allocate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("allocate", "(III)Z", "GetAllocate_IIIHandler")]
		public override unsafe bool Allocate (int width, int height, int frameRate)
		{
			// The descriptor "(III)Z" means three ints and a boolean return.
			if (id_allocate_III == IntPtr.Zero)
				id_allocate_III = JNIEnv.GetMethodID (class_ref, "allocate", "(III)Z");
			// The slot order must match the descriptor: width, then height, then frameRate; for
			// example, Allocate(1280, 720, 30) fills the slots with 1280, 720 and 30 in that
			// order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (frameRate);
			// Same dispatch rule as PhotoCapabilities: a virtual call for the exact type, and a
			// nonvirtual call on ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_allocate_III, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allocate", "(III)Z"), __args);
		}

		static Delegate cb_deallocate;
#pragma warning disable 0169
		static Delegate GetDeallocateHandler ()
		{
			if (cb_deallocate == null)
				cb_deallocate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deallocate);
			return cb_deallocate;
		}

		/// <summary>
		/// Java's deallocate() lands here and runs the managed Deallocate on the wrapper for
		/// native__this.
		/// </summary>
		static void n_Deallocate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureCamera2 __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deallocate ();
		}
#pragma warning restore 0169

		static IntPtr id_deallocate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureCamera2']/method[@name='deallocate' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("deallocate", "()V", "GetDeallocateHandler")]
		public override void Deallocate ()
		{
			// The descriptor "()V" means no arguments and no result, so nothing needs to be packed
			// or returned.
			if (id_deallocate == IntPtr.Zero)
				id_deallocate = JNIEnv.GetMethodID (class_ref, "deallocate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deallocate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deallocate", "()V"));
		}

		static Delegate cb_startCapture;
#pragma warning disable 0169
		static Delegate GetStartCaptureHandler ()
		{
			if (cb_startCapture == null)
				cb_startCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartCapture);
			return cb_startCapture;
		}

		/// <summary>
		/// Returns the managed StartCapture result to Java as its boolean.
		/// </summary>
		static bool n_StartCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureCamera2 __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartCapture ();
		}
#pragma warning restore 0169

		static IntPtr id_startCapture;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureCamera2']/method[@name='startCapture' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("startCapture", "()Z", "GetStartCaptureHandler")]
		public override bool StartCapture ()
		{
			// The descriptor "()Z" means no arguments and a boolean return; the call takes no
			// argument array.
			if (id_startCapture == IntPtr.Zero)
				id_startCapture = JNIEnv.GetMethodID (class_ref, "startCapture", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_startCapture);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startCapture", "()Z"));
		}

		static Delegate cb_stopCapture;
#pragma warning disable 0169
		static Delegate GetStopCaptureHandler ()
		{
			if (cb_stopCapture == null)
				cb_stopCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopCapture);
			return cb_stopCapture;
		}

		/// <summary>
		/// Returns the managed StopCapture result to Java; its shape matches n_StartCapture.
		/// </summary>
		static bool n_StopCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureCamera2 __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopCapture ();
		}
#pragma warning restore 0169

		static IntPtr id_stopCapture;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureCamera2']/method[@name='stopCapture' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("stopCapture", "()Z", "GetStopCaptureHandler")]
		public override bool StopCapture ()
		{
			// The lookup is the same as in StartCapture except for the name, so these two IDs
			// differ only because the Java methods differ.
			if (id_stopCapture == IntPtr.Zero)
				id_stopCapture = JNIEnv.GetMethodID (class_ref, "stopCapture", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_stopCapture);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopCapture", "()Z"));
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
		/// The Java long arrives as a C# long (64 bits on both sides), so callbackId passes through
		/// unchanged.
		/// </summary>
		static bool n_TakePhoto_J (IntPtr jnienv, IntPtr native__this, long callbackId)
		{
			global::Org.Chromium.Media.VideoCaptureCamera2 __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TakePhoto (callbackId);
		}
#pragma warning restore 0169

		static IntPtr id_takePhoto_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureCamera2']/method[@name='takePhoto' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("takePhoto", "(J)Z", "GetTakePhoto_JHandler")]
		public override unsafe bool TakePhoto (long callbackId)
		{
			// "(J)Z": J is the JNI code for long, and the call returns a boolean.
			if (id_takePhoto_J == IntPtr.Zero)
				id_takePhoto_J = JNIEnv.GetMethodID (class_ref, "takePhoto", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			// JValue(long) keeps all 64 bits, so callbackId reaches Java intact.
			__args [0] = new JValue (callbackId);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_takePhoto_J, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takePhoto", "(J)Z"), __args);
		}

	}

	/// <summary>
	/// Managed view of org/chromium/media/VideoCaptureTango, layered on VideoCaptureCamera; it adds
	/// protected virtual hooks for buffers, capture parameters and the preview callback.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/media/VideoCaptureTango", DoNotGenerateAcw=true)]
	public class VideoCaptureTango : global::Org.Chromium.Media.VideoCaptureCamera {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// This class has its own cached class reference, kept apart from any reference the
				// base class holds.
				return JNIEnv.FindClass ("org/chromium/media/VideoCaptureTango", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoCaptureTango); }
		}

		/// <summary>
		/// Like VideoCaptureCamera2, only wraps an existing Java object or serves a subclass.
		/// </summary>
		protected VideoCaptureTango (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_allocateBuffers;
#pragma warning disable 0169
		static Delegate GetAllocateBuffersHandler ()
		{
			if (cb_allocateBuffers == null)
				cb_allocateBuffers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllocateBuffers);
			return cb_allocateBuffers;
		}

		/// <summary>
		/// Java's allocateBuffers() lands here, so a managed subclass that overrides
		/// AllocateBuffers is called back from Java.
		/// </summary>
		static void n_AllocateBuffers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCaptureTango __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureTango> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllocateBuffers ();
		}
#pragma warning restore 0169

		static IntPtr id_allocateBuffers;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureTango']/method[@name='allocateBuffers' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("allocateBuffers", "()V", "GetAllocateBuffersHandler")]
		protected virtual void AllocateBuffers ()
		{
			// Protected and virtual: subclasses may override it, and the ThresholdType check below
			// keeps the base call from recursing.
			if (id_allocateBuffers == IntPtr.Zero)
				id_allocateBuffers = JNIEnv.GetMethodID (class_ref, "allocateBuffers", "()V");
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

		/// <summary>
		/// Reverse of OnPreviewFrame: it takes a Java byte array and Camera, runs the managed
		/// override, then writes the managed bytes back to Java.
		/// </summary>
		static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_camera)
		{
			global::Org.Chromium.Media.VideoCaptureTango __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureTango> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed byte[], so the override works on
			// a copy rather than on Java's memory.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Camera is wrapped without taking ownership, because the reference belongs to the
			// incoming JNI frame.
			global::Android.Hardware.Camera camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			__this.OnPreviewFrame (data, camera);
			// Changes the override made to data are copied back so the Java caller sees them; this
			// is skipped when the array is null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureTango']/method[@name='onPreviewFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.hardware.Camera']]"
		[global::Android.Runtime.RegisterAttribute ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public override unsafe void OnPreviewFrame (byte[] data, global::Android.Hardware.Camera camera)
		{
			if (id_onPreviewFrame_arrayBLandroid_hardware_Camera_ == IntPtr.Zero)
				id_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLandroid/hardware/Camera;)V");
			// The marshalling matches the Invoker's, with one difference: this class checks
			// ThresholdType, because managed subclasses may override this method.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (camera);
				// A managed subclass gets the nonvirtual call to VideoCaptureTango's Java
				// onPreviewFrame, so Java does not route back into the same override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPreviewFrame_arrayBLandroid_hardware_Camera_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreviewFrame", "([BLandroid/hardware/Camera;)V"), __args);
			} finally {
				// Copy-back and freeing the local reference happen in finally, so they still run
				// if the Java call throws.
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

		/// <summary>
		/// Java's setCaptureParameters lands here; the three ints arrive as values and the
		/// Parameters object as a JNI reference that must be wrapped.
		/// </summary>
		static void n_SetCaptureParameters_IIILandroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, int width, int height, int frameRate, IntPtr native_cameraParameters)
		{
			global::Org.Chromium.Media.VideoCaptureTango __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureTango> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Camera.Parameters is wrapped with DoNotTransfer, because the caller's frame still
			// owns the reference.
			global::Android.Hardware.Camera.Parameters cameraParameters = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_cameraParameters, JniHandleOwnership.DoNotTransfer);
			__this.SetCaptureParameters (width, height, frameRate, cameraParameters);
		}
#pragma warning restore 0169

		static IntPtr id_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureTango']/method[@name='setCaptureParameters' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.hardware.Camera.Parameters']]"
		[global::Android.Runtime.RegisterAttribute ("setCaptureParameters", "(IIILandroid/hardware/Camera$Parameters;)V", "GetSetCaptureParameters_IIILandroid_hardware_Camera_Parameters_Handler")]
		protected virtual unsafe void SetCaptureParameters (int width, int height, int frameRate, global::Android.Hardware.Camera.Parameters cameraParameters)
		{
			// In the descriptor, "$" marks the nested class, so Camera$Parameters is the JNI name
			// of Camera.Parameters.
			if (id_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_setCaptureParameters_IIILandroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "setCaptureParameters", "(IIILandroid/hardware/Camera$Parameters;)V");
			// Four slots in descriptor order: width, height, frameRate, and then the Parameters
			// object reference.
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

		/// <summary>
		/// The Java callback reference is wrapped as the IPreviewCallback interface before the
		/// managed SetPreviewCallback runs.
		/// </summary>
		static void n_SetPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::Org.Chromium.Media.VideoCaptureTango __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCaptureTango> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject is asked for the interface type, so the result can be any object that
			// implements Camera.PreviewCallback.
			global::Android.Hardware.Camera.IPreviewCallback cb = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.IPreviewCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewCallback (cb);
		}
#pragma warning restore 0169

		static IntPtr id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCaptureTango']/method[@name='setPreviewCallback' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera.PreviewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("setPreviewCallback", "(Landroid/hardware/Camera$PreviewCallback;)V", "GetSetPreviewCallback_Landroid_hardware_Camera_PreviewCallback_Handler")]
		protected virtual unsafe void SetPreviewCallback (global::Android.Hardware.Camera.IPreviewCallback cb)
		{
			// The argument type Landroid/hardware/Camera$PreviewCallback; is the nested interface,
			// again written with "$".
			if (id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ == IntPtr.Zero)
				id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_ = JNIEnv.GetMethodID (class_ref, "setPreviewCallback", "(Landroid/hardware/Camera$PreviewCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// The interface argument is packed into one JValue slot, as with other object
			// references.
			__args [0] = new JValue (cb);
			// The same ThresholdType dispatch applies, so a managed override of SetPreviewCallback
			// can call this base version without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPreviewCallback_Landroid_hardware_Camera_PreviewCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreviewCallback", "(Landroid/hardware/Camera$PreviewCallback;)V"), __args);
		}

	}
}
