/*
 * Hosts a Crosswalk XWalkView for a Xamarin.Auth Authenticator sign-in flow inside a Fragment,
 * using the Crosswalk API in place of WebView. The view can only be built once the configuration
 * reports the Crosswalk component as initialized, so CreateWebView may return null in the
 * constructor and is retried in OnCreateView. The initial URL load is attempted from both the
 * constructor and OnViewCreated, and a flag lets only one of them run. CustomWebViewClient reports
 * load events and errors, blocks hosts outside the fixed list after the start page loads, and
 * batches SSL decisions by certificate. Dispose tears the view down and restores the saved window
 * callback.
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

using Org.Xwalk.Core;


namespace BradeZo.Azure.Client
{
    [Activity(Label = "My EvbeNex Authentication")]
    sealed class XWalkWebAuthenticatorFragment : Fragment, IAllowedAuthoritiesRestricted
    {
        Android.App.Activity _Activity;
        Authenticator _Authenticator;
        readonly View _BackButtonView;
        XWalkView _WebView;
        XWalkCookieManager _CookieManager;
        ProgressBar _ActivityWaiter;
        /// <summary>
        /// The activity window's callback as it was before the XWalkView was created; Dispose puts
        /// it back.
        /// </summary>
        Android.Views.Window.ICallback _WindowICallback;

        /// <summary>
        /// The only hosts CustomWebViewClient lets through; unlike the WebView client, the start
        /// and end URI authorities are not added.
        /// </summary>
        static readonly string[] _AllowedAuthorities = new string[]
        {
            "facebook",
            "obnenex"
        };

        public IEnumerable<string> AllowedAutorities { get { return _AllowedAuthorities; } }

        public XWalkWebAuthenticatorFragment(Authenticator authenticator)
        {
            _Activity = authenticator.Configuration.Controls.Activity;
            _Authenticator = authenticator;
            _BackButtonView = authenticator.Configuration.Controls.BackButton;

            if (_WebView == null)
            {
                // May stay null while the Crosswalk component is not ready; OnCreateView tries
                // again.
                _WebView = CreateWebView();
            }

            if (_BackButtonView != null)
            {
                _BackButtonView.Click += WhenBackButtonClicked;
            }

            // Does nothing while the view is still null; OnViewCreated calls it again later.
            BeginLoadingInitialUrl();
        }

        private XWalkView CreateWebView()
        {
            XWalkView webView = null;
            // Until the component is initialized, nothing is created and null is returned, leaving
            // the fragment without a view.
            if (_Authenticator.Configuration.Controls.IsWebViewComponentInitialized())
            {
                // Saved before the XWalkView is constructed so that Dispose can restore the
                // original callback.
                _WindowICallback = _Activity.Window.Callback;
                XWalkPreferences.SetValue("animatable-xwalk-view", true);
                webView = new XWalkView(_Activity) {Id = _Authenticator.Configuration.Controls.WebViewId };
                webView.LongClickable = false;
                webView.Settings.JavaScriptEnabled = true;

                string text = BradeZoAzureClient.GetUserAgentHeader(_Authenticator.Configuration.ApplicationName, _Authenticator.Configuration.ApplicationVersion, _Authenticator.Configuration.ApplicationInstallationId);
                webView.Settings.UserAgentString = string.Format(CultureInfo.InvariantCulture, "{0} {1}", webView.Settings.UserAgentString, text);
                // _WebView is set before CustomWebViewClient is built, because that client's base
                // constructor is given the fragment's _WebView.
                _WebView = webView;
                CustomWebViewClient customWebViewClient = new CustomWebViewClient(this);
                webView.SetResourceClient(customWebViewClient);
                webView.SetUIClient(new XWalkUIClient(webView));
                webView.SetLayerType(LayerType.Software, null);
                webView.DrawingCacheEnabled = false;

                this._CookieManager = new XWalkCookieManager();
                this._CookieManager.SetAcceptCookie(true);

                // Crosswalk's own cookie store is cleared here alongside
                // WebAuthenticator.ClearCookies, and then flushed so the removal is written out.
                if (_Authenticator.ClearCookiesBeforeLogin)
                {
                    WebAuthenticator.ClearCookies();
                    this._CookieManager.RemoveSessionCookie();
                    this._CookieManager.FlushCookieStore();
                }
            }

            return webView;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _ActivityWaiter = new ProgressBar(_Activity) { Indeterminate = true, Visibility = ViewStates.Gone };

            //When the Activity is created, create the web view if needed!
            if (_WebView == null)
            {
                // A second chance to build the view when the component was not ready in the
                // constructor.
                _WebView = CreateWebView();
            }

            //Only add the control if there is a webView
            if (_WebView != null)
            {
                _WebView.AddView(_ActivityWaiter, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
                if (_BackButtonView != null)
                {
                    _WebView.NextFocusForwardId = _BackButtonView.Id;
                }
            }
            // Returns null when the view still could not be built, so the fragment shows no
            // content.
            return _WebView;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            //When the view has been created, begin to load the initial URL
            BeginLoadingInitialUrl();
        }

        public void Restart()
        {
            if (_Authenticator.ClearCookiesBeforeLogin)
            {
                WebAuthenticator.ClearCookies();
                this._CookieManager.RemoveSessionCookie();
                this._CookieManager.FlushCookieStore();
            }

            // The flag is cleared so the reload below is not blocked by the first launch.
            _InitialLoadLaunched = false;
            _Authenticator.Reset();
            BeginLoadingInitialUrl();
        }

        internal Activity GetActivity() { return _Activity; }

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
                // The view is stopped, its timers paused and its cache cleared before OnDestroy
                // and Dispose. Nulling _WebView then makes pending callbacks and the load
                // continuation skip it.
                _WebView.StopLoading();
                _WebView.PauseTimers();
                _WebView.ClearCache(true);
                _WebView.OnDestroy();
                _WebView.Dispose();
                _WebView = null;

                // Restores the window callback captured in CreateWebView.
                _Activity.Window.Callback = this._WindowICallback;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Set when a load of the initial URL starts; it is cleared on failure and by Restart so a
        /// later call can try again.
        /// </summary>
        bool _InitialLoadLaunched = false;
        void BeginLoadingInitialUrl()
        {
            //If the actual load process has been launched already, don't do anything!
            if (_InitialLoadLaunched)
            {
                return;
            }

            //If there is no instance of the WebView, don't do anything!
            if (_WebView == null)
            {
                return;
            }

            // Set before the async call, so a second call from OnViewCreated while the URL is
            // still being fetched returns early.
            this._InitialLoadLaunched = true;
            _Authenticator.GetInitialUrlAsync().ContinueWith(t =>
            {
                // On a fault or a disposed view, the error is shown when ShowUIErrors is set. The
                // flag is reset either way so a later call can retry.
                if (t.IsFaulted || _WebView == null)
                {
                    if (_Authenticator.ShowUIErrors)
                    {
                        this.ShowError("Authentication Error", t.Exception);
                        
                    }

                    this._InitialLoadLaunched = false;
                    return;
                }
                else
                {
                    _WebView.LoadUrl(t.Result.AbsoluteUri);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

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



        /// <summary>
        /// Crosswalk resource client bound to one fragment. Its SSL state belongs to this instance,
        /// so approvals last only as long as the client does.
        /// </summary>
        public sealed class CustomWebViewClient : XWalkResourceClient
        {
            private readonly XWalkWebAuthenticatorFragment _Fragment;

            Dictionary<SslCertificate, List<IValueCallback>> _InProgress;
            HashSet<SslCertificate> _SslContinue;

            public CustomWebViewClient(XWalkWebAuthenticatorFragment fragment) : base(fragment._WebView)
            {
                _Fragment = fragment;
            }

            public override bool ShouldOverrideUrlLoading(XWalkView view, string url)
            {
                if (_Fragment._Authenticator.StartUriLoadedOnce)
                {
                    var uri = new Uri(url);

                    // Substring match against the two fixed entries only: an authority passes if
                    // it contains either one.
                    if (!XWalkWebAuthenticatorFragment._AllowedAuthorities.Any(h => uri.Authority.Contains(h)))
                    {
                        if (_Fragment._WebView != null)
                        {
                            // Reports the refused authority, replaces the page with a fixed
                            // Forbidden message and returns true so Crosswalk does not load the
                            // URL.
                            _Fragment._Authenticator.SetOutOfAllowedAuthorities(uri.Authority);

                            _Fragment._WebView.LoadData("<html><body><b>Forbidden</b></body></html>", "text/html", null);
                            return true;
                        }
                    }
                }

                return false;
            }



            public override void OnLoadStarted(XWalkView view, string url)
            {
                // Only well-formed URL strings reach the authenticator and switch the spinner; the
                // base handling runs for every URL.
                if (Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute))
                {
                    var uri = new Uri(url);
                    _Fragment._Authenticator.OnPageLoading(uri);
                    _Fragment.BeginProgress();
                }
                base.OnLoadStarted(view, url);
            }

            public override void OnLoadFinished(XWalkView view, string url)
            {
                if (Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute))
                {
                    var uri = new Uri(url);
                    _Fragment._Authenticator.OnPageLoaded(uri);
                    _Fragment.EndProgress();
                }
                base.OnLoadFinished(view, url);
            }

            public override void OnReceivedLoadError(XWalkView view, int errorCode, string description, string failingUrl)
            {
                // For code 7 the message reads Error 7 when loading, followed by the failing URL
                // and the description in parentheses. The spinner is then hidden and the view
                // enabled again.
                _Fragment._Authenticator.OnError(string.Format("Error {0} when loading {1} ({2})", errorCode, failingUrl, description));

                _Fragment.EndProgress();

                base.OnReceivedLoadError(view, errorCode, description, failingUrl);
            }

            /// <summary>
            /// Same per-certificate batching as the WebView client, but answered through
            /// IValueCallback: true continues the connection and false cancels it.
            /// </summary>
            public override void OnReceivedSslError(XWalkView view, IValueCallback handler, SslError error)
            {
                if (_SslContinue == null)
                {
                    var comparer = new SslCertificateEqualityComparer();
                    _SslContinue = new HashSet<SslCertificate>(comparer);
                    _InProgress = new Dictionary<SslCertificate, List<IValueCallback>>(comparer);
                }

                // Check if this certificate is the same as another in-progress certificate
                // check. If so, enqueue the handler with it
                List<IValueCallback> handlers;
                if (_InProgress.TryGetValue(error.Certificate, out handlers))
                {
                    handlers.Add(handler);
                    return;
                }

                // Check if the cert has already been approved
                if (_SslContinue.Contains(error.Certificate))
                {
                    handler.OnReceiveValue(true);
                    return;
                }

                // There is no pre-existing handler for this cert and it isn't already approved
                // Start a new queue and present the UI if needed
                _InProgress[error.Certificate] = new List<IValueCallback>();

                // Example: two requests hit the same untrusted certificate. The first opens the
                // dialog and the second waits in _InProgress. Go back answers false to both
                // without remembering the certificate, so its next error prompts again.
                if (_Fragment._Authenticator.Configuration.DisplaySslWarning)
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(_Fragment.GetActivity());
                    builder.SetTitle("Security warning");
                    builder.SetIcon(global::Android.Resource.Drawable.IcDialogAlert);
                    builder.SetMessage("There are problems with the security certificate for this site.");
                    builder.SetNegativeButton("Go back", (sender, args) =>
                    {
                        // Mark the queued handlers as invalid and clear the queue
                        UpdateInProgressHandlers(error.Certificate, h => h.OnReceiveValue(false));

                        // Once the UI has completed, indicate that this particular
                        // handler should cancel the request
                        handler.OnReceiveValue(false);
                    });

                    builder.SetPositiveButton("Continue", (sender, args) =>
                    {
                        // Mark the cert as authorized so that future requests do not
                        // require a UI prompt
                        _SslContinue.Add(error.Certificate);

                        // Mark the queued handlers as valid and clear the queue
                        UpdateInProgressHandlers(error.Certificate, h => h.OnReceiveValue(true));

                        // Once the UI has completed, indicate that this particular
                        // handler should continue with the connection
                        handler.OnReceiveValue(true);
                    });

                    builder.Create().Show();
                }
                else
                {
                    // With the dialog disabled, every request on a bad certificate is refused at
                    // once.
                    UpdateInProgressHandlers(error.Certificate, h => h.OnReceiveValue(false));

                    handler.OnReceiveValue(false);
                }
            }

            /// <summary>
            /// Answers each queued callback with the given decision and drops the queue; the
            /// request that opened the dialog is answered separately by the caller.
            /// </summary>
            private void UpdateInProgressHandlers(SslCertificate certificate, Action<IValueCallback> update)
            {
                //Try to get any in-progress handlers
                List<IValueCallback> handlers;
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

        void WhenBackButtonClicked(object sender, EventArgs eventArgs)
        {
            // Crosswalk history is stepped back one entry per click. Cancelling happens only once
            // no earlier page remains and AllowCancel is set.
            if (_WebView != null && _WebView.NavigationHistory.CanGoBack())
            {
                _WebView.NavigationHistory.Navigate(XWalkNavigationHistory.Direction.Backward,1);
                return;
            }

            if (_Authenticator.AllowCancel)
            {
                // Unhooked first so that a second click cannot raise OnCancelled again.
                _BackButtonView.Click -= WhenBackButtonClicked;
                _Authenticator.OnCancelled();
            }
        }
    }
}
