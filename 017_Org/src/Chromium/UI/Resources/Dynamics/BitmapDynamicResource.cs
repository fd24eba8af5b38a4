/*
 * Gives C# code a wrapper around a Java object that holds a resource id, can be created from that
 * id, exposes a bitmap that can be read and replaced, three rectangles and a dirty flag. In the
 * C#-to-Java direction, each property getter or setter looks up its JNI method ID once, caches it
 * in a static field shared by all instances, and then calls the Java method on the wrapped Handle.
 * In the Java-to-C# direction, each n_ method, wrapped in a delegate that its Get...Handler
 * returns, finds the managed object and forwards the call to the C# property, so a C# subclass can
 * override it. ThresholdType and ThresholdClass decide whether each call is dispatched virtually
 * or non-virtually.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources.Dynamics {
	[global::Android.Runtime.Register ("org/chromium/ui/resources/dynamics/BitmapDynamicResource", DoNotGenerateAcw=true)]
	public partial class BitmapDynamicResource : global::Java.Lang.Object, global::Org.Chromium.UI.Resources.Dynamics.IDynamicResource {
		/// <summary>
		/// Cache for the Java class reference, filled on the first read of class_ref and shared by
		/// every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so the lookup is done once and later reads
				// return the stored handle.
				return JNIEnv.FindClass ("org/chromium/ui/resources/dynamics/BitmapDynamicResource", ref java_class_handle);
			}
		}

		/// <summary>
		/// The non-virtual branches call methods on this class. A C# subclass that calls the base
		/// member therefore runs this Java class's code instead of being routed back into its own
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapDynamicResource); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the JNI reference.
		/// </summary>
		protected BitmapDynamicResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='BitmapDynamicResource']/constructor[@name='BitmapDynamicResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe BitmapDynamicResource (int resourceId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack only for this constructor call. It is enough
			// because the int is passed by value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resourceId);
			// For a C# subclass, the object is created by the subclass type, so its own Java peer
			// is created. The "(I)V" signature selects the constructor that takes one int.
			if (GetType () != typeof (BitmapDynamicResource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// The constructor ID is looked up once and cached for every later construction of this
			// exact type.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Creation is split into allocation and the constructor call. TransferLocalRef hands
			// the new local reference to this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Holds the delegate for Java-to-C# calls of getAperture. It is created the first time the
		/// handler is asked for and reused after that.
		/// </summary>
		static Delegate cb_getAperture;
#pragma warning disable 0169
		/// <summary>
		/// Not called directly from C#. It is found by the name given in the Register attribute on
		/// the Aperture getter, which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetApertureHandler ()
		{
			if (cb_getAperture == null)
				cb_getAperture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAperture);
			return cb_getAperture;
		}

		/// <summary>
		/// Entered from Java. The managed object is found without taking over native__this, which
		/// still belongs to the Java caller, and the property, possibly overridden, is read. The
		/// Rect is returned as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetAperture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Aperture);
		}
#pragma warning restore 0169

		static IntPtr id_getAperture;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='BitmapDynamicResource']/method[@name='getAperture' and count(parameter)=0]"
		public virtual global::Android.Graphics.Rect Aperture {
			[Register ("getAperture", "()Landroid/graphics/Rect;", "GetGetApertureHandler")]
			get {
				if (id_getAperture == IntPtr.Zero)
					id_getAperture = JNIEnv.GetMethodID (class_ref, "getAperture", "()Landroid/graphics/Rect;");
				// For the exact type, the cached ID is called virtually. For a subclass, a
				// non-virtual call on ThresholdClass runs this class's getAperture, with the
				// method ID looked up on each call. In both cases the returned local reference is
				// owned by the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_getAperture), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAperture", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The same lazy delegate cache, here for Java calls to getBitmap.
		/// </summary>
		static Delegate cb_getBitmap;
#pragma warning disable 0169
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// The delegate cache for Java calls to setBitmap, with an Action shape because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_setBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setBitmap_Landroid_graphics_Bitmap_ == null)
				cb_setBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBitmap_Landroid_graphics_Bitmap_);
			return cb_setBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Both the receiver and the bitmap are looked up with DoNotTransfer, because the
		/// references belong to the Java call frame. Then the C# setter, possibly overridden, is
		/// called.
		/// </summary>
		static void n_SetBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.Bitmap = bitmap;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter keep separate cached method IDs, so each is filled by its own
		/// first use.
		/// </summary>
		static IntPtr id_getBitmap;
		static IntPtr id_setBitmap_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='BitmapDynamicResource']/method[@name='getBitmap' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				if (id_getBitmap == IntPtr.Zero)
					id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Landroid/graphics/Bitmap;");
				// The same dispatch choice as Aperture. The returned Bitmap wrapper takes over the
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately, so a Java call to setBitmap reaches an
			// overriding C# setter through its own handler.
			[Register ("setBitmap", "(Landroid/graphics/Bitmap;)V", "GetSetBitmap_Landroid_graphics_Bitmap_Handler")]
			set {
				if (id_setBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_setBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setBitmap", "(Landroid/graphics/Bitmap;)V");
				JValue* __args = stackalloc JValue [1];
				// The Bitmap is passed to Java as a JValue holding its JNI reference.
				__args [0] = new JValue (value);
				// The same dispatch choice as the getters, but through the void call variants.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBitmap_Landroid_graphics_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmap", "(Landroid/graphics/Bitmap;)V"), __args);
			}
		}

		static Delegate cb_getBitmapSize;
#pragma warning disable 0169
		static Delegate GetGetBitmapSizeHandler ()
		{
			if (cb_getBitmapSize == null)
				cb_getBitmapSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapSize);
			return cb_getBitmapSize;
		}

		/// <summary>
		/// The same shape as n_GetAperture, reading BitmapSize instead.
		/// </summary>
		static IntPtr n_GetBitmapSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapSize);
		}
#pragma warning restore 0169

		static IntPtr id_getBitmapSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='BitmapDynamicResource']/method[@name='getBitmapSize' and count(parameter)=0]"
		public virtual global::Android.Graphics.Rect BitmapSize {
			[Register ("getBitmapSize", "()Landroid/graphics/Rect;", "GetGetBitmapSizeHandler")]
			get {
				if (id_getBitmapSize == IntPtr.Zero)
					id_getBitmapSize = JNIEnv.GetMethodID (class_ref, "getBitmapSize", "()Landroid/graphics/Rect;");
				// Dispatches like Aperture and wraps the returned Rect, which owns the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_getBitmapSize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapSize", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDirty;
#pragma warning disable 0169
		static Delegate GetIsDirtyHandler ()
		{
			if (cb_isDirty == null)
				cb_isDirty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDirty);
			return cb_isDirty;
		}

		/// <summary>
		/// The bool from the C# property goes straight back to Java, with no reference conversion.
		/// </summary>
		static bool n_IsDirty (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDirty;
		}
#pragma warning restore 0169

		static IntPtr id_isDirty;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='BitmapDynamicResource']/method[@name='isDirty' and count(parameter)=0]"
		public virtual bool IsDirty {
			[Register ("isDirty", "()Z", "GetIsDirtyHandler")]
			get {
				if (id_isDirty == IntPtr.Zero)
					id_isDirty = JNIEnv.GetMethodID (class_ref, "isDirty", "()Z");
				// A primitive result, so no object wrapper or reference ownership is involved.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDirty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDirty", "()Z"));
			}
		}

		static Delegate cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// The same shape as n_GetAperture, reading Padding instead.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		static IntPtr id_getPadding;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='BitmapDynamicResource']/method[@name='getPadding' and count(parameter)=0]"
		public virtual global::Android.Graphics.Rect Padding {
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Landroid/graphics/Rect;");
				// Dispatches like Aperture, using the getPadding method ID.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPadding", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResId;
#pragma warning disable 0169
		static Delegate GetGetResIdHandler ()
		{
			if (cb_getResId == null)
				cb_getResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResId);
			return cb_getResId;
		}

		/// <summary>
		/// The int result returns to Java directly.
		/// </summary>
		static int n_GetResId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.BitmapDynamicResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResId;
		}
#pragma warning restore 0169

		static IntPtr id_getResId;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='BitmapDynamicResource']/method[@name='getResId' and count(parameter)=0]"
		public virtual int ResId {
			[Register ("getResId", "()I", "GetGetResIdHandler")]
			get {
				if (id_getResId == IntPtr.Zero)
					id_getResId = JNIEnv.GetMethodID (class_ref, "getResId", "()I");
				// Reads the id through the cached getResId ID for the exact type, or non-virtually
				// on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getResId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResId", "()I"));
			}
		}

	}
}
