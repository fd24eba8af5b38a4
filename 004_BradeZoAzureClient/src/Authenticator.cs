using Android.App;
using System;
using Xamarin.Auth;

namespace BradeZo.Azure.Client
{
    /// <summary>
    /// Provides the base authenticator class with the various points of customization available.
    /// </summary>
    internal class Authenticator : WebRedirectAuthenticator
    {
        /// <summary>
        /// Initializes an instance of the <see cref="Authenticator" /> class.
        /// </summary>
        public Authenticator(Uri startUri, Uri endUri, AuthenticatorConfiguration configuration)
            : base(startUri, endUri)
        {
            this.Configuration = configuration;

			// An empty configured title keeps the base class default.
			this.Title = string.IsNullOrEmpty(configuration.Title) ? this.Title : configuration.Title;
            this.AllowCancel = configuration.AllowCancel;
            this.StartUri = startUri;
            this.EndUri = endUri;
        }

        /// <summary>
        /// Represents the event that occurs when a user tries to navigate out of allowed pages
        /// on the web view.
        /// </summary>
        public event EventHandler<OutOfAllowedAuthoritiesEventArgs> OutOfAllowedAuthorities;

        /// <summary>
        /// Represents the event that occurs after the start uri has loaded.
        /// </summary>
        public event EventHandler StartUriLoaded;

        /// <summary>
        /// Returns the end uri for the web view.
        /// </summary>
        public Uri EndUri { get; private set; }

        /// <summary>
        /// Returns the start uri for the web view.
        /// </summary>
        public Uri StartUri { get; private set; }

        internal AuthenticatorConfiguration Configuration { get; private set; }

        internal bool StartUriLoadedOnce { get; private set; }

        /// <inheritdoc />
        /// <remarks>
        /// Raises the <see cref="StartUriLoaded" /> event.
        /// </remarks>
        public override void OnPageLoaded(Uri url)
        {
            base.OnPageLoaded(url);

            // Only the first page load is checked; loads of the end address never count as the
            // start page.
            if (StartUriLoadedOnce || object.Equals(url, EndUri))
            {
                return;
            }

            var startUri = StartUri.Host;
            var compareUri = url.Host;

            // Only hosts are compared, ignoring case, so any path on the start host counts. A
            // first load on another host leaves the flag false but still raises StartUriLoaded.
            StartUriLoadedOnce = string.Compare(startUri, compareUri, StringComparison.OrdinalIgnoreCase) == 0;
            OnStartUriLoaded();
        }

        /// <summary>
        /// Sets the authority that's forbidden for navigation.
        /// </summary>
        public void SetOutOfAllowedAuthorities(string forbiddenAuthority)
        {
            // Called by the web view fragments when navigation leaves the allowed sites; it only
            // raises the event.
            OnOutOfAllowedAuthorities(forbiddenAuthority);
        }

        internal Fragment GetFragment()
        {
            if(!Configuration.Controls.UseXWalk)
            {
                return new WebAuthenticatorFragment(this);
            }

            return new XWalkWebAuthenticatorFragment(this);
        }

        internal void Reset()
        {
            // Must run before each log-on, otherwise loads after the first sign-in would never
            // raise StartUriLoaded.
            StartUriLoadedOnce = false;
        }

        private void OnOutOfAllowedAuthorities(string forbiddenAuthority)
        {
            var handler = OutOfAllowedAuthorities;
            if (handler != null)
            {
                handler(this, new OutOfAllowedAuthoritiesEventArgs(forbiddenAuthority));
            }
        }

        private void OnStartUriLoaded()
        {
            var handler = StartUriLoaded;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
