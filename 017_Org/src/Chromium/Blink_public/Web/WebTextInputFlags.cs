/*
 * Mirrors the Java class org.chromium.blink_public.web.WebTextInputFlags as int constants. None is
 * 0, and every other flag is a distinct bit from AutocompleteOn (1) to AutocapitalizeSentences
 * (512), so settings combine with bitwise OR. On and Off values are separate bits, so a mask can
 * hold both, neither or one of a pair. For example, AutocompleteOff | SpellcheckOff is 2 + 32 =
 * 34, and 34 & AutocorrectOn is 0. A mask equal to None carries no setting at all.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Blink_public.Web {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']"
	[global::Android.Runtime.Register ("org/chromium/blink_public/web/WebTextInputFlags", DoNotGenerateAcw=true)]
	public class WebTextInputFlags : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocapitalizeCharacters']"
		[Register ("AutocapitalizeCharacters")]
		public const int AutocapitalizeCharacters = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocapitalizeNone']"
		[Register ("AutocapitalizeNone")]
		public const int AutocapitalizeNone = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocapitalizeSentences']"
		[Register ("AutocapitalizeSentences")]
		public const int AutocapitalizeSentences = (int) 512;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocapitalizeWords']"
		[Register ("AutocapitalizeWords")]
		public const int AutocapitalizeWords = (int) 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocompleteOff']"
		[Register ("AutocompleteOff")]
		public const int AutocompleteOff = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocompleteOn']"
		[Register ("AutocompleteOn")]
		public const int AutocompleteOn = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocorrectOff']"
		[Register ("AutocorrectOff")]
		public const int AutocorrectOff = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='AutocorrectOn']"
		[Register ("AutocorrectOn")]
		public const int AutocorrectOn = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='None']"
		[Register ("None")]
		public const int None = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='SpellcheckOff']"
		[Register ("SpellcheckOff")]
		public const int SpellcheckOff = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/field[@name='SpellcheckOn']"
		[Register ("SpellcheckOn")]
		public const int SpellcheckOn = (int) 16;

		/// <summary>
		/// Lazily filled JNI class reference that class_ref passes to FindClass, so the class is
		/// located once and then reused.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/blink_public/web/WebTextInputFlags", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class for this binding; together with
		/// ThresholdType it lets the base tell this exact type from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebTextInputFlags); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns that reference afterwards.
		/// </summary>
		protected WebTextInputFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebTextInputFlags']/constructor[@name='WebTextInputFlags' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebTextInputFlags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a Java object, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is built through its own managed type, so its Java counterpart is
				// instantiated rather than plain WebTextInputFlags.
				if (GetType () != typeof (WebTextInputFlags)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ()V constructor ID is fetched only on the first construction and cached in
				// id_ctor. Fetching it reads class_ref, which may itself perform the first class
				// lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object whose handle was just set, completing
				// the two-step create.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
