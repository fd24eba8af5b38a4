/*
 * Mirrors the Java class org.chromium.blink_public.web.WebInputEventModifier, whose constants are
 * each a distinct single bit, from ShiftKey (1) up to ScrollLockOn (262144). Several can therefore
 * be combined into one int mask with bitwise OR and tested with AND. For example, ShiftKey |
 * ControlKey | LeftButtonDown is 1 + 2 + 64 = 67, and 67 & AltKey is 0 because bit 4 is clear.
 * Because the values are const, reading them never touches Java; only the class handle, the
 * wrappers and the default constructor below go through JNI.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Blink_public.Web {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']"
	[global::Android.Runtime.Register ("org/chromium/blink_public/web/WebInputEventModifier", DoNotGenerateAcw=true)]
	public class WebInputEventModifier : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='AltGrKey']"
		[Register ("AltGrKey")]
		public const int AltGrKey = (int) 32768;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='MetaKey']"
		[Register ("MetaKey")]
		public const int MetaKey = (int) 8;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='AltKey']"
		[Register ("AltKey")]
		public const int AltKey = (int) 4;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='CapsLockOn']"
		[Register ("CapsLockOn")]
		public const int CapsLockOn = (int) 512;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='ControlKey']"
		[Register ("ControlKey")]
		public const int ControlKey = (int) 2;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='FnKey']"
		[Register ("FnKey")]
		public const int FnKey = (int) 65536;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='IsAutoRepeat']"
		[Register ("IsAutoRepeat")]
		public const int IsAutoRepeat = (int) 32;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='IsComposing']"
		[Register ("IsComposing")]
		public const int IsComposing = (int) 16384;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='IsKeyPad']"
		[Register ("IsKeyPad")]
		public const int IsKeyPad = (int) 16;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='IsLeft']"
		[Register ("IsLeft")]
		public const int IsLeft = (int) 2048;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='IsRight']"
		[Register ("IsRight")]
		public const int IsRight = (int) 4096;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='IsTouchAccessibility']"
		[Register ("IsTouchAccessibility")]
		public const int IsTouchAccessibility = (int) 8192;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='LeftButtonDown']"
		[Register ("LeftButtonDown")]
		public const int LeftButtonDown = (int) 64;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='MiddleButtonDown']"
		[Register ("MiddleButtonDown")]
		public const int MiddleButtonDown = (int) 128;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='NumLockOn']"
		[Register ("NumLockOn")]
		public const int NumLockOn = (int) 1024;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='RightButtonDown']"
		[Register ("RightButtonDown")]
		public const int RightButtonDown = (int) 256;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='ScrollLockOn']"
		[Register ("ScrollLockOn")]
		public const int ScrollLockOn = (int) 262144;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='ShiftKey']"
		[Register ("ShiftKey")]
		public const int ShiftKey = (int) 1;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/field[@name='SymbolKey']"
		[Register ("SymbolKey")]
		public const int SymbolKey = (int) 131072;
	
		/// <summary>
		/// Holds the JNI class reference once it is found. class_ref passes it by ref, so FindClass
		/// fills it on the first call and returns the cached value afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/blink_public/web/WebInputEventModifier", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the Java.Lang.Object base, which pairs it with
		/// ThresholdType to tell whether the object is exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebInputEventModifier); }
		}

		/// <summary>
		/// Used when a Java object already exists: javaReference is wrapped, and transfer decides
		/// whether the wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected WebInputEventModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor. It is filled lazily and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventModifier']/constructor[@name='WebInputEventModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebInputEventModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle starts from IntPtr.Zero and is nonzero only if base construction already
			// bound a Java peer; returning here keeps one Java object per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the managed type and the
				// signature ()V, so the Java class registered for that subclass is built instead
				// of the base Java class.
				if (GetType () != typeof (WebInputEventModifier)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction of the object whose handle SetHandle just stored; the
					// early return then skips the base-class path.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
