/*
 * Binds the Java class org.chromium.ui.base.SelectFileDialog so managed code can call it and
 * override its two callbacks. Each callback has three parts: a cached delegate getter named in the
 * Register attribute, a static n_ method that Java invokes through that delegate, and a public
 * virtual method that calls the Java implementation. The n_ method wraps the raw JNI handles as
 * managed objects and then calls the virtual method. A managed override therefore runs when Java
 * fires the callback, and calling base from that override reaches the Java code. A static method
 * passes a WindowAndroid to the Java static setWindowAndroidForTests.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Org.Chromium.UI.Base
{
	[Register ("org/chromium/ui/base/SelectFileDialog", DoNotGenerateAcw = true)]
	public class SelectFileDialog : Java.Lang.Object, WindowAndroid.IIntentCallback, IJavaObject, IDisposable, WindowAndroid.IPermissionCallback
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/base/SelectFileDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// The virtual methods compare GetType() with ThresholdType and use ThresholdClass to
		/// choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SelectFileDialog); }
		}

		protected SelectFileDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The delegate is built on the first request and reused. The runtime fetches it through
		/// the handler name in the Register attribute on OnIntentCompleted when it binds the Java
		/// method to managed code.
		/// </summary>
		static Delegate cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_;
		static Delegate GetOnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_Handler ()
		{
			if (cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ == null)
				cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_);
			return cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_;
		}

		/// <summary>
		/// Each handle is wrapped with DoNotTransfer because the references belong to the Java
		/// caller. The virtual method then runs, so a managed subclass override handles the call.
		/// </summary>
		static void n_OnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_window, int resultCode, IntPtr native_contentResolver, IntPtr native_results)
		{
			var __this = Java.Lang.Object.GetObject<SelectFileDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var window = Java.Lang.Object.GetObject<WindowAndroid> (native_window, JniHandleOwnership.DoNotTransfer);
			var contentResolver = Java.Lang.Object.GetObject<Android.Content.ContentResolver> (native_contentResolver, JniHandleOwnership.DoNotTransfer);
			var results = Java.Lang.Object.GetObject<Android.Content.Intent> (native_results, JniHandleOwnership.DoNotTransfer);
			__this.OnIntentCompleted (window, resultCode, contentResolver, results);
		}

		static IntPtr id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_;
		[Register ("onIntentCompleted", "(Lorg/chromium/ui/base/WindowAndroid;ILandroid/content/ContentResolver;Landroid/content/Intent;)V", "GetOnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_Handler")]
		public virtual unsafe void OnIntentCompleted (WindowAndroid window, int resultCode, Android.Content.ContentResolver contentResolver, Android.Content.Intent results)
		{
			if (id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ == IntPtr.Zero)
				id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onIntentCompleted", "(Lorg/chromium/ui/base/WindowAndroid;ILandroid/content/ContentResolver;Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (window);
			__args [1] = new JValue (resultCode);
			__args [2] = new JValue (contentResolver);
			__args [3] = new JValue (results);

			// On the exact bound type a plain virtual call is enough. For a managed subclass, a
			// virtual JNI call would dispatch to the subclass's Java override and back into the
			// managed override, looping when that override calls base. The nonvirtual call on
			// ThresholdClass runs the base Java method instead. Example: a subclass whose override
			// calls base.OnIntentCompleted takes the else branch and reaches the Java
			// SelectFileDialog body once.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onIntentCompleted", "(Lorg/chromium/ui/base/WindowAndroid;ILandroid/content/ContentResolver;Landroid/content/Intent;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the permission callback, built on first request like the intent one.
		/// </summary>
		static Delegate cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI;
		static Delegate GetOnRequestPermissionsResult_arrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI == null)
				cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequestPermissionsResult_arrayLjava_lang_String_arrayI);
			return cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI;
		}

		static void n_OnRequestPermissionsResult_arrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_permissions, IntPtr native_grantResults)
		{
			var __this = Java.Lang.Object.GetObject<SelectFileDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java arrays are copied into new managed arrays, and the override receives those
			// copies. Any change it makes to their elements is written back into the Java arrays
			// after the call.
			var permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
			var grantResults = (int[]) JNIEnv.GetArray (native_grantResults, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnRequestPermissionsResult (permissions, grantResults);
			if (permissions != null)
				JNIEnv.CopyArray (permissions, native_permissions);
			if (grantResults != null)
				JNIEnv.CopyArray (grantResults, native_grantResults);
		}

		static IntPtr id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI;
		[Register ("onRequestPermissionsResult", "([Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_arrayLjava_lang_String_arrayIHandler")]
		public virtual unsafe void OnRequestPermissionsResult (string[] permissions, int[] grantResults)
		{
			if (id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI == IntPtr.Zero)
				id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "onRequestPermissionsResult", "([Ljava/lang/String;[I)V");
			// Each managed array is copied into a new Java array held by a local reference. Both
			// are created before the try so the finally can release them.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_permissions);
				__args [1] = new JValue (native_grantResults);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestPermissionsResult", "([Ljava/lang/String;[I)V"), __args);
			} finally {
				// The finally runs even when the Java call throws. It copies Java-side changes
				// back into the caller's managed arrays and deletes the local references, so
				// repeated calls do not pile up JNI local references. Arrays passed as null skip
				// both steps.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				if (grantResults != null) {
					JNIEnv.CopyArray (native_grantResults, grantResults);
					JNIEnv.DeleteLocalRef (native_grantResults);
				}
			}
		}

		static IntPtr id_setWindowAndroidForTests_Lorg_chromium_ui_base_WindowAndroid_;
		[Register ("setWindowAndroidForTests", "(Lorg/chromium/ui/base/WindowAndroid;)V", "")]
		public static unsafe void SetWindowAndroidForTests (WindowAndroid window)
		{
			if (id_setWindowAndroidForTests_Lorg_chromium_ui_base_WindowAndroid_ == IntPtr.Zero)
				id_setWindowAndroidForTests_Lorg_chromium_ui_base_WindowAndroid_ = JNIEnv.GetStaticMethodID (class_ref, "setWindowAndroidForTests", "(Lorg/chromium/ui/base/WindowAndroid;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (window);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setWindowAndroidForTests_Lorg_chromium_ui_base_WindowAndroid_, __args);
		}
	}
}
