/*
 * Exposes the static Java method lockOrientation to managed code. The class has no instance
 * members of its own, so it only resolves the Java class, caches the static method ID on the first
 * call and invokes it.
 */
using Android.Runtime;
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Org.Chromium.Content.Browser {
	[global::Android.Runtime.Register ("org/chromium/content/browser/ScreenOrientationProvider", DoNotGenerateAcw=true)]
	public class ScreenOrientationProvider : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ScreenOrientationProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScreenOrientationProvider); }
		}

		protected ScreenOrientationProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_lockOrientation_BLandroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ScreenOrientationProvider']/method[@name='lockOrientation' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='android.app.Activity']]"
		[Register ("lockOrientation", "(BLandroid/app/Activity;)V", "")]
		public static unsafe void LockOrientation (sbyte webScreenOrientation, global::Android.App.Activity activity)
		{
			// Static method, so the lookup uses GetStaticMethodID and the call goes to the class
			// with no choice of dispatch. The empty handler name in Register means Java never
			// calls back into managed code for this method.
			if (id_lockOrientation_BLandroid_app_Activity_ == IntPtr.Zero)
				id_lockOrientation_BLandroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "lockOrientation", "(BLandroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [2];
			// The sbyte carries the Java byte from the signature (B) and is passed through without
			// any range check here.
			__args [0] = new JValue (webScreenOrientation);
			__args [1] = new JValue (activity);
			JNIEnv.CallStaticVoidMethod (class_ref, id_lockOrientation_BLandroid_app_Activity_, __args);
		}

	}
}
