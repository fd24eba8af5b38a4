/*
 * Exposes one Java int constant, RunOrClosePipeMessageId = -2, to .NET. The class has only the
 * internal wrapping constructor, so .NET code uses the constant and does not create instances.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
namespace Org.Chromium.Mojo.Bindings.Pipecontrol {
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/pipecontrol/PipeControlMessagesConstants", DoNotGenerateAcw=true)]
	public sealed partial class PipeControlMessagesConstants : global::Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/pipecontrol/PipeControlMessagesConstants", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PipeControlMessagesConstants); }
		}

		/// <summary>
		/// Used only to wrap an existing Java reference. No public constructor is declared here.
		/// </summary>
		internal PipeControlMessagesConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register ("RUN_OR_CLOSE_PIPE_MESSAGE_ID")]
		public const int RunOrClosePipeMessageId = -2;

	}
}
