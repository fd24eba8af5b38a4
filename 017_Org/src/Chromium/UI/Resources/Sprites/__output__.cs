/*
 * Exposes two Java classes, a crushed sprite resource and its loader, to C# through JNI. The
 * resource is built from a bitmap resource id, a metadata resource id and an Android Resources
 * object, and its members return the bitmap, the rectangles describing it, the sprite sizes and
 * the frame rectangles. The loader takes a callback and a Resources object, and it loads or
 * reloads resources by id. Each wrapper finds its Java class once and caches each method ID on
 * first use. Every instance member calls Java virtually when the object is exactly the wrapper
 * type, and nonvirtually otherwise. The n_ methods carry calls the other way, from Java into the
 * C# members.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources.Sprites {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/sprites/CrushedSpriteResource", DoNotGenerateAcw=true)]
	public class CrushedSpriteResource : global::Java.Lang.Object, global::Org.Chromium.UI.Resources.IResource {

		/// <summary>
		/// Cached Java class reference for CrushedSpriteResource, shared by every member of this
		/// wrapper. It stays IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// reuses it afterwards, so the class lookup happens once per process.
				return JNIEnv.FindClass ("org/chromium/ui/resources/sprites/CrushedSpriteResource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares against ThresholdClass and ThresholdType to pick a virtual or a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an instance whose runtime type equals this type takes the plain virtual-call path.
		/// Any subclass takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CrushedSpriteResource); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		protected CrushedSpriteResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up lazily on the first direct construction and then
		/// reused.
		/// </summary>
		static IntPtr id_ctor_IILandroid_content_res_Resources_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/constructor[@name='CrushedSpriteResource' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.res.Resources']]"
		[Register (".ctor", "(IILandroid/content/res/Resources;)V", "")]
		public unsafe CrushedSpriteResource (int bitmapResId, int metadataResId, global::Android.Content.Res.Resources resources) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached to this instance means the Java peer exists, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments must stay in the order of the signature (int, int,
				// Resources). Reordering them would pass the wrong values to the Java constructor.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (bitmapResId);
				__args [1] = new JValue (metadataResId);
				__args [2] = new JValue (resources);
				// For a C# subclass, the Java object is created from the subclass's own Java type,
				// located by GetType(). That lets Java calls on the object reach the subclass. The
				// early return keeps a plain base object from being created as well.
				if (GetType () != typeof (CrushedSpriteResource)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IILandroid/content/res/Resources;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IILandroid/content/res/Resources;)V", __args);
					return;
				}
				// The first direct construction fills the cached ID. Two threads racing here would
				// both store the same ID.
				if (id_ctor_IILandroid_content_res_Resources_ == IntPtr.Zero)
					id_ctor_IILandroid_content_res_Resources_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILandroid/content/res/Resources;)V");
				// Exact-type path: create the Java object from the cached class and constructor
				// ID, then run its constructor with the same arguments. The object's handle is set
				// before FinishCreateInstance runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IILandroid_content_res_Resources_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILandroid_content_res_Resources_, __args);
			} finally {
			}
		}
		/// <summary>
		/// Delegate handed to Java for getAperture. Holding it in a static field keeps it alive for
		/// as long as Java may call it.
		/// </summary>
		static Delegate cb_getAperture;
		/// <summary>
		/// Method ID for getAperture, resolved against class_ref on first read of Aperture.
		/// </summary>
		static IntPtr id_getAperture;

		/// <summary>
		/// Named in the Register attribute on Aperture and used when a subclass overrides it. The
		/// delegate is created once and then returned from the cache.
		/// </summary>
		static Delegate GetGetApertureHandler ()
		{
			if (cb_getAperture == null)
				cb_getAperture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAperture);
			return cb_getAperture;
		}

		/// <summary>
		/// Entry point when Java calls getAperture on a subclassed object. It finds the C# wrapper
		/// without taking ownership of the Java reference, reads the possibly overridden Aperture
		/// property, and returns a new local reference to the Rect.
		/// </summary>
		static IntPtr n_GetAperture (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Aperture);
		}

		public virtual unsafe global::Android.Graphics.Rect Aperture {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getAperture' and count(parameter)=0]"
			[Register ("getAperture", "()Landroid/graphics/Rect;", "GetGetApertureHandler")]
			get {
				// Lazy method ID lookup, the same pattern used by every instance member below.
				if (id_getAperture == IntPtr.Zero)
					id_getAperture = JNIEnv.GetMethodID (class_ref, "getAperture", "()Landroid/graphics/Rect;");
				try {

					// Exact type: plain virtual call. Subclass: nonvirtual call against
					// ThresholdClass, so an override calling base reaches the Java getAperture
					// instead of coming back through n_GetAperture and recursing. That path looks
					// up its method ID on every call. TransferLocalRef lets the returned wrapper
					// take over the local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getAperture), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAperture", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and cached method ID for getBitmap, following the same caching rules as the
		/// getAperture pair.
		/// </summary>
		static Delegate cb_getBitmap;
		static IntPtr id_getBitmap;

		/// <summary>
		/// Returns the cached getBitmap delegate, creating it only on the first request.
		/// </summary>
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		/// <summary>
		/// Java-to-C# path for getBitmap, which returns the Bitmap from the C# property as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}

		public virtual unsafe global::Android.Graphics.Bitmap Bitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getBitmap' and count(parameter)=0]"
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				// First read of Bitmap caches the getBitmap method ID.
				if (id_getBitmap == IntPtr.Zero)
					id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Landroid/graphics/Bitmap;");
				try {

					// Chooses between a virtual and a nonvirtual call, as Aperture does. The Java
					// object comes back wrapped as an Android Bitmap.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID for getBitmapSize, which also returns a Rect.
		/// </summary>
		static Delegate cb_getBitmapSize;
		static IntPtr id_getBitmapSize;

		/// <summary>
		/// Lazily creates and caches the getBitmapSize delegate.
		/// </summary>
		static Delegate GetGetBitmapSizeHandler ()
		{
			if (cb_getBitmapSize == null)
				cb_getBitmapSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapSize);
			return cb_getBitmapSize;
		}

		/// <summary>
		/// Forwards a Java call to the C# BitmapSize property and returns a new local reference to
		/// the Rect.
		/// </summary>
		static IntPtr n_GetBitmapSize (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapSize);
		}

		public virtual unsafe global::Android.Graphics.Rect BitmapSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getBitmapSize' and count(parameter)=0]"
			[Register ("getBitmapSize", "()Landroid/graphics/Rect;", "GetGetBitmapSizeHandler")]
			get {
				// Caches the getBitmapSize ID on first use.
				if (id_getBitmapSize == IntPtr.Zero)
					id_getBitmapSize = JNIEnv.GetMethodID (class_ref, "getBitmapSize", "()Landroid/graphics/Rect;");
				try {

					// Same dispatch rule as the other Rect getters. A subclass goes through the
					// nonvirtual call so a base call from an override does not recurse.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapSize), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapSize", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID for getPadding.
		/// </summary>
		static Delegate cb_getPadding;
		static IntPtr id_getPadding;

		/// <summary>
		/// Creates the getPadding delegate once.
		/// </summary>
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Java-to-C# bridge for Padding.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}

		public virtual unsafe global::Android.Graphics.Rect Padding {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getPadding' and count(parameter)=0]"
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get {
				// First read fills the cached getPadding ID.
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Landroid/graphics/Rect;");
				try {

					// Virtual or nonvirtual call by runtime type, the same rule used for Aperture.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPadding", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID for getScaledSpriteHeight. The JNI signature ()F returns a Java
		/// float.
		/// </summary>
		static Delegate cb_getScaledSpriteHeight;
		static IntPtr id_getScaledSpriteHeight;

		/// <summary>
		/// Creates the delegate once, typed to return float instead of a handle.
		/// </summary>
		static Delegate GetGetScaledSpriteHeightHandler ()
		{
			if (cb_getScaledSpriteHeight == null)
				cb_getScaledSpriteHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScaledSpriteHeight);
			return cb_getScaledSpriteHeight;
		}

		/// <summary>
		/// The float passes straight back to Java, so no handle conversion is needed.
		/// </summary>
		static float n_GetScaledSpriteHeight (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledSpriteHeight;
		}

		public virtual unsafe float ScaledSpriteHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getScaledSpriteHeight' and count(parameter)=0]"
			[Register ("getScaledSpriteHeight", "()F", "GetGetScaledSpriteHeightHandler")]
			get {
				// Caches the ID for getScaledSpriteHeight.
				if (id_getScaledSpriteHeight == IntPtr.Zero)
					id_getScaledSpriteHeight = JNIEnv.GetMethodID (class_ref, "getScaledSpriteHeight", "()F");
				try {

					// CallFloatMethod returns the value directly, so no wrapper object or
					// reference ownership is involved.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getScaledSpriteHeight);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaledSpriteHeight", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID for getScaledSpriteWidth, also a float-returning getter.
		/// </summary>
		static Delegate cb_getScaledSpriteWidth;
		static IntPtr id_getScaledSpriteWidth;

		/// <summary>
		/// Lazily creates the float-returning delegate for getScaledSpriteWidth.
		/// </summary>
		static Delegate GetGetScaledSpriteWidthHandler ()
		{
			if (cb_getScaledSpriteWidth == null)
				cb_getScaledSpriteWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScaledSpriteWidth);
			return cb_getScaledSpriteWidth;
		}

		/// <summary>
		/// Returns the C# property value to Java unchanged.
		/// </summary>
		static float n_GetScaledSpriteWidth (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledSpriteWidth;
		}

		public virtual unsafe float ScaledSpriteWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getScaledSpriteWidth' and count(parameter)=0]"
			[Register ("getScaledSpriteWidth", "()F", "GetGetScaledSpriteWidthHandler")]
			get {
				// First use resolves the getScaledSpriteWidth ID.
				if (id_getScaledSpriteWidth == IntPtr.Zero)
					id_getScaledSpriteWidth = JNIEnv.GetMethodID (class_ref, "getScaledSpriteWidth", "()F");
				try {

					// Exact type calls virtually. A subclass calls the Java implementation
					// nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getScaledSpriteWidth);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaledSpriteWidth", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_getUnscaledSpriteHeight;
		static IntPtr id_getUnscaledSpriteHeight;

		/// <summary>
		/// Creates the int-returning delegate for getUnscaledSpriteHeight once.
		/// </summary>
		static Delegate GetGetUnscaledSpriteHeightHandler ()
		{
			if (cb_getUnscaledSpriteHeight == null)
				cb_getUnscaledSpriteHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnscaledSpriteHeight);
			return cb_getUnscaledSpriteHeight;
		}

		/// <summary>
		/// Returns the C# int value straight to Java.
		/// </summary>
		static int n_GetUnscaledSpriteHeight (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnscaledSpriteHeight;
		}

		public virtual unsafe int UnscaledSpriteHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getUnscaledSpriteHeight' and count(parameter)=0]"
			[Register ("getUnscaledSpriteHeight", "()I", "GetGetUnscaledSpriteHeightHandler")]
			get {
				// Caches the getUnscaledSpriteHeight ID.
				if (id_getUnscaledSpriteHeight == IntPtr.Zero)
					id_getUnscaledSpriteHeight = JNIEnv.GetMethodID (class_ref, "getUnscaledSpriteHeight", "()I");
				try {

					// CallIntMethod and CallNonvirtualIntMethod follow the same split as the other
					// getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getUnscaledSpriteHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnscaledSpriteHeight", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID for getUnscaledSpriteWidth.
		/// </summary>
		static Delegate cb_getUnscaledSpriteWidth;
		static IntPtr id_getUnscaledSpriteWidth;

		/// <summary>
		/// Lazily creates the int-returning getUnscaledSpriteWidth delegate.
		/// </summary>
		static Delegate GetGetUnscaledSpriteWidthHandler ()
		{
			if (cb_getUnscaledSpriteWidth == null)
				cb_getUnscaledSpriteWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnscaledSpriteWidth);
			return cb_getUnscaledSpriteWidth;
		}

		/// <summary>
		/// Java-to-C# bridge for UnscaledSpriteWidth.
		/// </summary>
		static int n_GetUnscaledSpriteWidth (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnscaledSpriteWidth;
		}

		public virtual unsafe int UnscaledSpriteWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getUnscaledSpriteWidth' and count(parameter)=0]"
			[Register ("getUnscaledSpriteWidth", "()I", "GetGetUnscaledSpriteWidthHandler")]
			get {
				// First read caches the getUnscaledSpriteWidth ID.
				if (id_getUnscaledSpriteWidth == IntPtr.Zero)
					id_getUnscaledSpriteWidth = JNIEnv.GetMethodID (class_ref, "getUnscaledSpriteWidth", "()I");
				try {

					// Virtual call for the exact type, nonvirtual call for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getUnscaledSpriteWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnscaledSpriteWidth", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getFrameRectangles;
		static IntPtr id_getFrameRectangles;

		/// <summary>
		/// Creates the getFrameRectangles delegate once and keeps it alive.
		/// </summary>
		static Delegate GetGetFrameRectanglesHandler ()
		{
			if (cb_getFrameRectangles == null)
				cb_getFrameRectangles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrameRectangles);
			return cb_getFrameRectangles;
		}

		/// <summary>
		/// Turns the jagged array returned by the C# GetFrameRectangles into a new Java int[][]
		/// before handing it to Java.
		/// </summary>
		static IntPtr n_GetFrameRectangles (IntPtr jnienv, IntPtr native__this)
		{
			CrushedSpriteResource __this = global::Java.Lang.Object.GetObject<CrushedSpriteResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFrameRectangles ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='getFrameRectangles' and count(parameter)=0]"
		[Register ("getFrameRectangles", "()[[I", "GetGetFrameRectanglesHandler")]
		public virtual unsafe int[][] GetFrameRectangles ()
		{
			// Caches the getFrameRectangles ID on the first call.
			if (id_getFrameRectangles == IntPtr.Zero)
				id_getFrameRectangles = JNIEnv.GetMethodID (class_ref, "getFrameRectangles", "()[[I");
			try {

				// GetArray converts the returned Java array into a jagged C# array, with
				// typeof(int[]) as the element type. Each inner Java int[] becomes one int[] row.
				// TransferLocalRef releases the Java local reference once the copy exists.
				if (GetType () == ThresholdType)
					return (int[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFrameRectangles), JniHandleOwnership.TransferLocalRef, typeof (int[]));
				else
					return (int[][]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameRectangles", "()[[I")), JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for loadBitmap, found with GetStaticMethodID. The Register
		/// attribute names no handler, so C# cannot override this member for Java callers.
		/// </summary>
		static IntPtr id_loadBitmap_ILandroid_content_res_Resources_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResource']/method[@name='loadBitmap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.res.Resources']]"
		[Register ("loadBitmap", "(ILandroid/content/res/Resources;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap LoadBitmap (int bitmapResId, global::Android.Content.Res.Resources resources)
		{
			// The static method ID is resolved on the first call and reused afterwards.
			if (id_loadBitmap_ILandroid_content_res_Resources_ == IntPtr.Zero)
				id_loadBitmap_ILandroid_content_res_Resources_ = JNIEnv.GetStaticMethodID (class_ref, "loadBitmap", "(ILandroid/content/res/Resources;)Landroid/graphics/Bitmap;");
			try {
				// Two arguments in signature order: the bitmap resource id, then the Resources
				// object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (bitmapResId);
				__args [1] = new JValue (resources);
				// A static call needs no runtime-type check. The returned Java Bitmap is wrapped
				// and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadBitmap_ILandroid_content_res_Resources_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResourceLoader']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/sprites/CrushedSpriteResourceLoader", DoNotGenerateAcw=true)]
	public class CrushedSpriteResourceLoader : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class reference for CrushedSpriteResourceLoader, separate from the resource
		/// class handle above.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Filled on first access and reused by every loader member.
				return JNIEnv.FindClass ("org/chromium/ui/resources/sprites/CrushedSpriteResourceLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by LoadResource and ReloadResource to choose a virtual or
		/// nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CrushedSpriteResourceLoader); }
		}

		/// <summary>
		/// Wraps an existing Java loader object according to the given ownership transfer.
		/// </summary>
		protected CrushedSpriteResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the two-argument constructor, which takes a callback and a Resources
		/// object.
		/// </summary>
		static IntPtr id_ctor_Lorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResourceLoader']/constructor[@name='CrushedSpriteResourceLoader' and count(parameter)=2 and parameter[1][@type='org.chromium.ui.resources.ResourceLoader.ResourceLoaderCallback'] and parameter[2][@type='android.content.res.Resources']]"
		[Register (".ctor", "(Lorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Landroid/content/res/Resources;)V", "")]
		public unsafe CrushedSpriteResourceLoader (global::Org.Chromium.UI.Resources.ResourceLoader.IResourceLoaderCallback callback, global::Android.Content.Res.Resources resources) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so only one Java object backs
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The callback interface object and the Resources object are passed as JValue
				// handles, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (callback);
				__args [1] = new JValue (resources);
				// A C# subclass is created from its own Java type. The early return prevents a
				// second, base-typed creation.
				if (GetType () != typeof (CrushedSpriteResourceLoader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Landroid/content/res/Resources;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Landroid/content/res/Resources;)V", __args);
					return;
				}
				// On the exact-type path the constructor ID is resolved once and cached.
				if (id_ctor_Lorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_ == IntPtr.Zero)
					id_ctor_Lorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/chromium/ui/resources/ResourceLoader$ResourceLoaderCallback;Landroid/content/res/Resources;)V");
				// Creates the Java loader, sets the handle, then runs the constructor with the
				// same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_chromium_ui_resources_ResourceLoader_ResourceLoaderCallback_Landroid_content_res_Resources_, __args);
			} finally {
			}
		}
		/// <summary>
		/// Delegate and method ID for loadResource(int, int). The delegate is an Action because the
		/// Java method returns void.
		/// </summary>
		static Delegate cb_loadResource_II;
		static IntPtr id_loadResource_II;

		/// <summary>
		/// Named in the Register attribute on LoadResource. It creates the delegate once.
		/// </summary>
		static Delegate GetLoadResource_IIHandler ()
		{
			if (cb_loadResource_II == null)
				cb_loadResource_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_LoadResource_II);
			return cb_loadResource_II;
		}

		/// <summary>
		/// Lets Java invoke a C# override of LoadResource on a subclassed loader, passing both
		/// resource ids through unchanged.
		/// </summary>
		static void n_LoadResource_II (IntPtr jnienv, IntPtr native__this, int bitmapResId, int metadataResId)
		{
			CrushedSpriteResourceLoader __this = global::Java.Lang.Object.GetObject<CrushedSpriteResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadResource (bitmapResId, metadataResId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResourceLoader']/method[@name='loadResource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("loadResource", "(II)V", "GetLoadResource_IIHandler")]
		public virtual unsafe void LoadResource (int bitmapResId, int metadataResId)
		{
			// Caches the loadResource ID the first time LoadResource runs.
			if (id_loadResource_II == IntPtr.Zero)
				id_loadResource_II = JNIEnv.GetMethodID (class_ref, "loadResource", "(II)V");
			try {
				// Bitmap id first, metadata id second, matching the (II)V signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (bitmapResId);
				__args [1] = new JValue (metadataResId);
				// Virtual call for the exact type. A subclass gets a nonvirtual call, so a base
				// call from an override reaches Java's loadResource without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadResource_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadResource", "(II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for reloadResource(int), which returns a Bitmap.
		/// </summary>
		static Delegate cb_reloadResource_I;
		static IntPtr id_reloadResource_I;

		/// <summary>
		/// Creates the reloadResource delegate once. It returns a handle because the Java method
		/// returns an object.
		/// </summary>
		static Delegate GetReloadResource_IHandler ()
		{
			if (cb_reloadResource_I == null)
				cb_reloadResource_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReloadResource_I);
			return cb_reloadResource_I;
		}

		/// <summary>
		/// Calls the C# ReloadResource and returns a new local reference to the Bitmap it produced.
		/// </summary>
		static IntPtr n_ReloadResource_I (IntPtr jnienv, IntPtr native__this, int bitmapResId)
		{
			CrushedSpriteResourceLoader __this = global::Java.Lang.Object.GetObject<CrushedSpriteResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReloadResource (bitmapResId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.sprites']/class[@name='CrushedSpriteResourceLoader']/method[@name='reloadResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("reloadResource", "(I)Landroid/graphics/Bitmap;", "GetReloadResource_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap ReloadResource (int bitmapResId)
		{
			// Resolves the reloadResource ID on first use.
			if (id_reloadResource_I == IntPtr.Zero)
				id_reloadResource_I = JNIEnv.GetMethodID (class_ref, "reloadResource", "(I)Landroid/graphics/Bitmap;");
			try {
				// One int argument, the bitmap resource id.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bitmapResId);

				// Same dispatch rule as LoadResource. The returned Bitmap wrapper takes over the
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_reloadResource_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reloadResource", "(I)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
