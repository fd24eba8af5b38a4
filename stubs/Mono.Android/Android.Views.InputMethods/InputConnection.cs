// Stands in for Android.Views.InputMethods: the input-connection interface and BaseInputConnection that the bindings
// derive from, whose members are Java's and so need a Java VM, and the input-method types and flags they name.
using System;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Java.Lang;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputConnection", "", "Android.Views.InputMethods.IInputConnectionInvoker")]
	public interface IInputConnection : IJavaObject
	{
		Handler Handler { get; }
		bool BeginBatchEdit ();
		bool ClearMetaKeyStates ([GeneratedEnum] MetaKeyStates states);
		void CloseConnection ();
		bool CommitCompletion (CompletionInfo text);
		bool CommitContent (InputContentInfo inputContentInfo, [GeneratedEnum] InputContentFlags flags, Bundle opts);
		bool CommitCorrection (CorrectionInfo correctionInfo);
		bool CommitText (ICharSequence text, int newCursorPosition);
		bool DeleteSurroundingText (int beforeLength, int afterLength);
		bool DeleteSurroundingTextInCodePoints (int beforeLength, int afterLength);
		bool EndBatchEdit ();
		bool FinishComposingText ();
		CapitalizationMode GetCursorCapsMode ([GeneratedEnum] CapitalizationMode reqModes);
		ExtractedText GetExtractedText (ExtractedTextRequest request, [GeneratedEnum] GetTextFlags flags);
		ICharSequence GetSelectedTextFormatted ([GeneratedEnum] GetTextFlags flags);
		ICharSequence GetTextAfterCursorFormatted (int n, [GeneratedEnum] GetTextFlags flags);
		ICharSequence GetTextBeforeCursorFormatted (int n, [GeneratedEnum] GetTextFlags flags);
		bool PerformContextMenuAction (int id);
		bool PerformEditorAction ([GeneratedEnum] ImeAction editorAction);
		bool PerformPrivateCommand (string action, Bundle data);
		bool ReportFullscreenMode (bool enabled);
		bool RequestCursorUpdates (int cursorUpdateMode);
		bool SendKeyEvent (KeyEvent e);
		bool SetComposingRegion (int start, int end);
		bool SetComposingText (ICharSequence text, int newCursorPosition);
		bool SetSelection (int start, int end);
	}

	/// <summary>
	/// Every member below throws JavaVMNotAvailableException, unlike Android's BaseInputConnection,
	/// which carries the edits out on its target view's editable text. Only the JNI-handle
	/// constructor is here, not the public (View, bool) one that derived connections call on
	/// Android.
	/// </summary>
	[Register ("android/view/inputmethod/BaseInputConnection", DoNotGenerateAcw = true)]
	public class BaseInputConnection : Java.Lang.Object, IInputConnection
	{
		protected BaseInputConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Handler Handler => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool BeginBatchEdit () => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool ClearMetaKeyStates ([GeneratedEnum] MetaKeyStates states) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual void CloseConnection () => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool CommitCompletion (CompletionInfo text) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool CommitContent (InputContentInfo inputContentInfo, [GeneratedEnum] InputContentFlags flags, Bundle opts) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool CommitCorrection (CorrectionInfo correctionInfo) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool CommitText (ICharSequence text, int newCursorPosition) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool DeleteSurroundingText (int beforeLength, int afterLength) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool DeleteSurroundingTextInCodePoints (int beforeLength, int afterLength) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool EndBatchEdit () => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool FinishComposingText () => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual CapitalizationMode GetCursorCapsMode ([GeneratedEnum] CapitalizationMode reqModes) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual ExtractedText GetExtractedText (ExtractedTextRequest request, [GeneratedEnum] GetTextFlags flags) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual ICharSequence GetSelectedTextFormatted ([GeneratedEnum] GetTextFlags flags) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual ICharSequence GetTextAfterCursorFormatted (int n, [GeneratedEnum] GetTextFlags flags) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual ICharSequence GetTextBeforeCursorFormatted (int n, [GeneratedEnum] GetTextFlags flags) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool PerformContextMenuAction (int id) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool PerformEditorAction ([GeneratedEnum] ImeAction editorAction) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool PerformPrivateCommand (string action, Bundle data) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool ReportFullscreenMode (bool enabled) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool RequestCursorUpdates (int cursorUpdateMode) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool SendKeyEvent (KeyEvent e) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool SetComposingRegion (int start, int end) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool SetComposingText (ICharSequence text, int newCursorPosition) => throw new JavaVMNotAvailableException ("BaseInputConnection");
		public virtual bool SetSelection (int start, int end) => throw new JavaVMNotAvailableException ("BaseInputConnection");
	}

	[Flags]
	public enum GetTextFlags
	{
		None = 0,
		WithStyles = 1,
	}

	public enum ImeAction
	{
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
	}

	[Flags]
	public enum InputContentFlags
	{
		None = 0,
		GrantReadUriPermission = 1,
	}
}

namespace Android.Text
{
	[Flags]
	public enum CapitalizationMode
	{
		None = 0,
		Characters = 4096,
		Words = 8192,
		Sentences = 16384,
	}
}
