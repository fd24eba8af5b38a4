using System;
using Android.Runtime;

namespace Org.Chromium.UI.Base.Ime {
	/// <summary>
	/// DoNotGenerateAcw stops a Java wrapper class from being generated, because the Java class
	/// already exists in the browser engine library.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/ui/base/ime/TextInputType", DoNotGenerateAcw=true)]
	public class TextInputType : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='NONE']"
		/// <summary>Field</summary>
		[Register ("NONE")]
		public const  int None = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='TEXT']"
		/// <summary>Field</summary>
		[Register ("TEXT")]
		public const  int Text = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='PASSWORD']"
		/// <summary>Field</summary>
		[Register ("PASSWORD")]
		public const  int Password = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='SEARCH']"
		/// <summary>Field</summary>
		[Register ("SEARCH")]
		public const  int Search = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='EMAIL']"
		/// <summary>Field</summary>
		[Register ("EMAIL")]
		public const  int Email = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='NUMBER']"
		/// <summary>Field</summary>
		[Register ("NUMBER")]
		public const  int Number = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='TELEPHONE']"
		/// <summary>Field</summary>
		[Register ("TELEPHONE")]
		public const  int Telephone = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='URL']"
		/// <summary>Field</summary>
		[Register ("URL")]
		public const  int Url = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='DATE']"
		/// <summary>Field</summary>
		[Register ("DATE")]
		public const  int Date = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='DATE_TIME']"
		/// <summary>Field</summary>
		[Register ("DATE_TIME")]
		public const  int DateTime = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='DATE_TIME_LOCAL']"
		/// <summary>Field</summary>
		[Register ("DATE_TIME_LOCAL")]
		public const  int DateTimeLocal = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='MONTH']"
		/// <summary>Field</summary>
		[Register ("MONTH")]
		public const  int Month = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='TIME']"
		/// <summary>Field</summary>
		[Register ("TIME")]
		public const  int Time = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='WEEK']"
		/// <summary>Field</summary>
		[Register ("WEEK")]
		public const  int Week = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='TEXT_AREA']"
		/// <summary>Field</summary>
		[Register ("TEXT_AREA")]
		public const  int TextArea = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='CONTENT_EDITABLE']"
		/// <summary>Field</summary>
		[Register ("CONTENT_EDITABLE")]
		public const  int ContentEditable = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='DATE_TIME_FIELD']"
		/// <summary>Field</summary>
		[Register ("DATE_TIME_FIELD")]
		public const  int DateTimeField = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/field[@name='MAX']"
		/// <summary>Field</summary>
		[Register ("MAX")]
		public const  int Max = (int) 16;
		/// <summary>
		/// The new modifier hides the inherited member of the same name, so each bound class keeps
		/// its own cached class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
			// FindClass fills java_class_handle on first use and returns the cached class
			// reference after that.
			return JNIEnv.FindClass ("org/chromium/ui/base/ime/TextInputType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses this class reference and the type below to tell whether a call comes
		/// from this class or from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (TextInputType);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected TextInputType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static  IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.base.ime']/class[@name='TextInputType']/constructor[@name='TextInputType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TextInputType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java side created this object and is running its
			// constructor, so no second Java instance must be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its own generated Java peer class, so the instance is
				// created from the runtime type rather than from this class's constructor id.
				if (GetType () != typeof (TextInputType)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method id is looked up once and cached; a lookup from more than
				// one thread at once only repeats the same result.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new local reference is handed to SetHandle, which takes ownership of it;
				// FinishCreateInstance then runs the Java constructor on that handle.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
