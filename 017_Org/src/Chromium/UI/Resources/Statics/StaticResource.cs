/*
 * Wraps the Java class org.chromium.ui.resources.statics.StaticResource so managed code can build
 * one from a Bitmap or through the static Create factory, and read its aperture, bitmap, bitmap
 * size and padding. Every call goes through JNI. Class and method IDs are looked up on first use
 * and kept in static fields. Arguments are packed into stack-allocated JValue arrays, and returned
 * local references are wrapped as managed objects that take them over. Each of the four getters
 * pairs with a static handler and an n_ callback that Java uses to reach a managed override.
 * ThresholdType decides whether a getter dispatches virtually or calls the Java implementation
 * directly.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources.Statics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources.statics']/class[@name='StaticResource']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/statics/StaticResource", DoNotGenerateAcw=true)]
	public partial class StaticResource : global::Java.Lang.Object, IResource {
		/// <summary>
		/// Cached JNI class handle, filled in by the FindClass call in class_ref on first access
		/// and reused afterward; it hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/statics/StaticResource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class this wrapper binds; the getters compare
		/// GetType() against ThresholdType to tell a plain instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StaticResource); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected StaticResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, zero until the first direct construction looks it up, then
		/// reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_graphics_Bitmap_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
		public unsafe StaticResource (global::Android.Graphics.Bitmap bitmap)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer is attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/graphics/Bitmap;)V";
				// One slot for the single Bitmap argument, matching the
				// (Landroid/graphics/Bitmap;)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bitmap);
			// A managed subclass needs the Java class registered for that subclass, so the
			// instance is created from GetType() rather than class_ref, letting Java overrides
			// reach managed code.
			if (GetType () != typeof (StaticResource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_ctor_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_, __args),
					JniHandleOwnership.TransferLocalRef);

			// The handle was set by SetHandle before this call runs the Java constructor, so the
			// managed peer is already in place if the constructor calls back into managed code.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_getAperture;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach n_GetAperture, creating it on the first request
		/// and reusing it after; the Register attribute on Aperture names this method.
		/// </summary>
		static Delegate GetGetApertureHandler ()
		{
			if (cb_getAperture == null)
				cb_getAperture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAperture);
			return cb_getAperture;
		}

		/// <summary>
		/// Runs when Java calls getAperture on an object with a managed peer: it finds the existing
		/// wrapper for native__this without taking over that reference, reads Aperture (possibly a
		/// managed override) and hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAperture (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Chromium.UI.Resources.Statics.StaticResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Aperture);
		}
#pragma warning restore 0169

		static IntPtr id_getAperture;
		public virtual unsafe global::Android.Graphics.Rect Aperture {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.statics']/class[@name='StaticResource']/method[@name='getAperture' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAperture", "()Landroid/graphics/Rect;", "GetGetApertureHandler")]
			get {
				// The method ID is looked up once against class_ref and kept; zero means it has
				// not been looked up yet.
				if (id_getAperture == IntPtr.Zero)
					id_getAperture = JNIEnv.GetMethodID (class_ref, "getAperture", "()Landroid/graphics/Rect;");
				// Plain instances call getAperture virtually. For a managed subclass whose
				// Aperture override calls base.Aperture, a virtual call would route through
				// n_GetAperture back into that override and recurse. The Java StaticResource
				// implementation is therefore called nonvirtually through ThresholdClass instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getAperture), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAperture", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBitmap;
#pragma warning disable 0169
		/// <summary>
		/// Same handler pattern as Aperture, for getBitmap; the delegate is built once and cached
		/// in cb_getBitmap.
		/// </summary>
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Chromium.UI.Resources.Statics.StaticResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bitmap);
		}
#pragma warning restore 0169

		static IntPtr id_getBitmap;
		public virtual unsafe global::Android.Graphics.Bitmap Bitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.statics']/class[@name='StaticResource']/method[@name='getBitmap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				if (id_getBitmap == IntPtr.Zero)
					id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Landroid/graphics/Bitmap;");
				// Same dispatch as Aperture: virtual for a plain instance, nonvirtual for a
				// managed subclass; the Bitmap wrapper takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBitmapSize;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getBitmapSize; the delegate is built on first request and cached in
		/// cb_getBitmapSize.
		/// </summary>
		static Delegate GetGetBitmapSizeHandler ()
		{
			if (cb_getBitmapSize == null)
				cb_getBitmapSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapSize);
			return cb_getBitmapSize;
		}

		static IntPtr n_GetBitmapSize (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Chromium.UI.Resources.Statics.StaticResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BitmapSize);
		}
#pragma warning restore 0169

		static IntPtr id_getBitmapSize;
		public virtual unsafe global::Android.Graphics.Rect BitmapSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.statics']/class[@name='StaticResource']/method[@name='getBitmapSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBitmapSize", "()Landroid/graphics/Rect;", "GetGetBitmapSizeHandler")]
			get {
				if (id_getBitmapSize == IntPtr.Zero)
					id_getBitmapSize = JNIEnv.GetMethodID (class_ref, "getBitmapSize", "()Landroid/graphics/Rect;");
				// BitmapSize comes back as a Rect and follows the same subclass check as the other
				// getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapSize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapSize", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPadding;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getPadding, built once and cached like the others.
		/// </summary>
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Chromium.UI.Resources.Statics.StaticResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Padding);
		}
#pragma warning restore 0169

		static IntPtr id_getPadding;
		public virtual unsafe global::Android.Graphics.Rect Padding {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.statics']/class[@name='StaticResource']/method[@name='getPadding' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Landroid/graphics/Rect;");
				// Padding uses the same virtual or nonvirtual choice, so a managed override
				// calling base.Padding reaches the Java implementation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPadding", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_create_Landroid_content_res_Resources_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.statics']/class[@name='StaticResource']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("create", "(Landroid/content/res/Resources;III)Lorg/chromium/ui/resources/statics/StaticResource;", "")]
		public static unsafe global::Org.Chromium.UI.Resources.Statics.StaticResource Create (global::Android.Content.Res.Resources resources, int resId, int fitWidth, int fitHeight)
		{
			// Since create is static, its ID comes from GetStaticMethodID; it is cached after the
			// first call.
			if (id_create_Landroid_content_res_Resources_III == IntPtr.Zero)
				id_create_Landroid_content_res_Resources_III = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/res/Resources;III)Lorg/chromium/ui/resources/statics/StaticResource;");
			try {
				// The slot order must match the (Resources, int, int, int) signature: resources,
				// resId, fitWidth, fitHeight.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (resources);
				__args [1] = new JValue (resId);
				__args [2] = new JValue (fitWidth);
				__args [3] = new JValue (fitHeight);

				// The wrapper takes over the returned local reference; a null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<Org.Chromium.UI.Resources.Statics.StaticResource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_content_res_Resources_III, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
