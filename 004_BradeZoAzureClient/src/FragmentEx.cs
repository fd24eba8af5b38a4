namespace BradeZo.Azure.Client
{
    using Android.App;
	using System;

	/// <summary>
	/// Represents useful extension methods related to a <see cref="Fragment" />.
	/// </summary>
	internal static class FragmentEx
    {
        /// <summary>
        /// Displays a dialog with an exception message.
        /// </summary>
        public static void ShowError(this Fragment fragment, string title, Exception exception)
        {
            // Walks to the innermost exception so the dialog shows the root message, not a
            // wrapper's.
            var e = exception;
            while (e.InnerException != null)
            {
                e = e.InnerException;
            }

            ShowError(fragment, title, e.Message);
        }

        /// <summary>
        /// Displays a dialog with an exception message.
        /// </summary>
        public static void ShowError(this Fragment fragment, string title, string message)
        {
            // Needs the fragment to be attached; Activity is null otherwise.
            AlertDialog.Builder builder = new AlertDialog.Builder(fragment.Activity);
            builder.SetMessage(message);
            builder.SetTitle(title);

            // The button label is fixed English text, not a localized resource.
            builder.SetNeutralButton("OK", (s, e) =>
            {
                ((AlertDialog)s).Cancel();
            });

            builder.Create().Show();
        }
    }
}
