/*
 * Exposes the Java class org.chromium.blink_public.platform.WebDisplayMode to managed code. Its
 * constants Undefined (0) through Fullscreen (4) are compile-time C# values, and Last also equals
 * 4, so any valid mode m satisfies Undefined <= m <= Last. The rest of the class binds the Java
 * class handle and lets managed code build a new Java instance or wrap an existing one.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Blink_public.Platform {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']"
	[global::Android.Runtime.Register ("org/chromium/blink_public/platform/WebDisplayMode", DoNotGenerateAcw=true)]
	public class WebDisplayMode : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']/field[@name='Browser']"
		[Register ("Browser")]
		public const int Browser = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']/field[@name='Fullscreen']"
		[Register ("Fullscreen")]
		public const int Fullscreen = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']/field[@name='Last']"
		[Register ("Last")]
		public const int Last = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']/field[@name='MinimalUi']"
		[Register ("MinimalUi")]
		public const int MinimalUi = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']/field[@name='Standalone']"
		[Register ("Standalone")]
		public const int Standalone = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']/field[@name='Undefined']"
		[Register ("Undefined")]
		public const int Undefined = (int) 0;

		/// <summary>
		/// Cached JNI class reference. It stays zero until class_ref first looks the class up, and
		/// FindClass reuses it after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/blink_public/platform/WebDisplayMode", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type this binding stands for, so the base can tell a plain instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebDisplayMode); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected WebDisplayMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.blink_public.platform']/class[@name='WebDisplayMode']/constructor[@name='WebDisplayMode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebDisplayMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means base construction already attached a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own type, so Java instantiates the class
				// that matches the subclass rather than WebDisplayMode itself.
				if (GetType () != typeof (WebDisplayMode)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up once and reused for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
