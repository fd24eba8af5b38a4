/*
 * Hosts an Android WebView for a Xamarin.Auth Authenticator sign-in flow inside a Fragment. The
 * constructor builds and configures the WebView, starts fetching the initial URL and hooks up the
 * optional back button. OnCreateView then puts a progress spinner inside the same view and hands
 * the view to the layout. The nested Client reports page events to the authenticator, toggles the
 * spinner, blocks hosts outside the allowed list once the start page has loaded, and groups SSL
 * errors by certificate so one user decision answers every pending request for it. Dispose unhooks
 * the button and nulls the views, and the callbacks check for null before use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net.Http;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

using Xamarin.Auth;


namespace BradeZo.Azure.Client
{
    [Activity(Label = "My EvbeNex Authentication")]
    sealed class WebAuthenticatorFragment : Fragment, IAllowedAuthoritiesRestricted
    {
        Android.App.Activity _Activity;
        Authenticator _Authenticator;
        readonly View _BackButtonView;
        WebView _WebView;
        ProgressBar _ActivityWaiter;

        /// <summary>
        /// Fixed hosts that pass the navigation check; Client adds the start and end URI
        /// authorities to its own copy of this list.
        /// </summary>
        static readonly string[] _MainAllowedAuthorities = new string[]
        {
            "facebook",
            "obnenex"
        };

        public IEnumerable<string> AllowedAutorities { get { return _MainAllowedAuthorities; } }

        public WebAuthenticatorFragment(Authenticator authenticator)
        {
            _Activity = authenticator.Configuration.Controls.Activity;
            _Authenticator = authenticator;
            _BackButtonView = authenticator.Configuration.Controls.BackButton;

            if (_WebView == null)
            {
                _WebView = new WebView(_Activity) { Id = _Authenticator.Configuration.Controls.WebViewId };
                _WebView.Settings.JavaScriptEnabled = true;
                _WebView.Settings.SavePassword = false;

                string text = BradeZoAzureClient.GetUserAgentHeader(authenticator.Configuration.ApplicationName, authenticator.Configuration.ApplicationVersion, authenticator.Configuration.ApplicationInstallationId);

                // The header from GetUserAgentHeader is appended after the WebView's default
                // agent, separated by one space, so the default identification is kept.
                _WebView.Settings.UserAgentString = string.Format(CultureInfo.InvariantCulture, "{0} {1}", _WebView.Settings.UserAgentString, text);

                // Client is attached before the first load so that page and SSL callbacks reach
                // the authenticator.
                _WebView.SetWebViewClient(new Client(this));

                _WebView.SetLayerType(LayerType.Software, null);
                _WebView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

                // Cookies are cleared before the initial URL is requested, so a previous session
                // cannot carry into this sign-in.
                if (_Authenticator.ClearCookiesBeforeLogin)
                {
                    WebAuthenticator.ClearCookies();
                }

                // Loading starts from the constructor, before OnCreateView has attached the view
                // to any layout.
                BeginLoadingInitialUrl();
            }

            if (_BackButtonView != null)
            {
                _BackButtonView.Click += WhenBackButtonClicked;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The spinner starts hidden; BeginProgress and EndProgress switch it as pages load.
            _ActivityWaiter = new ProgressBar(_Activity) { Indeterminate = true, Visibility = ViewStates.Gone };

            // The spinner is a child of the WebView itself, so the view returned here is the only
            // one the fragment adds to the layout.
            _WebView.AddView(_ActivityWaiter, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));

            if (_BackButtonView != null)
            {
                // Keyboard focus moves forward from the page to the back button.
                _WebView.NextFocusForwardId = _BackButtonView.Id;
            }

            return _WebView;
        }


        /// <summary>
        /// Repeats the constructor's cookie clearing and initial load after Reset, letting the same
        /// WebView run the flow again.
        /// </summary>
        public void Restart()
        {
            if (_Authenticator.ClearCookiesBeforeLogin)
            {
                WebAuthenticator.ClearCookies();
            }

            _Authenticator.Reset();
            BeginLoadingInitialUrl();
        }

        internal Activity GetActivity() { return _Activity; }

        /// <summary>
        /// Fields are nulled after disposal, so the load continuation, the progress methods and
        /// Client's URL check see null and skip the view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_ActivityWaiter != null)
            {
                _ActivityWaiter.Dispose();
                _ActivityWaiter = null;
            }

            if (_BackButtonView != null)
            {
                _BackButtonView.Click -= WhenBackButtonClicked;
            }

            if (_WebView != null)
            {
                _WebView.ClearCache(true);
                
                _WebView.FreeMemory();
                
                _WebView.Dispose();
                _WebView = null;
            }

            base.Dispose(disposing);
        }

        void BeginLoadingInitialUrl()
        {
            // The continuation runs on the synchronization context captured here, so LoadUrl and
            // ShowError are called back on the context that started the load.
            _Authenticator.GetInitialUrlAsync().ContinueWith(t =>
            {
                // A fault or a view disposed in the meantime both skip loading. The error is shown
                // only when ShowUIErrors is set; otherwise nothing happens.
                if (t.IsFaulted || _WebView == null)
                {
                    if (_Authenticator.ShowUIErrors)
                    {
                        this.ShowError("Authentication Error", t.Exception);
                        return;
                    }
                }
                else
                {
                    _WebView.LoadUrl(t.Result.AbsoluteUri);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Shows the spinner and disables the WebView while a page loads; EndProgress reverses
        /// both.
        /// </summary>
        void BeginProgress()
        {
            if (_ActivityWaiter != null)
            {
                _ActivityWaiter.Visibility = ViewStates.Visible;
            }

            if (_WebView != null)
            {
                _WebView.Enabled = false;
            }
        }

        void EndProgress()
        {
            if (_ActivityWaiter != null)
            {
                _ActivityWaiter.Visibility = ViewStates.Gone;
            }

            if (_WebView != null)
            {
                _WebView.Enabled = true;
            }
        }

        /// <summary>
        /// The back button first walks back through the WebView history. Only on the first page
        /// does it cancel the flow, and only when AllowCancel is set.
        /// </summary>
        void WhenBackButtonClicked(object sender, EventArgs eventArgs)
        {
            if (_WebView != null && _WebView.CanGoBack())
            {
                _WebView.GoBack();
                return;
            }

            if (_Authenticator.AllowCancel)
            {
                // The handler is unhooked before OnCancelled so that repeated clicks cannot cancel
                // twice.
                _BackButtonView.Click -= WhenBackButtonClicked;
                _Authenticator.OnCancelled();
            }
        }


        class Client : WebViewClient
        {
            List<string> _AllowedAuthorities;
            readonly WebAuthenticatorFragment _Fragment;

            public Client(WebAuthenticatorFragment fragment)
            {
                _Fragment = fragment;
                // Each Client copies the fixed hosts and adds this authenticator's start and end
                // authorities; the list does not change afterwards.
                _AllowedAuthorities = new List<string>(_MainAllowedAuthorities);
                _AllowedAuthorities.Add(_Fragment._Authenticator.StartUri.Authority);
                _AllowedAuthorities.Add(_Fragment._Authenticator.EndUri.Authority);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                var uri = new Uri(url);
                // The authenticator is told first, then the spinner is hidden and the view is
                // enabled again.
                _Fragment._Authenticator.OnPageLoaded(uri);

                _Fragment.EndProgress();
            }

            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                var uri = new Uri(url);
                _Fragment._Authenticator.OnPageLoading(uri);

                _Fragment.BeginProgress();
            }

            /// <summary>
            /// _InProgress queues handlers waiting on an open dialog for a certificate, and
            /// _SslContinue holds certificates the user has already accepted. Both are created on
            /// the first SSL error and compare certificates with SslCertificateEqualityComparer.
            /// </summary>
            Dictionary<SslCertificate, List<SslErrorHandler>> _InProgress;
            HashSet<SslCertificate> _SslContinue;
            public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
            {
                if (_SslContinue == null)
                {
                    var comparer = new SslCertificateEqualityComparer();
                    _SslContinue = new HashSet<SslCertificate>(comparer);
                    _InProgress = new Dictionary<SslCertificate, List<SslErrorHandler>>(comparer);
                }

                // Check if this certificate is the same as another in-progress certificate
                // check. If so, enqueue the handler with it
                List<SslErrorHandler> handlers;
                if (_InProgress.TryGetValue(error.Certificate, out handlers))
                {
                    handlers.Add(handler);
                    return;
                }

                // Check if the cert has already been approved
                if (_SslContinue.Contains(error.Certificate))
                {
                    handler.Proceed();
                    return;
                }

                // There is no pre-existing handler for this cert and it isn't already approved
                // Start a new queue and present the UI if needed
                _InProgress[error.Certificate] = new List<SslErrorHandler>();

                // Example: three requests fail on the same certificate. The first shows the dialog
                // and the next two queue in _InProgress. Pressing Continue proceeds all three and
                // stores the certificate, so a fourth error proceeds at once.
                if (_Fragment._Authenticator.Configuration.DisplaySslWarning)
                {
                    var builder = new AlertDialog.Builder(_Fragment.GetActivity());
                    builder.SetTitle("Security warning");
                    builder.SetIcon(global::Android.Resource.Drawable.IcDialogAlert);
                    builder.SetMessage("There are problems with the security certificate for this site.");
                    builder.SetNegativeButton("Go back", (sender, args) =>
                        {
                            // Mark the queued handlers as invalid and clear the queue
                            UpdateInProgressHandlers(error.Certificate, h => h.Cancel());

                            // Once the UI has completed, indicate that this particular
                            // handler should cancel the request
                            handler.Cancel();
                        });

                    builder.SetPositiveButton("Continue", (sender, args) =>
                        {
                            // Mark the cert as authorized so that future requests do not
                            // require a UI prompt
                            _SslContinue.Add(error.Certificate);

                            // Mark the queued handlers as valid and clear the queue
                            UpdateInProgressHandlers(error.Certificate, h => h.Proceed());

                            // Once the UI has completed, indicate that this particular
                            // handler should continue with the connection
                            handler.Proceed();
                        });

                    builder.Create().Show();
                }
                else
                {
                    // With the warning dialog off, every request on a bad certificate is cancelled
                    // and nothing is added to _SslContinue.
                    UpdateInProgressHandlers(error.Certificate, h => h.Cancel());

                    handler.Cancel();
                }
            }


            /// <summary>
            /// Applies one decision to the queued handlers and removes the queue, so after Go back
            /// the same certificate prompts again on its next error.
            /// </summary>
            void UpdateInProgressHandlers(SslCertificate certificate, Action<SslErrorHandler> update)
            {
                //Try to get any in-progress handlers
                List<SslErrorHandler> handlers;
                if (!_InProgress.TryGetValue(certificate, out handlers))
                {
                    return;
                }

                //Apply the decision to all pending handlers
                foreach (var h in handlers)
                {
                    update(h);
                }
                handlers.Clear();
                _InProgress.Remove(certificate);
            }


            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // Before the start URI has loaded once, every navigation is let through.
                if (_Fragment._Authenticator.StartUriLoadedOnce)
                {
                    var uri = new Uri(url);

                    // Matching is by substring: an authority passes when it contains any listed
                    // entry, so login.example.com passes for an entry of example.
                    if (!_AllowedAuthorities.Any(h => uri.Authority.Contains(h)))
                    {
                        if (_Fragment._WebView != null)
                        {
                            // The authenticator is told which authority was refused, the page is
                            // replaced with a fixed Forbidden message, and true stops the WebView
                            // from loading the URL.
                            _Fragment._Authenticator.SetOutOfAllowedAuthorities(uri.Authority);

                            _Fragment._WebView.LoadData("<html><body><b>Forbidden</b></body></html>", "text/html", null);
                            return true;
                        }
                    }
                }

                // false lets the WebView load the URL itself.
                return false;
            }
        }
    }
}
