/*
 * Mirrors the Java class's page transition constants as ints and lets managed code create an
 * instance or wrap an existing one. The core values 0 to 10 fit in the low byte that CoreMask 255
 * selects, and the remaining flags are single bits above it that QualifierMask -256 covers. For
 * example, Typed | FromAddressBar is 1 + 33554432 = 33554433; ANDing with CoreMask gives 1 and
 * with QualifierMask gives 33554432. The constructor picks how to build the Java object from the
 * runtime type.
 */
using System;

using Android.Runtime;

namespace Org.Chromium.UI.Base {
	/// <java-name>
	/// org/chromium/ui/base/PageTransition
	/// </java-name>
	[global::Android.Runtime.Register ("org/chromium/ui/base/PageTransition", DoNotGenerateAcw=true)]
	public class PageTransition : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/base/PageTransition", ref java_class_handle);
			}
		}


		[Register ("AUTO_BOOKMARK")]
		public const int AutoBookmark = 2;

		[Register ("AUTO_SUBFRAME")]
		public const int AutoSubframe = 3;

		[Register ("AUTO_TOPLEVEL")]
		public const int AutoToplevel = 6;

		[Register ("BLOCKED")]
		public const int Blocked = 8388608;

		[Register ("CHAIN_END")]
		public const int ChainEnd = 536870912;

		[Register ("CHAIN_START")]
		public const int ChainStart = 268435456;

		[Register ("CLIENT_REDIRECT")]
		public const int ClientRedirect = 1073741824;

		[Register ("CORE_MASK")]
		public const int CoreMask = 255;

		[Register ("FORM_SUBMIT")]
		public const int FormSubmit = 7;

		[Register ("FORWARD_BACK")]
		public const int ForwardBack = 16777216;

		[Register ("FROM_ADDRESS_BAR")]
		public const int FromAddressBar = 33554432;

		[Register ("FROM_API")]
		public const int FromApi = 134217728;

		[Register ("GENERATED")]
		public const int Generated = 5;

		[Register ("HOME_PAGE")]
		public const int HomePage = 67108864;

		/// <summary>
		/// -1073741824 is 0xC0000000, equal to ServerRedirect | ClientRedirect, so a non-zero AND
		/// with it means at least one of those two bits is set.
		/// </summary>
		[Register ("IS_REDIRECT_MASK")]
		public const int IsRedirectMask = -1073741824;

		[Register ("KEYWORD")]
		public const int Keyword = 9;

		[Register ("KEYWORD_GENERATED")]
		public const int KeywordGenerated = 10;

		/// <summary>
		/// Same value as KeywordGenerated, the highest core value listed here.
		/// </summary>
		[Register ("LAST_CORE")]
		public const int LastCore = 10;

		[Register ("LINK")]
		public const int Link = 0;

		[Register ("MANUAL_SUBFRAME")]
		public const int ManualSubframe = 4;

		[Register ("QUALIFIER_MASK")]
		public const int QualifierMask = -256;

		[Register ("RELOAD")]
		public const int Reload = 8;

		/// <summary>
		/// The sign bit 0x80000000, so any value carrying it is negative as an int.
		/// </summary>
		[Register ("SERVER_REDIRECT")]
		public const int ServerRedirect = -2147483648;

		[Register ("TYPED")]
		public const int Typed = 1;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PageTransition); }
		}

		/// <summary>
		/// Wraps an existing Java object; ownership of the reference follows transfer.
		/// </summary>
		protected PageTransition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.base']/class[@name='PageTransition']/constructor[@name='PageTransition' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PageTransition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already attached to this object, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass gets a Java object of its own registered type, built from
				// GetType() rather than from this class's cached constructor ID, so the Java
				// object matches the subclass.
				if (GetType () != typeof (PageTransition)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached in a static field on first use; StartCreateInstance
				// allocates the object and FinishCreateInstance runs <init> on the new handle.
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
