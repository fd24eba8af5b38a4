// Binds the Java class org.chromium.net.NetworkChangeNotifierAutoDetect of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.net']/class[@name='NetworkChangeNotifierAutoDetect']"
	[global::Android.Runtime.Register ("org/chromium/net/NetworkChangeNotifierAutoDetect", DoNotGenerateAcw=true)]
	public class NetworkChangeNotifierAutoDetect : Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref is first read, after which it holds the cached class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass looks the class up by its JNI name only while java_class_handle is
		/// zero, and returns the stored value afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/net/NetworkChangeNotifierAutoDetect", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base pick the class and type used for JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkChangeNotifierAutoDetect); }
		}

		/// <summary>
		/// Used when an existing Java instance is wrapped, with transfer settling ownership of
		/// javaReference.
		/// </summary>
		protected NetworkChangeNotifierAutoDetect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.net']/class[@name='NetworkChangeNotifierAutoDetect.RegistrationPolicy']"
		[global::Android.Runtime.Register ("org/chromium/net/NetworkChangeNotifierAutoDetect$RegistrationPolicy", DoNotGenerateAcw=true)]
		public class RegistrationPolicy : Java.Lang.Object {

			/// <summary>
			/// RegistrationPolicy hides the outer cache with its own, keyed to the
			/// $RegistrationPolicy inner-class name, so the two classes resolve separately.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/net/NetworkChangeNotifierAutoDetect$RegistrationPolicy", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Must name RegistrationPolicy itself rather than the outer type, to match its own
			/// ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RegistrationPolicy); }
			}

			protected RegistrationPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
