/*
 * Lets managed code call onFinishGetBitmap on a Java object that implements ContentBitmapCallback,
 * and lets Java calls to that method reach a managed implementation. The constructor first checks
 * the handle's Java type, then keeps a global reference to the object's runtime class.
 * OnFinishGetBitmap resolves its method ID against that class on first use, and Dispose releases
 * the reference.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser
{

	[global::Android.Runtime.Register ("org/chromium/content_public/browser/ContentBitmapCallback", DoNotGenerateAcw=true)]
	internal class IContentBitmapCallbackInvoker : global::Java.Lang.Object, global::Org.Chromium.Content_public.Browser.IContentBitmapCallback {
		IntPtr class_ref;
		/// <summary>
		/// Resolved once, when the type is initialized, and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content_public/browser/ContentBitmapCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IContentBitmapCallbackInvoker); }
		}

		public static new IContentBitmapCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IContentBitmapCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content_public.browser.ContentBitmapCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips the release instead of
			// deleting the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IContentBitmapCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, because JNI
			// local references are valid only within the current native call frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFinishGetBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetOnFinishGetBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_onFinishGetBitmap_Landroid_graphics_Bitmap_I == null)
				cb_onFinishGetBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnFinishGetBitmap_Landroid_graphics_Bitmap_I);
			return cb_onFinishGetBitmap_Landroid_graphics_Bitmap_I;
		}

		static void n_OnFinishGetBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer is used because Java still owns both references, so these wrappers
			// must not release them.
			global::Org.Chromium.Content_public.Browser.IContentBitmapCallback __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.IContentBitmapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishGetBitmap (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFinishGetBitmap_Landroid_graphics_Bitmap_I;
		public unsafe void OnFinishGetBitmap (global::Android.Graphics.Bitmap p0, int p1)
		{
			// The ID is cached per instance and resolved against this object's runtime class.
			if (id_onFinishGetBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_onFinishGetBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "onFinishGetBitmap", "(Landroid/graphics/Bitmap;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onFinishGetBitmap_Landroid_graphics_Bitmap_I, __args);
		}
	}
}
