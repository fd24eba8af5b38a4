/*
 * Gives managed code a typed wrapper for Java org.chromium.ui.gfx.ViewConfigurationHelper objects
 * but exposes no members. It has only the class lookup, the threshold overrides and a protected
 * constructor that attaches an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Gfx {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='ViewConfigurationHelper']"
	[global::Android.Runtime.Register ("org/chromium/ui/gfx/ViewConfigurationHelper", DoNotGenerateAcw=true)]
	public partial class ViewConfigurationHelper : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/gfx/ViewConfigurationHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewConfigurationHelper); }
		}

		protected ViewConfigurationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
