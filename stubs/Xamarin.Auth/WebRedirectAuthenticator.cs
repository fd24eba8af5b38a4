// Stands in for Xamarin.Auth.WebRedirectAuthenticator: starts the web view at the initial address and, when a page
// of the redirect address (same scheme, host, port and path) starts or loads, reads the pairs of its query and
// fragment: an "error" pair fails the sign-in, any other answer completes it with an account holding those pairs.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Auth
{
    public class WebRedirectAuthenticator : WebAuthenticator
    {
        readonly Uri _InitialUrl;
        readonly Uri _RedirectUrl;
        string _LastRedirect;

        public WebRedirectAuthenticator(Uri initialUrl, Uri redirectUrl)
        {
            _InitialUrl = initialUrl;
            _RedirectUrl = redirectUrl;
        }

        public override Task<Uri> GetInitialUrlAsync() => Task.FromResult(_InitialUrl);

        public override void OnPageLoading(Uri url)
        {
            base.OnPageLoading(url);
            CheckRedirect(url);
        }

        public override void OnPageLoaded(Uri url)
        {
            base.OnPageLoaded(url);
            CheckRedirect(url);
        }

        void CheckRedirect(Uri url)
        {
            if (url == null || Uri.Compare(url, _RedirectUrl, UriComponents.SchemeAndServer | UriComponents.Path, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) != 0)
                return;

            // The same redirect is told of when it starts and when it has loaded: it is answered once.
            if (url.OriginalString == _LastRedirect)
                return;
            _LastRedirect = url.OriginalString;

            var pairs = ReadPairs(url.Query);
            foreach (var pair in ReadPairs(url.Fragment))
                pairs[pair.Key] = pair.Value;

            if (pairs.TryGetValue("error", out var error))
            {
                OnError(pairs.TryGetValue("error_description", out var description) ? description : error);
                return;
            }

            OnSucceeded(new Account(string.Empty, pairs));
        }

        /// <summary>The name=value pairs of a query or fragment ("?a=1&amp;b=2" or "#a=1&amp;b=2"), unescaped.</summary>
        static Dictionary<string, string> ReadPairs(string part)
        {
            var pairs = new Dictionary<string, string>();
            foreach (var item in part.TrimStart('?', '#').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var index = item.IndexOf('=');
                var name = Uri.UnescapeDataString((index < 0 ? item : item.Substring(0, index)).Replace('+', ' '));
                var value = index < 0 ? string.Empty : Uri.UnescapeDataString(item.Substring(index + 1).Replace('+', ' '));
                pairs[name] = value;
            }
            return pairs;
        }
    }
}
