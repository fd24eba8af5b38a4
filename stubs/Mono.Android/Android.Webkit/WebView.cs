// Stands in for Android.Webkit.WebView, WebSettings, WebViewClient and SslErrorHandler: the view fetches its URL
// over HTTP(S) with its own cookies, follows redirects (asking its client whether to take each one over), and tells
// its client on the UI thread when a page starts and finishes loading, when it fails and when a certificate is not
// trusted. It runs no JavaScript and draws nothing.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Net.Http;
using Android.Runtime;
using Android.Views;

namespace Android.Webkit
{
	public enum ClientError
	{
		Unknown = -1,
		HostLookup = -2,
		Connect = -6,
		Timeout = -8,
		RedirectLoop = -9,
		UnsupportedScheme = -10,
	}

	[Register ("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
	public interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object
	{
		internal WebSettings ()
		{
			UserAgentString = "Mozilla/5.0 (Linux; Android " + Android.OS.Build.VERSION.Release + "; " + Android.OS.Build.Model
				+ "; wv) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Mobile Safari/537.36";
		}

		public bool JavaScriptEnabled { get; set; }

		public bool SavePassword { get; set; }

		public string UserAgentString { get; set; }
	}

	[Register ("android/webkit/SslErrorHandler", DoNotGenerateAcw = true)]
	public class SslErrorHandler : Java.Lang.Object
	{
		readonly TaskCompletionSource<bool> _Decision;

		internal SslErrorHandler (TaskCompletionSource<bool> decision)
		{
			_Decision = decision;
		}

		public void Proceed ()
		{
			_Decision.TrySetResult (true);
		}

		public void Cancel ()
		{
			_Decision.TrySetResult (false);
		}
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public WebViewClient ()
		{
		}

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}

		public virtual void OnReceivedError (WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
		{
		}

		/// <summary>Decides on a certificate that is not trusted; unless overridden, the load is cancelled.</summary>
		public virtual void OnReceivedSslError (WebView view, SslErrorHandler handler, SslError error)
		{
			handler.Cancel ();
		}

		/// <summary>True takes the navigation over, so the view does not load the URL.</summary>
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : ViewGroup
	{
		const int MaxRedirects = 20;

		/// <summary>
		/// Cookies belong to this view alone, unlike Android, where CookieManager shares them among
		/// every WebView of the app.
		/// </summary>
		readonly CookieContainer _Cookies = new CookieContainer ();
		readonly List<string> _History = new List<string> ();
		WebViewClient _Client = new WebViewClient ();
		CancellationTokenSource _Loading;
		HttpClient _Http;

		public WebView (Context context) : base (context)
		{
			Settings = new WebSettings ();
		}

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebSettings Settings { get; }

		public void SetWebViewClient (WebViewClient client)
		{
			_Client = client ?? new WebViewClient ();
		}

		public void LoadUrl (string url)
		{
			var loading = Restart ();
			Task.Run (() => Navigate (url, loading.Token, true));
		}

		/// <summary>Shows the given data as a page whose URL is a data: URL.</summary>
		public void LoadData (string data, string mimeType, string encoding)
		{
			Restart ();
			// The encoding is ignored, so data given as base64 is not decoded as Android decodes
			// it.
			var url = "data:" + (mimeType ?? "text/html") + "," + data;
			Android.App.UiThread.Post (() => {
				_Client.OnPageStarted (this, url, null);
				_Client.OnPageFinished (this, url);
			});
		}

		public void StopLoading ()
		{
			_Loading?.Cancel ();
		}

		/// <summary>
		/// Does nothing here, while Android clears the view's resource cache.
		/// </summary>
		public void ClearCache (bool includeDiskFiles)
		{
		}

		public void FreeMemory ()
		{
		}

		public bool CanGoBack () => _History.Count > 1;

		public void GoBack ()
		{
			if (!CanGoBack ())
				return;
			_History.RemoveAt (_History.Count - 1);
			var url = _History [_History.Count - 1];
			_History.RemoveAt (_History.Count - 1);
			LoadUrl (url);
		}

		/// <summary>Children keep their measured size at the top left corner.</summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (var i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				child.Measure (MeasureSpec.MakeMeasureSpec (r - l, MeasureSpecMode.AtMost), MeasureSpec.MakeMeasureSpec (b - t, MeasureSpecMode.AtMost));
				child.Layout (0, 0, child.MeasuredWidth, child.MeasuredHeight);
			}
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				_Loading?.Cancel ();
				_Http?.Dispose ();
				_Http = null;
			}
			base.Dispose (disposing);
		}

		CancellationTokenSource Restart ()
		{
			_Loading?.Cancel ();
			_Loading = new CancellationTokenSource ();
			return _Loading;
		}

		HttpClient Http {
			get {
				if (_Http == null) {
					var handler = new HttpClientHandler {
						AllowAutoRedirect = false,
						CookieContainer = _Cookies,
						ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
							errors == SslPolicyErrors.None || AskAboutCertificate (certificate),
					};
					_Http = new HttpClient (handler);
				}
				return _Http;
			}
		}

		/// <summary>Hands the untrusted certificate to the client on the UI thread and waits for Proceed or Cancel.</summary>
		bool AskAboutCertificate (System.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{
			var decision = new TaskCompletionSource<bool> (TaskCreationOptions.RunContinuationsAsynchronously);
			var error = new SslError (new SslCertificate (certificate));
			Android.App.UiThread.Post (() => _Client.OnReceivedSslError (this, new SslErrorHandler (decision), error));
			return decision.Task.GetAwaiter ().GetResult ();
		}

		async Task Navigate (string url, CancellationToken cancel, bool initial)
		{
			try {
				for (var hop = 0; ; hop++) {
					if (hop > MaxRedirects) {
						Fail (url, ClientError.RedirectLoop, "Too many redirects", cancel);
						return;
					}
					// Only http and https load here, while Android also loads schemes such as
					// file: and about:blank, which fail here with UnsupportedScheme.
					if (!Uri.TryCreate (url, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)) {
						Fail (url, ClientError.UnsupportedScheme, "Unsupported URL scheme", cancel);
						return;
					}
					Android.App.UiThread.Post (() => { if (!cancel.IsCancellationRequested) _Client.OnPageStarted (this, url, null); });
					var request = new HttpRequestMessage (HttpMethod.Get, uri);
					request.Headers.TryAddWithoutValidation ("User-Agent", Settings.UserAgentString);
					using (var response = await Http.SendAsync (request, cancel)) {
						var location = response.Headers.Location;
						if ((int) response.StatusCode >= 300 && (int) response.StatusCode < 400 && location != null) {
							var next = new Uri (uri, location).ToString ();
							var taken = await OnUiThread (() => _Client.ShouldOverrideUrlLoading (this, next));
							if (taken || cancel.IsCancellationRequested)
								return;
							url = next;
							continue;
						}
						await response.Content.ReadAsStringAsync (cancel);
						if (cancel.IsCancellationRequested)
							return;
						_History.Add (url);
						Android.App.UiThread.Post (() => { if (!cancel.IsCancellationRequested) _Client.OnPageFinished (this, url); });
						return;
					}
				}
			} catch (OperationCanceledException) when (cancel.IsCancellationRequested) {
			} catch (HttpRequestException e) {
				Fail (url, e.InnerException is System.Net.Sockets.SocketException s && s.SocketErrorCode == System.Net.Sockets.SocketError.HostNotFound
					? ClientError.HostLookup : ClientError.Connect, e.Message, cancel);
			} catch (TaskCanceledException e) {
				Fail (url, ClientError.Timeout, e.Message, cancel);
			}
		}

		/// <summary>The load failed: the client hears of the error, then of the (error) page finishing.</summary>
		void Fail (string url, ClientError error, string description, CancellationToken cancel)
		{
			Android.App.UiThread.Post (() => {
				if (cancel.IsCancellationRequested)
					return;
				_Client.OnReceivedError (this, error, description, url);
				_Client.OnPageFinished (this, url);
			});
		}

		static Task<T> OnUiThread<T> (Func<T> function)
		{
			var result = new TaskCompletionSource<T> (TaskCreationOptions.RunContinuationsAsynchronously);
			Android.App.UiThread.Post (() => {
				try {
					result.SetResult (function ());
				} catch (Exception e) {
					result.SetException (e);
				}
			});
			return result.Task;
		}
	}
}
