using Android.App;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Auth;

namespace BradeZo.Azure.Client
{
	/// <summary>
	/// Constructs the resources needed to use the native login screen for a platform.
	/// </summary>
	internal class AuthenticationUiBuilder : BradeZoAuthentication
	{
		private readonly Authenticator _Authenticator;
		private Fragment _AuthenticatorUi;
		private TaskCompletionSource<string> _Tcs;

		internal event EventHandler AuthenticatorReady;

		/// <summary>
		/// Initializes an instance of the <see cref="AuthenticationUiBuilder" /> class.
		/// </summary>
		public AuthenticationUiBuilder(BradeZoAzureClient client, AuthenticatorConfiguration config,
			IDictionary<string, string> parameters)
			: base(client, parameters)
		{
			// The authenticator copies Title and AllowCancel from config at construction, so later
			// changes to those two properties do not reach it.
			_Authenticator = new Authenticator(base.StartUri, base.EndUri, config);
			_Authenticator.ClearCookiesBeforeLogin = true;

			config.ApplicationName = client.ApplicationName;
			config.ApplicationVersion = client.Configuration.ApplicationVersion;
			config.ApplicationInstallationId = client.Configuration.ApplicationInstallationId;
		}

		/// <summary>
		/// Gets the Android authentication provider.
		/// </summary>
		internal WebRedirectAuthenticator Authenticator { get { return _Authenticator; } }

		internal Fragment AuthenticatorUi
		{
			// Created lazily and cached, so every caller gets the same fragment; the
			// out-of-authorities handler reads the cached field and does nothing until this getter
			// has run.
			get { return _AuthenticatorUi ?? (_AuthenticatorUi = _Authenticator.GetFragment()); }
		}
		
		/// <summary>
		/// Logs on, then calls the configured completed delegate once the log-on has ended: a signed-in user is
		/// then saved and set as the client's current user; a cancelled or failed log-on is logged.
		/// </summary>
		internal async void LogOnThenComplete()
		{
			try
			{
				await LogOnAsync();
			}
			catch (Exception exception)
			{
				BradeZo.Framework.Logger.Error("ObneNex log-on has not completed.", exception);
			}

			_Authenticator.Configuration.AuthenticationCompletedDelegate();
		}

		/// <summary>
		/// Logs into the BradeZo Azure infrastructure using the web service feed.
		/// </summary>
		protected override Task<string> PlatformSpecificLogOnAsync()
		{
			// Cleared so a repeated sign-in treats the next start page load as the first one
			// again.
			_Authenticator.Reset();

			//using native login
			var tcs = new TaskCompletionSource<string>();
			bool firstLogOn = _Tcs == null;
			_Tcs = tcs;

			// Handlers are added once and complete the task source of the latest log-on.
			if (firstLogOn)
			{
			_Authenticator.StartUriLoaded += (o, e) =>
			{
				_Authenticator.Configuration.LoadCompleteDelegate(true);
			};

			_Authenticator.OutOfAllowedAuthorities += (o, e) =>
			{
				var restrictedUI = _AuthenticatorUi as IAllowedAuthoritiesRestricted;

				if (restrictedUI != null)
				{
					_Authenticator.Configuration.Controls.Activity.RunOnUiThread(() =>
					{
						// Navigation outside the allowed sites before the start page has loaded is
						// ignored; afterwards the caller is told and the web view restarts.
						if (_Authenticator.StartUriLoadedOnce &&
							_Authenticator.Configuration.WebNavigationOutOfAllowedAuthoritiesDelegate != null)
						{
							// Invoke user layer delegate and restart the web authenticator
							_Authenticator.Configuration.WebNavigationOutOfAllowedAuthoritiesDelegate(e.ForbiddenAuthority);
							restrictedUI.Restart();
						}
					});
				}
			};

			_Authenticator.Error += (o, e) =>
			{
				// An error before the start page ever loaded reports a failed load; after that it
				// is treated as a user cancel.
				if (!_Authenticator.StartUriLoadedOnce)
				{
					_Authenticator.Configuration.LoadCompleteDelegate(false);
				}
				else
				{
					_Authenticator.OnCancelled();
				}
			};

			_Authenticator.Completed += (o, e) =>
			{
				if (!e.IsAuthenticated)
				{
					_Tcs.TrySetCanceled();
				}
				else
				{
					string auth;
					// A successful account must carry an "auth" property; without it the task
					// faults instead of returning a token.
					if (e.Account.Properties.TryGetValue("auth", out auth))
					{
						_Tcs.TrySetResult(auth);
					}
					else
					{
						_Tcs.TrySetException(new InvalidOperationException(Resources.IAuthenticationBroker_AuthenticationTokenNotFound));
					}
				}
			};
			}

			// Raised synchronously after handlers are wired, which is what lets
			// GetAuthenticationUi obtain the fragment before returning.
			if (AuthenticatorReady != null)
			{
				AuthenticatorReady(this, EventArgs.Empty);
			}

			return tcs.Task;
		}
	}
}
