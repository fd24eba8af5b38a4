/*
 * Wraps a Java object that implements the view delegate interface so managed code can ask it for
 * an anchor view, position that view and release it, and lets Java call a managed implementation
 * of the same three methods. Outgoing calls look up each Java method ID once per instance against
 * the concrete class in class_ref and invoke it on Handle. Incoming calls reach the static n_
 * methods through cached delegates that recover the managed target and forward to it. class_ref is
 * created in the constructor and freed in Dispose.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Base {
	/// <java-name>
	/// org/chromium/ui/base/ViewAndroidDelegate 
	/// </java-name>
	[Register ("org/chromium/ui/base/ViewAndroidDelegate", DoNotGenerateAcw=true)]
	internal class IViewAndroidDelegateInvoker : Java.Lang.Object, IViewAndroidDelegate {

		/// <summary>
		/// Interface class resolved once per type and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/base/ViewAndroidDelegate");

		IntPtr class_ref;

		public static IViewAndroidDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IViewAndroidDelegate> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor keeps the handle; on a mismatch it throws
		/// InvalidCastException with the actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.base.ViewAndroidDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference first and zeroes it, so repeated disposal does not
		/// free it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one so it outlives
		/// the constructor's JNI frame, then the local one is freed.
		/// </summary>
		public IViewAndroidDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IViewAndroidDelegateInvoker); }
		}

		/// <summary>
		/// Delegate for acquireAnchorView, built on first request and then reused.
		/// </summary>
		static Delegate cb_acquireAnchorView;
#pragma warning disable 0169
		static Delegate GetAcquireAnchorViewHandler ()
		{
			if (cb_acquireAnchorView == null)
				cb_acquireAnchorView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AcquireAnchorView);
			return cb_acquireAnchorView;
		}

		/// <summary>
		/// Java-facing entry: the managed view is returned as a new local reference, which the Java
		/// caller then holds.
		/// </summary>
		static IntPtr n_AcquireAnchorView (IntPtr jnienv, IntPtr native__this)
		{
			IViewAndroidDelegate __this = GetObject<IViewAndroidDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.View __ret = __this.AcquireAnchorView ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_acquireAnchorView;
		public unsafe Android.Views.View AcquireAnchorView ()
		{
			if (id_acquireAnchorView == IntPtr.Zero)
				id_acquireAnchorView = JNIEnv.GetMethodID (class_ref, "acquireAnchorView", "()Landroid/view/View;");
			// CallObjectMethod yields a local reference; TransferLocalRef hands it to the returned
			// wrapper, which takes over releasing it, so no DeleteLocalRef is needed here.
			return GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_acquireAnchorView), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_releaseAnchorView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetReleaseAnchorView_Landroid_view_View_Handler ()
		{
			if (cb_releaseAnchorView_Landroid_view_View_ == null)
				cb_releaseAnchorView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleaseAnchorView_Landroid_view_View_);
			return cb_releaseAnchorView_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the Java view without taking ownership of its reference, since the Java side still
		/// owns it, then forwards.
		/// </summary>
		static void n_ReleaseAnchorView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IViewAndroidDelegate __this = GetObject<IViewAndroidDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseAnchorView (p0);
		}
#pragma warning restore 0169

		IntPtr id_releaseAnchorView_Landroid_view_View_;
		public unsafe void ReleaseAnchorView (Android.Views.View p0)
		{
			if (id_releaseAnchorView_Landroid_view_View_ == IntPtr.Zero)
				id_releaseAnchorView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "releaseAnchorView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_releaseAnchorView_Landroid_view_View_, __args);
		}

		static Delegate cb_setAnchorViewPosition_Landroid_view_View_FFFF;
#pragma warning disable 0169
		static Delegate GetSetAnchorViewPosition_Landroid_view_View_FFFFHandler ()
		{
			if (cb_setAnchorViewPosition_Landroid_view_View_FFFF == null)
				cb_setAnchorViewPosition_Landroid_view_View_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float, float>) n_SetAnchorViewPosition_Landroid_view_View_FFFF);
			return cb_setAnchorViewPosition_Landroid_view_View_FFFF;
		}

		/// <summary>
		/// The four floats arrive as plain values and pass through unchanged; only the view needs
		/// wrapping.
		/// </summary>
		static void n_SetAnchorViewPosition_Landroid_view_View_FFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, float p3, float p4)
		{
			IViewAndroidDelegate __this = GetObject<IViewAndroidDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnchorViewPosition (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_setAnchorViewPosition_Landroid_view_View_FFFF;
		public unsafe void SetAnchorViewPosition (Android.Views.View p0, float p1, float p2, float p3, float p4)
		{
			if (id_setAnchorViewPosition_Landroid_view_View_FFFF == IntPtr.Zero)
				id_setAnchorViewPosition_Landroid_view_View_FFFF = JNIEnv.GetMethodID (class_ref, "setAnchorViewPosition", "(Landroid/view/View;FFFF)V");
			// Five JValues match the (Landroid/view/View;FFFF)V signature: the view's handle
			// first, then p1 to p4 in order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_setAnchorViewPosition_Landroid_view_View_FFFF, __args);
		}

	}
}
