using Android.Graphics;
using Android.Webkit;

namespace BradeZo.Azure.Client
{
	/// <summary>
	/// Controls what the <see cref="BradeZo.Azure.Client.Authenticator" /> looks and feels like
	/// and provides various points for customization of the authentication process.
	/// </summary>
	public sealed class AuthenticatorConfiguration
	{
		/// <summary>
		/// Initializes an instance of the <see cref="AuthenticatorConfiguration" /> class.
		/// </summary>
		public AuthenticatorConfiguration(AuthenticatorControls controls)
		{
			// Controls is fixed here; everything else below starts empty or off and is meant to be
			// set by the caller before use.
			this.Controls = controls;

			this.Title = string.Empty;
			this.AllowCancel = false;
			this.DisplaySslWarning = false;

			// These delegates start null, yet the authentication flow invokes the load and
			// completion delegates without a null check, so callers must assign them before
			// sign-in starts.
			this.LoadCompleteDelegate = null;
			this.AuthenticationCompletedDelegate = null;
			this.WebNavigationOutOfAllowedAuthoritiesDelegate = null;
		}

		/// <summary>
		/// Gets or sets a value indicating whether to allow end user to cancel authentication.
		/// </summary>
		public bool AllowCancel { get; set; }

		/// <summary>
		/// Gets or sets the method that is invoked once the user's authentication attempt has completed.
		/// </summary>
		public AuthenticationCompleted AuthenticationCompletedDelegate { get; set; }

		/// <summary>
		/// Gets or sets authenticator controls.
		/// </summary>
		public AuthenticatorControls Controls { get; private set; }

		/// <summary>
		/// Gets or sets a value indicating whether to warn user about authentication over a non-secured channel.
		/// </summary>
		public bool DisplaySslWarning { get; set; }

		/// <summary>
		/// Gets or sets the method that listens for pages loads in the web view.
		/// </summary>
		public LoadCompleted LoadCompleteDelegate { get; set; }

		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Gets or sets the method that invokes when a user tries to navigate to a page 
		/// on the web view that is forbidden.
		/// </summary>
		public WebNavigationOutOfAllowedAuthorities WebNavigationOutOfAllowedAuthoritiesDelegate { get; set; }

		/// <summary>
		/// Filled in by AuthenticationUiBuilder from the client, so values set before that
		/// constructor runs are overwritten.
		/// </summary>
		internal string ApplicationName { get; set; }

		internal string ApplicationVersion { get; set; }

		internal string ApplicationInstallationId { get; set; }
	}
}
