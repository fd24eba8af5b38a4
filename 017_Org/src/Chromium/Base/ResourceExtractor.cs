// Binds the Java class org.chromium.base.ResourceExtractor of the Crosswalk/Chromium library, which 017 names but did not hold; written like its neighbours.
using System;
using Android.Runtime;

namespace Org.Chromium.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='ResourceExtractor']"
	[global::Android.Runtime.Register ("org/chromium/base/ResourceExtractor", DoNotGenerateAcw=true)]
	public class ResourceExtractor : Java.Lang.Object {

		/// <summary>
		/// Holds the class reference once it has been looked up, and stays zero until class_ref is
		/// first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass fills java_class_handle on the first read and reuses it afterwards, so
		/// the lookup by name runs once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/ResourceExtractor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this wrapper binds, and is used when
		/// choosing between virtual and nonvirtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResourceExtractor); }
		}

		/// <summary>
		/// Wraps an existing Java instance, and transfer decides who owns the passed reference.
		/// </summary>
		protected ResourceExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='ResourceExtractor.ResourceEntry']"
		[global::Android.Runtime.Register ("org/chromium/base/ResourceExtractor$ResourceEntry", DoNotGenerateAcw=true)]
		public class ResourceEntry : Java.Lang.Object {

			/// <summary>
			/// These members hide the outer ones, so the nested $ResourceEntry class is cached in
			/// its own handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/base/ResourceExtractor$ResourceEntry", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResourceEntry); }
			}

			protected ResourceEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
