using Android.App;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BradeZo.Azure.Client
{
    /// <summary>
    /// Represents the useful extensions to the mobile service client.
    /// </summary>
    public static class BradeZoAzureClientExtensions
	{
		/// <summary>
		/// Logs a user asynchronously into the BradeZo Azure infrastructure using the web service feed. 
		/// </summary>
		public static Fragment GetAuthenticationUi(
			this BradeZoAzureClient client,
			AuthenticatorConfiguration configuration,
			IDictionary<string, string> parameters = null)
		{
            AuthenticationUiBuilder auth = new AuthenticationUiBuilder(client, configuration, parameters);
            // The ready handler must be attached before LogOnThenComplete, because the ready event fires
            // synchronously during that call.
            var taskToGetUi = PrepareUi(auth);
            auth.LogOnThenComplete();
            // Blocking here does not deadlock because the ready event has already completed the
            // task by this point.
            return taskToGetUi.GetAwaiter().GetResult();
        }

		private static Task<Fragment> PrepareUi(AuthenticationUiBuilder authenticator)
		{
			TaskCompletionSource<Fragment> tcs = new TaskCompletionSource<Fragment>();

			EventHandler authReadyHandler = null;
			authReadyHandler = (sender, args) =>
			{
				// Unsubscribes first so a later log-on on the same builder cannot complete this
				// task a second time.
				authenticator.AuthenticatorReady -= authReadyHandler;
				tcs.SetResult(authenticator.AuthenticatorUi);
			};

			authenticator.AuthenticatorReady += authReadyHandler;

			return tcs.Task;
		}

        /// <summary>
        /// Configures the client to use the Xamarin.Auth <see cref="Xamarin.Auth.AccountStore" />
        /// to store the user authentication and currently logged in user.
        /// </summary>
        public static void UseXamarinAuthAccountStore(this BradeZoAzureClient client)
        {
            if (client == null)
            {
                // A null client is reported as out of range rather than as a null argument.
                throw new ArgumentOutOfRangeException("client");
            }

            var storage = Platform.AccountStorage as AccountStorage;
            if (storage != null)
            {
                // Only the AccountStorage type can be switched to the account store; other storage
                // types are left unchanged.
                storage.UseAccountStore();
            }
             
            // De-serialize the user information from the stored items if this is a store
            client.CurrentUser = BradeZoAzureClient.DeserializeStoredUser();
        }
    }
}
