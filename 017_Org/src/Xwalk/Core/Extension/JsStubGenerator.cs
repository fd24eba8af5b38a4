/*
 * Gives managed code three string constants and read/write access to the Java class's static TAG
 * field. The constants are copied into calling code when that code is compiled. Tag, by contrast,
 * goes through JNI on every get and set, looking up the field ID once and reusing it afterwards.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core.Extension
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsStubGenerator']"
	[global::Android.Runtime.Register("org/xwalk/core/extension/JsStubGenerator", DoNotGenerateAcw=true)]
	public partial class JsStubGenerator : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsStubGenerator']/field[@name='MSG_TO_CLASS']"
		[Register ("MSG_TO_CLASS")]
		public const string MsgToClass = (string) "postMessageToClass";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsStubGenerator']/field[@name='MSG_TO_EXTENSION']"
		[Register ("MSG_TO_EXTENSION")]
		public const string MsgToExtension = (string) "postMessageToExtension";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsStubGenerator']/field[@name='MSG_TO_OBJECT']"
		[Register ("MSG_TO_OBJECT")]
		public const string MsgToObject = (string) "postMessageToObject";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core.extension']/class[@name='JsStubGenerator']/field[@name='TAG']"
		[Register ("TAG")]
		public static string Tag {
			get {
				// Whichever accessor, get or set, runs first resolves the field ID and stores it
				// in TAG_jfieldId for both.
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// Every read asks Java again, so a value changed on the Java side is seen at once.
				// TransferLocalRef releases the returned local reference after the string has been
				// copied.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// Creates a Java string local reference for the new value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, TAG_jfieldId, native_value);
				} finally {
					// Runs even if SetStaticField throws, so the temporary local reference is
					// always released. The static field keeps its own reference to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr TAG_jfieldId;

		/// <summary>
		/// Looks up the Java class once and reuses the handle stored in java_class_handle on later
		/// accesses.
		/// </summary>
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/extension/JsStubGenerator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsStubGenerator); }
		}

		protected JsStubGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr java_class_handle;
	}
}
