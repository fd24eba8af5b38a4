// Stands in for Xamarin.Auth.WebAuthenticator: an authenticator driven by a web view, which tells it of each page
// started and loaded and raises Completed (signed in or cancelled) once, and Error for each failure.
using System;
using System.Threading.Tasks;

namespace Xamarin.Auth
{
    public abstract class WebAuthenticator
    {
        bool _HasCompleted;

        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

        public event EventHandler<AuthenticatorErrorEventArgs> Error;

        public string Title { get; set; } = "Authenticate";

        public bool AllowCancel { get; set; } = true;

        public bool ShowUIErrors { get; set; } = true;

        public bool ClearCookiesBeforeLogin { get; set; }

        /// <summary>
        /// Cookies live with each web view on this host (it has no process-wide cookie manager), so a new web view
        /// already starts without any and there is nothing more to clear.
        /// </summary>
        public static void ClearCookies()
        {
        }

        /// <summary>The address the web view loads first.</summary>
        public abstract Task<Uri> GetInitialUrlAsync();

        public virtual void OnPageLoading(Uri url)
        {
        }

        public virtual void OnPageLoaded(Uri url)
        {
        }

        public void OnSucceeded(Account account)
        {
            OnCompleted(new AuthenticatorCompletedEventArgs(account));
        }

        public void OnCancelled()
        {
            OnCompleted(new AuthenticatorCompletedEventArgs(null));
        }

        public void OnError(string message)
        {
            Error?.Invoke(this, new AuthenticatorErrorEventArgs(message));
        }

        void OnCompleted(AuthenticatorCompletedEventArgs args)
        {
            if (_HasCompleted)
                return;
            _HasCompleted = true;
            Completed?.Invoke(this, args);
        }
    }

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account)
        {
            Account = account;
        }

        public bool IsAuthenticated => Account != null;

        public Account Account { get; }
    }

    public class AuthenticatorErrorEventArgs : EventArgs
    {
        public AuthenticatorErrorEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
