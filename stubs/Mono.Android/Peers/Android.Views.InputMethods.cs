// Stands in for Mono.Android's Android.Views.InputMethods types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/CompletionInfo", DoNotGenerateAcw = true)]
	public class CompletionInfo : Java.Lang.Object
	{
		protected CompletionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/inputmethod/CorrectionInfo", DoNotGenerateAcw = true)]
	public class CorrectionInfo : Java.Lang.Object
	{
		protected CorrectionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/inputmethod/EditorInfo", DoNotGenerateAcw = true)]
	public class EditorInfo : Java.Lang.Object
	{
		protected EditorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/inputmethod/ExtractedText", DoNotGenerateAcw = true)]
	public class ExtractedText : Java.Lang.Object
	{
		protected ExtractedText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/inputmethod/ExtractedTextRequest", DoNotGenerateAcw = true)]
	public class ExtractedTextRequest : Java.Lang.Object
	{
		protected ExtractedTextRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/inputmethod/InputContentInfo", DoNotGenerateAcw = true)]
	public class InputContentInfo : Java.Lang.Object
	{
		protected InputContentInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
