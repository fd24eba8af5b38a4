// Binds the Java class org.xwalk.core.XWalkPreferences of the Crosswalk/Chromium library, which 004 calls but 017 did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	[global::Android.Runtime.Register ("org/xwalk/core/XWalkPreferences", DoNotGenerateAcw=true)]
	public class XWalkPreferences : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkPreferences", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkPreferences); }
		}

		protected XWalkPreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_setValue_Ljava_lang_String_Z;
		/// <summary>
		/// The empty connector leaves Java no managed override to call back into, and a static
		/// method needs no threshold check, so the call goes straight to the class.
		/// </summary>
		[Register ("setValue", "(Ljava/lang/String;Z)V", "")]
		public static unsafe void SetValue (string key, bool enabled)
		{
			if (id_setValue_Ljava_lang_String_Z == IntPtr.Zero)
				id_setValue_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "setValue", "(Ljava/lang/String;Z)V");
			// The key becomes a JNI local reference that has to be freed; the finally frees it
			// whether the Java call returns or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Two argument slots on the stack, key then flag, in the order of the signature;
				// they are released when the method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (enabled);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setValue_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}
