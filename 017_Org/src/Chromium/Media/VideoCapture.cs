/*
 * Exposes a Java video-capture base class to C# over JNI: its properties read and write the Java
 * object's instance fields, and its methods call the Java methods through field and method IDs
 * that are looked up once and cached. Calls run both ways. Managed code reaches Java through
 * JNIEnv, and Java reaches managed overrides of the abstract capture members through the static n_
 * callbacks, which the Get…Handler methods hand out as delegates. Every ID, class handle and
 * delegate sits in a static field, so all instances share them. VideoCaptureInvoker is a concrete
 * type for Java objects with no managed subclass, and it forwards each abstract member back to the
 * Java implementation.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Media
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']"
	[global::Android.Runtime.Register ("org/chromium/media/VideoCapture", DoNotGenerateAcw=true)]
	public abstract class VideoCapture : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/field[@name='mCameraNativeOrientation']"
		[global::Android.Runtime.Register ("mCameraNativeOrientation")]
		protected int MCameraNativeOrientation {
			// The field ID is resolved on the first access through either accessor and then
			// reused; "I" is the JNI signature for int, and the value is read from the Java object
			// behind Handle.
			get {
				if (mCameraNativeOrientation_jfieldId == IntPtr.Zero)
					mCameraNativeOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "mCameraNativeOrientation", "I");
				return JNIEnv.GetIntField (Handle, mCameraNativeOrientation_jfieldId);
			}
			// Shares the same cached ID as the getter, so whichever accessor runs first pays for
			// the lookup and the other skips it.
			set {
				if (mCameraNativeOrientation_jfieldId == IntPtr.Zero)
					mCameraNativeOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "mCameraNativeOrientation", "I");
				JNIEnv.SetField (Handle, mCameraNativeOrientation_jfieldId, value);
			}
		}
		/// <summary>
		/// Zero means the ID is not resolved yet; it is static because JNI field IDs belong to the
		/// class, not to one object.
		/// </summary>
		static IntPtr mCameraNativeOrientation_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/field[@name='mContext']"
		[global::Android.Runtime.Register ("mContext")]
		protected global::Android.Content.Context MContext {
			// "Landroid/content/Context;" is the JNI object signature for Context.
			get {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so this getter leaves no reference for the caller to release.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, mContext_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// A local reference is made for the value only for the duration of the store; the
				// finally block deletes it even if SetField throws, since the Java field keeps its
				// own reference once assigned.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContext_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for mContext, resolved lazily like the others.
		/// </summary>
		static IntPtr mContext_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/field[@name='mId']"
		[global::Android.Runtime.Register ("mId")]
		protected int MId {
			// Same lazy-ID pattern with "I"; the getter and setter read and write the Java int
			// directly, with no managed copy kept.
			get {
				if (mId_jfieldId == IntPtr.Zero)
					mId_jfieldId = JNIEnv.GetFieldID (class_ref, "mId", "I");
				return JNIEnv.GetIntField (Handle, mId_jfieldId);
			}
			set {
				if (mId_jfieldId == IntPtr.Zero)
					mId_jfieldId = JNIEnv.GetFieldID (class_ref, "mId", "I");
				JNIEnv.SetField (Handle, mId_jfieldId, value);
			}
		}
		static IntPtr mId_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/field[@name='mInvertDeviceOrientationReadings']"
		[global::Android.Runtime.Register ("mInvertDeviceOrientationReadings")]
		protected bool MInvertDeviceOrientationReadings {
			// "Z" is the JNI signature for boolean, and GetBooleanField returns it as a C# bool.
			get {
				if (mInvertDeviceOrientationReadings_jfieldId == IntPtr.Zero)
					mInvertDeviceOrientationReadings_jfieldId = JNIEnv.GetFieldID (class_ref, "mInvertDeviceOrientationReadings", "Z");
				return JNIEnv.GetBooleanField (Handle, mInvertDeviceOrientationReadings_jfieldId);
			}
			set {
				if (mInvertDeviceOrientationReadings_jfieldId == IntPtr.Zero)
					mInvertDeviceOrientationReadings_jfieldId = JNIEnv.GetFieldID (class_ref, "mInvertDeviceOrientationReadings", "Z");
				JNIEnv.SetField (Handle, mInvertDeviceOrientationReadings_jfieldId, value);
			}
		}
		static IntPtr mInvertDeviceOrientationReadings_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/field[@name='mNativeVideoCaptureDeviceAndroid']"
		[global::Android.Runtime.Register ("mNativeVideoCaptureDeviceAndroid")]
		protected long MNativeVideoCaptureDeviceAndroid {
			// "J" is the JNI signature for a 64-bit long, matching the C# long of this property.
			get {
				if (mNativeVideoCaptureDeviceAndroid_jfieldId == IntPtr.Zero)
					mNativeVideoCaptureDeviceAndroid_jfieldId = JNIEnv.GetFieldID (class_ref, "mNativeVideoCaptureDeviceAndroid", "J");
				return JNIEnv.GetLongField (Handle, mNativeVideoCaptureDeviceAndroid_jfieldId);
			}
			set {
				if (mNativeVideoCaptureDeviceAndroid_jfieldId == IntPtr.Zero)
					mNativeVideoCaptureDeviceAndroid_jfieldId = JNIEnv.GetFieldID (class_ref, "mNativeVideoCaptureDeviceAndroid", "J");
				JNIEnv.SetField (Handle, mNativeVideoCaptureDeviceAndroid_jfieldId, value);
			}
		}
		static IntPtr mNativeVideoCaptureDeviceAndroid_jfieldId;

		/// <summary>
		/// FindClass looks up the Java class by its slash-separated name and stores the handle in
		/// java_class_handle, so later reads reuse it; every ID lookup in this file goes through
		/// this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/media/VideoCapture", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for non-virtual calls when the runtime type is a managed subclass, as in
		/// NativeOnError below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against the runtime type in the virtual methods to decide between a normal
		/// virtual JNI call and a non-virtual call to this class's Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VideoCapture); }
		}

		/// <summary>
		/// Backing storage for class_ref's cached class handle; zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether the wrapper takes
		/// ownership of javaReference or must make its own reference.
		/// </summary>
		protected VideoCapture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getCameraRotation;
		/// <summary>
		/// Not virtual in C#, but the call goes through Java virtual dispatch, so a Java override
		/// of getCameraRotation is what runs; "()I" means no arguments and an int result.
		/// </summary>
		protected int CameraRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='getCameraRotation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCameraRotation", "()I", "GetGetCameraRotationHandler")]
			get {
				if (id_getCameraRotation == IntPtr.Zero)
					id_getCameraRotation = JNIEnv.GetMethodID (class_ref, "getCameraRotation", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getCameraRotation);
			}
		}

		static IntPtr id_getColorspace;
		/// <summary>
		/// Like CameraRotation, each read calls into Java; the result is not cached.
		/// </summary>
		public int Colorspace {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='getColorspace' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getColorspace", "()I", "GetGetColorspaceHandler")]
			get {
				if (id_getColorspace == IntPtr.Zero)
					id_getColorspace = JNIEnv.GetMethodID (class_ref, "getColorspace", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getColorspace);
			}
		}

		static IntPtr id_getDeviceRotation;
		/// <summary>
		/// Protected read of the Java getDeviceRotation result through the same cached-method-ID
		/// pattern.
		/// </summary>
		protected int DeviceRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='getDeviceRotation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceRotation", "()I", "GetGetDeviceRotationHandler")]
			get {
				if (id_getDeviceRotation == IntPtr.Zero)
					id_getDeviceRotation = JNIEnv.GetMethodID (class_ref, "getDeviceRotation", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getDeviceRotation);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cache for the delegate Java uses to reach the managed PhotoCapabilities override; null
		/// until the handler is first requested.
		/// </summary>
		static Delegate cb_getPhotoCapabilities;
		#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on PhotoCapabilities names this method, so the runtime calls it
		/// to get the callback it binds to the Java method; the delegate is built once and reused.
		/// </summary>
		static Delegate GetGetPhotoCapabilitiesHandler ()
		{
			if (cb_getPhotoCapabilities == null)
				cb_getPhotoCapabilities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoCapabilities);
			return cb_getPhotoCapabilities;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI caller owns native__this; the managed result is
		/// returned as a new local reference that Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetPhotoCapabilities (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PhotoCapabilities);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for allocate, built on the first request.
		/// </summary>
		static Delegate cb_allocate_III;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type mirrors the JNI entry point: the environment and object pointers, then
		/// the three ints, returning bool.
		/// </summary>
		static Delegate GetAllocate_IIIHandler ()
		{
			if (cb_allocate_III == null)
				cb_allocate_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_Allocate_III);
			return cb_allocate_III;
		}

		/// <summary>
		/// Recovers the managed wrapper for the Java object and forwards the three ints unchanged
		/// to the managed Allocate override; its bool goes back to Java.
		/// </summary>
		static bool n_Allocate_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Allocate (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate cb_deallocate;
#pragma warning disable 0169
		/// <summary>
		/// Builds the deallocate callback once; it takes only the environment and object pointers
		/// and returns nothing.
		/// </summary>
		static Delegate GetDeallocateHandler ()
		{
			if (cb_deallocate == null)
				cb_deallocate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deallocate);
			return cb_deallocate;
		}

		/// <summary>
		/// Routes a Java call of deallocate to the managed Deallocate override of the same object.
		/// </summary>
		static void n_Deallocate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deallocate ();
		}
#pragma warning restore 0169

		static Delegate cb_nativeOnError_JLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on NativeOnError; Java calls to nativeOnError on
		/// a managed subclass arrive through this delegate.
		/// </summary>
		static Delegate GetNativeOnError_JLjava_lang_String_Handler ()
		{
			if (cb_nativeOnError_JLjava_lang_String_ == null)
				cb_nativeOnError_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_NativeOnError_JLjava_lang_String_);
			return cb_nativeOnError_JLjava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string, and DoNotTransfer leaves the Java
		/// reference with the caller, so nothing is released here.
		/// </summary>
		static void n_NativeOnError_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NativeOnError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for nativeOnError; "(JLjava/lang/String;)V" means a long and a String
		/// in, nothing out.
		/// </summary>
		static IntPtr id_nativeOnError_JLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='nativeOnError' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("nativeOnError", "(JLjava/lang/String;)V", "GetNativeOnError_JLjava_lang_String_Handler")]
		public virtual unsafe void NativeOnError (long p0, string p1)
		{
			// Only the class_ref-based ID is cached; the non-virtual branch looks its ID up on
			// every call.
			if (id_nativeOnError_JLjava_lang_String_ == IntPtr.Zero)
				id_nativeOnError_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "nativeOnError", "(JLjava/lang/String;)V");
			// Creates a Java string as a local reference; the finally block deletes it once the
			// call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are packed into a stack-allocated JValue array that lives only as long
				// as this call, in the order of the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// When the object is exactly this type, a normal virtual call lets Java pick the
				// implementation; for a managed subclass a non-virtual call on ThresholdClass runs
				// the Java base method directly, so the call does not loop back into the managed
				// override through the registered callback.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_nativeOnError_JLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeOnError", "(JLjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for nativeOnFrameAvailable, created on the first handler
		/// request.
		/// </summary>
		static Delegate cb_nativeOnFrameAvailable_JarrayBII;
#pragma warning disable 0169
		static Delegate GetNativeOnFrameAvailable_JarrayBIIHandler ()
		{
			if (cb_nativeOnFrameAvailable_JarrayBII == null)
				cb_nativeOnFrameAvailable_JarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_NativeOnFrameAvailable_JarrayBII);
			return cb_nativeOnFrameAvailable_JarrayBII;
		}

		/// <summary>
		/// Entry point for Java calls of nativeOnFrameAvailable on a managed subclass; the long and
		/// the two ints pass through unchanged.
		/// </summary>
		static void n_NativeOnFrameAvailable_JarrayBII (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2, int p3)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array, so the override works
			// on a copy, not on Java memory.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NativeOnFrameAvailable (p0, p1, p2, p3);
			// Copies the managed array back into the Java array after the override returns, so
			// changes it made to the bytes are seen by the Java caller; a null Java array gives a
			// null p1 and skips this step.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(J[BII)V" means a long, a byte array and two ints in, nothing out.
		/// </summary>
		static IntPtr id_nativeOnFrameAvailable_JarrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='nativeOnFrameAvailable' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("nativeOnFrameAvailable", "(J[BII)V", "GetNativeOnFrameAvailable_JarrayBIIHandler")]
		public virtual unsafe void NativeOnFrameAvailable (long p0, byte[] p1, int p2, int p3)
		{
			if (id_nativeOnFrameAvailable_JarrayBII == IntPtr.Zero)
				id_nativeOnFrameAvailable_JarrayBII = JNIEnv.GetMethodID (class_ref, "nativeOnFrameAvailable", "(J[BII)V");
			// Copies the managed bytes into a new Java array; the Java method sees only this copy.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Same dispatch choice as in NativeOnError: a virtual call for this exact type,
				// otherwise a non-virtual call to the Java base method.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_nativeOnFrameAvailable_JarrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeOnFrameAvailable", "(J[BII)V"), __args);
			} finally {
				// When an array was passed, any writes Java made to its copy are copied back into
				// p1 before the local reference is deleted, so the caller's array reflects them.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for nativeOnPhotoTaken, created on the first handler request.
		/// </summary>
		static Delegate cb_nativeOnPhotoTaken_JJarrayB;
#pragma warning disable 0169
		static Delegate GetNativeOnPhotoTaken_JJarrayBHandler ()
		{
			if (cb_nativeOnPhotoTaken_JJarrayB == null)
				cb_nativeOnPhotoTaken_JJarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, IntPtr>) n_NativeOnPhotoTaken_JJarrayB);
			return cb_nativeOnPhotoTaken_JJarrayB;
		}

		/// <summary>
		/// The two longs pass through as they are; only the byte array needs conversion.
		/// </summary>
		static void n_NativeOnPhotoTaken_JJarrayB (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The photo bytes arrive as a managed copy of the Java array, so the override never
			// touches Java memory directly.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NativeOnPhotoTaken (p0, p1, p2);
			// Pushes any changes the override made back into the Java array; skipped when Java
			// passed null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(JJ[B)V" means two longs and a byte array in, nothing out.
		/// </summary>
		static IntPtr id_nativeOnPhotoTaken_JJarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='nativeOnPhotoTaken' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("nativeOnPhotoTaken", "(JJ[B)V", "GetNativeOnPhotoTaken_JJarrayBHandler")]
		public virtual unsafe void NativeOnPhotoTaken (long p0, long p1, byte[] p2)
		{
			if (id_nativeOnPhotoTaken_JJarrayB == IntPtr.Zero)
				id_nativeOnPhotoTaken_JJarrayB = JNIEnv.GetMethodID (class_ref, "nativeOnPhotoTaken", "(JJ[B)V");
			// Java receives a copy of p2 in a new Java array; the copy-back and release happen in
			// the finally block below.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// A managed subclass gets the non-virtual call so the Java base implementation
				// runs instead of its own override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_nativeOnPhotoTaken_JJarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeOnPhotoTaken", "(JJ[B)V"), __args);
			} finally {
				// The copy-back keeps p2 in step with anything Java wrote into its array copy.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// The Register connector is empty, so Java calls of queryFrameRate are not routed to
		/// managed code; the C# method is not virtual and always calls the Java implementation.
		/// </summary>
		static IntPtr id_queryFrameRate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='queryFrameRate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryFrameRate", "()I", "")]
		public int QueryFrameRate ()
		{
			if (id_queryFrameRate == IntPtr.Zero)
				id_queryFrameRate = JNIEnv.GetMethodID (class_ref, "queryFrameRate", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_queryFrameRate);
		}

		/// <summary>
		/// Same pattern as QueryFrameRate: a plain Java call returning an int, with nothing cached
		/// but the method ID.
		/// </summary>
		static IntPtr id_queryHeight;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='queryHeight' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryHeight", "()I", "")]
		public int QueryHeight ()
		{
			if (id_queryHeight == IntPtr.Zero)
				id_queryHeight = JNIEnv.GetMethodID (class_ref, "queryHeight", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_queryHeight);
		}

		/// <summary>
		/// Like QueryHeight, each call asks Java again instead of keeping a managed value.
		/// </summary>
		static IntPtr id_queryWidth;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='queryWidth' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryWidth", "()I", "")]
		public int QueryWidth ()
		{
			if (id_queryWidth == IntPtr.Zero)
				id_queryWidth = JNIEnv.GetMethodID (class_ref, "queryWidth", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_queryWidth);
		}

		static Delegate cb_startCapture;
#pragma warning disable 0169
		/// <summary>
		/// Builds the startCapture callback once; it takes no arguments beyond the environment and
		/// object pointers.
		/// </summary>
		static Delegate GetStartCaptureHandler ()
		{
			if (cb_startCapture == null)
				cb_startCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartCapture);
			return cb_startCapture;
		}

		/// <summary>
		/// Forwards to the managed StartCapture override, and its bool becomes the Java method's
		/// result.
		/// </summary>
		static bool n_StartCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartCapture ();
		}
#pragma warning restore 0169

		static Delegate cb_stopCapture;
#pragma warning disable 0169
		/// <summary>
		/// Builds the stopCapture callback once; its shape matches the startCapture delegate.
		/// </summary>
		static Delegate GetStopCaptureHandler ()
		{
			if (cb_stopCapture == null)
				cb_stopCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopCapture);
			return cb_stopCapture;
		}

		/// <summary>
		/// Routes a Java call of stopCapture to the managed override and returns its bool to Java.
		/// </summary>
		static bool n_StopCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopCapture ();
		}
#pragma warning restore 0169

		static Delegate cb_takePhoto_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the takePhoto callback once; the extra long parameter is passed through
		/// unchanged.
		/// </summary>
		static Delegate GetTakePhoto_JHandler ()
		{
			if (cb_takePhoto_J == null)
				cb_takePhoto_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_TakePhoto_J);
			return cb_takePhoto_J;
		}

		/// <summary>
		/// Hands the Java long unchanged to the managed TakePhoto override and returns its bool to
		/// Java.
		/// </summary>
		static bool n_TakePhoto_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Chromium.Media.VideoCapture __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Media.VideoCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TakePhoto (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a managed subclass must supply it; Java calls of getPhotoCapabilities on
		/// such an object reach the override through GetGetPhotoCapabilitiesHandler.
		/// </summary>
		public abstract global::Java.Lang.Object PhotoCapabilities {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='getPhotoCapabilities' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPhotoCapabilities", "()Ljava/lang/Object;", "GetGetPhotoCapabilitiesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='allocate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("allocate", "(III)Z", "GetAllocate_IIIHandler")]
		public abstract bool Allocate (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='deallocate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deallocate", "()V", "GetDeallocateHandler")]
		public abstract void Deallocate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='startCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startCapture", "()Z", "GetStartCaptureHandler")]
		public abstract bool StartCapture ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='stopCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopCapture", "()Z", "GetStopCaptureHandler")]
		public abstract bool StopCapture ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='takePhoto' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("takePhoto", "(J)Z", "GetTakePhoto_JHandler")]
		public abstract bool TakePhoto (long p0);
	}

	/// <summary>
	/// Concrete subclass used to wrap Java objects whose managed type would otherwise be the
	/// abstract VideoCapture; each abstract member is implemented by calling the Java method of the
	/// same name.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/media/VideoCapture", DoNotGenerateAcw=true)]
	internal class VideoCaptureInvoker : VideoCapture {

		/// <summary>
		/// Wraps an existing Java reference; ownership follows transfer, as in the base
		/// constructor.
		/// </summary>
		public VideoCaptureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reporting its own type makes the type check in the base virtual methods match, so calls
		/// on an invoker take the ordinary virtual JNI path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VideoCaptureInvoker); }
		}

		/// <summary>
		/// Method ID cache, separate from the base class's caches and resolved against the base
		/// Java class.
		/// </summary>
		static IntPtr id_getPhotoCapabilities;
		public override unsafe global::Java.Lang.Object PhotoCapabilities {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='getPhotoCapabilities' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPhotoCapabilities", "()Ljava/lang/Object;", "GetGetPhotoCapabilitiesHandler")]
			get {
				if (id_getPhotoCapabilities == IntPtr.Zero)
					id_getPhotoCapabilities = JNIEnv.GetMethodID (class_ref, "getPhotoCapabilities", "()Ljava/lang/Object;");
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// no release is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getPhotoCapabilities), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_allocate_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='allocate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("allocate", "(III)Z", "GetAllocate_IIIHandler")]
		public override unsafe bool Allocate (int p0, int p1, int p2)
		{
			// "(III)Z" means three ints in and a boolean out.
			if (id_allocate_III == IntPtr.Zero)
				id_allocate_III = JNIEnv.GetMethodID (class_ref, "allocate", "(III)Z");
			// The three ints go in the same order as the Java signature; no references are
			// created, so no cleanup is needed.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod  (Handle, id_allocate_III, __args);
		}

		static IntPtr id_deallocate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='deallocate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deallocate", "()V", "GetDeallocateHandler")]
		public override unsafe void Deallocate ()
		{
			if (id_deallocate == IntPtr.Zero)
				id_deallocate = JNIEnv.GetMethodID (class_ref, "deallocate", "()V");
			// Calls Java's deallocate with no arguments and no result; any Java exception surfaces
			// through JNIEnv.
			JNIEnv.CallVoidMethod  (Handle, id_deallocate);
		}

		static IntPtr id_startCapture;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='startCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startCapture", "()Z", "GetStartCaptureHandler")]
		public override unsafe bool StartCapture ()
		{
			if (id_startCapture == IntPtr.Zero)
				id_startCapture = JNIEnv.GetMethodID (class_ref, "startCapture", "()Z");
			// Returns the Java method's boolean result directly.
			return JNIEnv.CallBooleanMethod  (Handle, id_startCapture);
		}

		static IntPtr id_stopCapture;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='stopCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopCapture", "()Z", "GetStopCaptureHandler")]
		public override unsafe bool StopCapture ()
		{
			if (id_stopCapture == IntPtr.Zero)
				id_stopCapture = JNIEnv.GetMethodID (class_ref, "stopCapture", "()Z");
			// Same shape as StartCapture: one cached ID and a boolean JNI call.
			return JNIEnv.CallBooleanMethod  (Handle, id_stopCapture);
		}

		static IntPtr id_takePhoto_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.media']/class[@name='VideoCapture']/method[@name='takePhoto' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("takePhoto", "(J)Z", "GetTakePhoto_JHandler")]
		public override unsafe bool TakePhoto (long p0)
		{
			if (id_takePhoto_J == IntPtr.Zero)
				id_takePhoto_J = JNIEnv.GetMethodID (class_ref, "takePhoto", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The long is passed as a single JValue on the stack, and the Java boolean is returned
			// as is.
			return JNIEnv.CallBooleanMethod  (Handle, id_takePhoto_J, __args);
		}

	}

}
