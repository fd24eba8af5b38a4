/*
 * Wraps a Java object created from an Android ActionMode and a View. It gives managed code read
 * and write access to the Java field mActionMode and forwards a set of void calls, some of which
 * carry a boolean flag. Each member caches its JNI field or method ID on first use. The static n_
 * callbacks let Java calls reach the managed virtual methods. Comparing GetType() with
 * ThresholdType chooses virtual or nonvirtual dispatch. The class handle, IDs and delegates are
 * static and shared by every instance.
 */
using System;
using Android.Runtime;

using Android.Content;
using Android.Views;

namespace Org.Chromium.Content.Browser {
	[global::Android.Runtime.Register ("org/chromium/content/browser/WebActionMode", DoNotGenerateAcw=true)]
	public class WebActionMode : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java field directly, not through a Java method, so no Java-side
		/// code runs on access. The field ID is resolved once and cached in mActionMode_jfieldId.
		/// </summary>
		[Register ("mActionMode")]
		protected global::Android.Views.ActionMode MActionMode {
			get {
				if (mActionMode_jfieldId == IntPtr.Zero)
					mActionMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mActionMode", "Landroid/view/ActionMode;");
				// GetObjectField returns a new local reference. TransferLocalRef lets the wrapper
				// lookup take ownership of it and release it, so repeated reads do not accumulate
				// local references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mActionMode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mActionMode_jfieldId == IntPtr.Zero)
					mActionMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mActionMode", "Landroid/view/ActionMode;");
				// Creates a temporary local reference to the Java peer of value for the SetField
				// call. It is deleted in the finally block, so it is released even when SetField
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mActionMode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by the getter and the setter, and zero until the first access.
		/// </summary>
		static IntPtr mActionMode_jfieldId;

		/// <summary>
		/// Per-type Java class cache that hides the base field. FindClass fills it on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/WebActionMode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType by every forwarding method to tell the exact type apart
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebActionMode); }
		}

		/// <summary>
		/// Wraps an existing Java instance. The transfer value states who owns the passed
		/// reference.
		/// </summary>
		protected WebActionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_view_ActionMode_Landroid_view_View_;
		[Register (".ctor", "(Landroid/view/ActionMode;Landroid/view/View;)V", "")]
		public unsafe WebActionMode (global::Android.Views.ActionMode actionMode, global::Android.Views.View view)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;
			// Two slots, in the order of the Java signature: ActionMode first, then View. Swapping
			// them would pass arguments of the wrong type to the constructor.
			JValue* __jargs = stackalloc JValue [2];
			__jargs [0] = new JValue (actionMode);
			__jargs [1] = new JValue (view);
			// For a managed subclass, the Java instance is created from the subclass's Java type
			// so that Java sees the subclass's overrides.
			if (GetType () != typeof (WebActionMode)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/ActionMode;Landroid/view/View;)V", __jargs), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/ActionMode;Landroid/view/View;)V", __jargs);
				return;
			}

			if (id_ctor_Landroid_view_ActionMode_Landroid_view_View_ == IntPtr.Zero)
				id_ctor_Landroid_view_ActionMode_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/ActionMode;Landroid/view/View;)V");

			// For the exact type, the object is allocated, the handle is attached, and then the
			// cached constructor runs with both arguments.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_ActionMode_Landroid_view_View_, __jargs), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_ActionMode_Landroid_view_View_, __jargs);
		}

		/// <summary>
		/// Static so that the delegate registered for finish is built once and is not collected.
		/// </summary>
		static Delegate cb_finish;
#pragma warning disable 0169
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Handles Java calls to finish. It finds the managed wrapper without taking ownership of
		/// the reference and calls the virtual Finish, so a subclass override runs.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.WebActionMode __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.WebActionMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}
#pragma warning restore 0169

		static IntPtr id_finish;
		[Register ("finish", "()V", "GetFinishHandler")]
		public virtual unsafe void Finish ()
		{
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			// Makes a virtual call for the exact type. For a subclass it makes a nonvirtual call
			// to this class's Java method, which avoids routing back into the managed override;
			// that method ID is looked up on each such call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_finish);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finish", "()V"));
		}

		static Delegate cb_hide_Z;
#pragma warning disable 0169
		static Delegate GetHide_ZHandler ()
		{
			if (cb_hide_Z == null)
				cb_hide_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Hide_Z);
			return cb_hide_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a bool and is passed straight to the virtual Hide.
		/// </summary>
		static void n_Hide_Z (IntPtr jnienv, IntPtr native__this, bool hide)
		{
			global::Org.Chromium.Content.Browser.WebActionMode __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.WebActionMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide (hide);
		}
#pragma warning restore 0169

		static IntPtr id_hide_Z;
		[Register ("hide", "(Z)V", "GetHide_ZHandler")]
		public virtual unsafe void Hide (bool hide)
		{
			if (id_hide_Z == IntPtr.Zero)
				id_hide_Z = JNIEnv.GetMethodID (class_ref, "hide", "(Z)V");
			JValue* __jargs = stackalloc JValue [1];
			// The flag travels as a JNI boolean, and the two call branches follow the same rule as
			// Finish.
			__jargs [0] = new JValue (hide);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_hide_Z, __jargs);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "(Z)V"), __jargs);
		}

		static Delegate cb_invalidate;
#pragma warning disable 0169
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.WebActionMode __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.WebActionMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}
#pragma warning restore 0169

		static IntPtr id_invalidate;
		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public virtual unsafe void Invalidate ()
		{
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_invalidate);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidate", "()V"));
		}

		static Delegate cb_invalidateContentRect;
#pragma warning disable 0169
		static Delegate GetInvalidateContentRectHandler ()
		{
			if (cb_invalidateContentRect == null)
				cb_invalidateContentRect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateContentRect);
			return cb_invalidateContentRect;
		}

		/// <summary>
		/// Follows the same path as n_Invalidate, for invalidateContentRect.
		/// </summary>
		static void n_InvalidateContentRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.WebActionMode __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.WebActionMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateContentRect ();
		}
#pragma warning restore 0169

		static IntPtr id_invalidateContentRect;
		[Register ("invalidateContentRect", "()V", "GetInvalidateContentRectHandler")]
		public virtual unsafe void InvalidateContentRect ()
		{
			if (id_invalidateContentRect == IntPtr.Zero)
				id_invalidateContentRect = JNIEnv.GetMethodID (class_ref, "invalidateContentRect", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_invalidateContentRect);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidateContentRect", "()V"));
		}

		static Delegate cb_onWindowFocusChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnWindowFocusChanged_ZHandler ()
		{
			if (cb_onWindowFocusChanged_Z == null)
				cb_onWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnWindowFocusChanged_Z);
			return cb_onWindowFocusChanged_Z;
		}

		/// <summary>
		/// Forwards the focus flag from Java to the virtual OnWindowFocusChanged.
		/// </summary>
		static void n_OnWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool hasWindowFocus)
		{
			global::Org.Chromium.Content.Browser.WebActionMode __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.WebActionMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWindowFocusChanged (hasWindowFocus);
		}
#pragma warning restore 0169

		static IntPtr id_onWindowFocusChanged_Z;
		[Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler")]
		public virtual unsafe void OnWindowFocusChanged (bool hasWindowFocus)
		{
			if (id_onWindowFocusChanged_Z == IntPtr.Zero)
				id_onWindowFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onWindowFocusChanged", "(Z)V");
			JValue* __jargs = stackalloc JValue [1];
			__jargs [0] = new JValue (hasWindowFocus);
			// Uses the same dispatch choice as the other methods. A subclass override that calls
			// base reaches the Java implementation through the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onWindowFocusChanged_Z, __jargs);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWindowFocusChanged", "(Z)V"), __jargs);
		}

	}
}
