/*
 * Exposes the static methods of the Java class GamepadList: a check for whether the gamepad API is
 * active, two IsGamepadEvent overloads for key and motion events, DispatchKeyEvent and
 * OnGenericMotionEvent, which hand events to Java, and OnAttachedToWindow and
 * OnDetachedFromWindow. Every public member here is static and calls straight into Java with a
 * CallStatic… method, so there is no virtual or nonvirtual branch and no managed override path
 * like the instance wrappers have. The class has no public constructor, and the protected one only
 * wraps an existing Java reference. Each method id is looked up once and cached in its own static
 * field.
 */
using System;
using Android.Runtime;

#nullable enable

namespace Org.Chromium.Device.Gamepad {
	[global::Android.Runtime.Register ("org/chromium/device/gamepad/GamepadList", DoNotGenerateAcw=true)]
	public partial class GamepadList : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this on first use; every static call below reaches the class through
		/// class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/device/gamepad/GamepadList", ref java_class_handle);
			}
		}

		/// <summary>
		/// These are overridden as in any bound class, but none of the static members below read
		/// them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GamepadList); }
		}

		protected GamepadList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isGamepadAPIActive;
		/// <summary>
		/// This is read like a property, but each get makes a new static Java call, so managed code
		/// never caches the value.
		/// </summary>
		public unsafe static bool IsGamepadAPIActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='GamepadList']/method[@name='isGamepadAPIActive' and count(parameter)=0]"
			[Register ("isGamepadAPIActive", "()Z", "GetIsGamepadAPIActiveHandler")]
			get {
				// Uses GetStaticMethodID, not GetMethodID, because isGamepadAPIActive is static in
				// Java; an instance lookup would not find it.
				if (id_isGamepadAPIActive == IntPtr.Zero)
					id_isGamepadAPIActive = JNIEnv.GetStaticMethodID (class_ref, "isGamepadAPIActive", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isGamepadAPIActive);
			}
		}

		static IntPtr id_dispatchKeyEvent_Landroid_view_KeyEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='GamepadList']/method[@name='dispatchKeyEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "")]
		public unsafe static bool DispatchKeyEvent (global::Android.Views.KeyEvent? e)
		{
			if (id_dispatchKeyEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNIEnv.GetStaticMethodID (class_ref, "dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z");
			// The KeyEvent goes to Java as its reference in a one-element JValue array, and the
			// boolean comes back unchanged from Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_dispatchKeyEvent_Landroid_view_KeyEvent_, __args);
			return __ret;
		}

		/// <summary>
		/// Both overloads share the Java name isGamepadEvent, so each one keeps its own id field
		/// and looks up by its full signature; swapping the signatures would bind the wrong
		/// overload.
		/// </summary>
		static IntPtr id_isGamepadEvent_Landroid_view_KeyEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='GamepadList']/method[@name='isGamepadEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("isGamepadEvent", "(Landroid/view/KeyEvent;)Z", "")]
		public unsafe static bool IsGamepadEvent (global::Android.Views.KeyEvent? e)
		{
			if (id_isGamepadEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_isGamepadEvent_Landroid_view_KeyEvent_ = JNIEnv.GetStaticMethodID (class_ref, "isGamepadEvent", "(Landroid/view/KeyEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isGamepadEvent_Landroid_view_KeyEvent_, __args);
			return __ret;
		}

		static IntPtr id_isGamepadEvent_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='GamepadList']/method[@name='isGamepadEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("isGamepadEvent", "(Landroid/view/MotionEvent;)Z", "")]
		public unsafe static bool IsGamepadEvent (global::Android.Views.MotionEvent? e)
		{
			// The same lookup as the key-event overload, but keyed on the MotionEvent signature,
			// so the two ids never mix.
			if (id_isGamepadEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_isGamepadEvent_Landroid_view_MotionEvent_ = JNIEnv.GetStaticMethodID (class_ref, "isGamepadEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isGamepadEvent_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static IntPtr id_onAttachedToWindow_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='GamepadList']/method[@name='onAttachedToWindow' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onAttachedToWindow", "(Landroid/content/Context;)V", "")]
		public unsafe static void OnAttachedToWindow (global::Android.Content.Context? context)
		{
			// The Context argument is passed the same way as the events, and the Java method
			// returns nothing.
			if (id_onAttachedToWindow_Landroid_content_Context_ == IntPtr.Zero)
				id_onAttachedToWindow_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "onAttachedToWindow", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			JNIEnv.CallStaticVoidMethod (class_ref, id_onAttachedToWindow_Landroid_content_Context_, __args);
		}

		static IntPtr id_onDetachedFromWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='GamepadList']/method[@name='onDetachedFromWindow' and count(parameter)=0]"
		[Register ("onDetachedFromWindow", "()V", "")]
		public unsafe static void OnDetachedFromWindow ()
		{
			// This is the counterpart of OnAttachedToWindow; it takes no arguments, so no JValue
			// array is built.
			if (id_onDetachedFromWindow == IntPtr.Zero)
				id_onDetachedFromWindow = JNIEnv.GetStaticMethodID (class_ref, "onDetachedFromWindow", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_onDetachedFromWindow);
		}

		static IntPtr id_onGenericMotionEvent_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.device.gamepad']/class[@name='GamepadList']/method[@name='onGenericMotionEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "")]
		public unsafe static bool OnGenericMotionEvent (global::Android.Views.MotionEvent? e)
		{
			// Cached the same way as the other static ids; the boolean result from Java is
			// returned as is.
			if (id_onGenericMotionEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNIEnv.GetStaticMethodID (class_ref, "onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_onGenericMotionEvent_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

	}
}
