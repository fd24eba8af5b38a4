// Stands in for Android.App.Dialog, AlertDialog (with its Builder) and ProgressDialog: a dialog that is shown is
// printed by the host on standard output, one line with its title, message and buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context)
		{
			Context = context;
		}

		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }

		bool _Showing;

		public void Show ()
		{
			if (_Showing)
				return;
			_Showing = true;
			// Prints one line on standard output instead of opening a window as Android does.
			Console.WriteLine ("[dialog] " + Describe ());
		}

		public void Cancel ()
		{
			_Showing = false;
		}

		internal virtual string Describe () => GetType ().Name;
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog
	{
		string _Title;
		string _Message;
		readonly SortedDictionary<DialogButtonType, Tuple<string, EventHandler<DialogClickEventArgs>>> _Buttons =
			new SortedDictionary<DialogButtonType, Tuple<string, EventHandler<DialogClickEventArgs>>> ();

		AlertDialog (Context context) : base (context)
		{
		}

		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal override string Describe ()
		{
			var text = string.IsNullOrEmpty (_Title) ? _Message : _Title + ": " + _Message;
			foreach (var button in _Buttons.Values)
				text += " [" + button.Item1 + "]";
			return text;
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog _Dialog;

			public Builder (Context context)
			{
				_Dialog = new AlertDialog (context);
			}

			public Builder SetTitle (string title)
			{
				_Dialog._Title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				_Dialog._Message = message;
				return this;
			}

			/// <summary>
			/// The icon id is ignored here, while Android shows the icon in the dialog's title.
			/// </summary>
			public Builder SetIcon (int iconId) => this;

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => SetButton (DialogButtonType.Positive, text, handler);

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => SetButton (DialogButtonType.Negative, text, handler);

			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) => SetButton (DialogButtonType.Neutral, text, handler);

			Builder SetButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				_Dialog._Buttons [which] = Tuple.Create (text, handler);
				return this;
			}

			/// <summary>
			/// Returns the same dialog on every call, unlike Android, which makes a new one each
			/// time.
			/// </summary>
			public AlertDialog Create () => _Dialog;
		}
	}

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : AlertDialog
	{
		protected ProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
