using Android.App;
using Android.Views;
using System;

namespace BradeZo.Azure.Client
{
	/// <summary>
	/// Represents Android authentication controls.
	/// </summary>
	public sealed class AuthenticatorControls
	{
		/// <summary>
		/// Initializes an instance of the <see cref="AuthenticatorControls" /> class.
		/// </summary>
		/// <param name="activity">A reference to an Android app activity.</param>
		/// <param name="webViewId">Identifier of the <see cref="Android.Webkit.WebView" />.</param>
		/// <param name="backButton">A reference to an Android view that represents a back button.</param>
		/// <param name="isWebViewComponentInitializedDelegate">A method that determines whether the web view component is initialized.</param>
		public AuthenticatorControls(Activity activity, int webViewId, View backButton,
			Func<bool> isWebViewComponentInitializedDelegate)
		{
			this.Activity = activity;
			this.WebViewId = webViewId;
			this.BackButton = backButton;

			// A null check delegate is replaced by one that always reports the web view as ready.
			this.IsWebViewComponentInitialized = isWebViewComponentInitializedDelegate ?? (() => true);
		}

		/// <summary>
		/// When true, GetFragment builds the Crosswalk fragment instead of the standard web view
		/// one.
		/// </summary>
		public bool UseXWalk { get; set; }

		/// <summary>
		/// A reference to an Android app activity.
		/// </summary>
		public Activity Activity { get; }

		/// <summary>
		/// Gets or sets an Android view that represents a back button.
		/// </summary>
		public View BackButton { get; set; }

		/// <summary>
		/// Returns the web view identifier.
		/// </summary>
		public int WebViewId { get; set; }

		/// <summary>
		/// Returns a method that determines whether the web view component is initialized.
		/// </summary>
		public Func<bool> IsWebViewComponentInitialized { get; }
	}
}
