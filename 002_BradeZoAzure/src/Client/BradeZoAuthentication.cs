/*
 * Signs a user in against the sign-in endpoint of a BradeZoAzureClient and leaves the
 * platform-specific flow to subclasses. The constructor builds the start URI from the query
 * parameters and the end URI that marks completion. LogOnAsync first tries a stored user. Only if
 * there is none does it run PlatformSpecificLogOnAsync, decode the returned token into the nested
 * response type, build a BradeZoUser from it and save it. Either way the result becomes the
 * client's CurrentUser.
 */
namespace BradeZo.Azure.Client
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading.Tasks;

    using Newtonsoft.Json;

    using BradeZo.Core.Web;

    [SuppressMessage(@"Microsoft.Maintainability", @"CA1501:AvoidExcessiveInheritance", Justification = @"Class is Platform implementation of a pattern.")]
    abstract class BradeZoAuthentication
    {
        #region Fields

        public const string LoginAsyncAuthenticationTokenKey = @"auth";

        protected const string LoginAsyncDoneUriFragment = @"/account/identified";
        protected const string LoginAsyncUriFragment = @"/account/loginnative";
        #endregion

        #region Constructors

        protected BradeZoAuthentication(BradeZoAzureClient client, IDictionary<string, string> parameters)
        {
            //Validate the client
            if (client == null)
            {
#pragma warning disable CA1303 // Do not pass literals as localized parameters
                throw new ArgumentNullException(@"client", @"BradeZoAuthentication : client should not be null.");
#pragma warning restore CA1303 // Do not pass literals as localized parameters
            }

            this.Client = client;

            this.Parameters = parameters;
            // A leading '?' is stripped from the query string so the URI gets a single separator,
            // e.g. "?a=1" gives "/account/loginnative?a=1".
            var query = parameters.GetQueryString();

            //StartUri is the path to the service api to use for signing in with the specified parameters.
            var relativeStartUri = LoginAsyncUriFragment + @"?" + query.TrimStart(new[] { '?' });
            // Both fragments start with '/', so resolving them against the sign-in endpoint
            // replaces any path on that endpoint rather than appending to it.
            this.StartUri = new Uri(this.Client.BradeZoSignInEndPointUri, relativeStartUri);

            //EndUri is the path the service api will redirect to after authenticating the user to validate the client supports the service api's redirect.
            this.EndUri = new Uri(this.Client.BradeZoSignInEndPointUri, LoginAsyncDoneUriFragment);
        }
        #endregion

        #region Properties

        internal Uri EndUri { get; private set; }

        internal IDictionary<string, string> Parameters { get; private set; }

        internal Uri StartUri { get; private set; }

        protected BradeZoAzureClient Client { get; private set; }
        #endregion

        #region Methods

        internal async Task<BradeZoUser> LogOnAsync()
        {
            // A stored user skips the platform flow, and it is not saved again.
            var user = await BradeZoAzureClient.DeserializeStoredUserAsync();
            if (user == null)
            {
                var authenticationToken = await this.PlatformSpecificLogOnAsync();
                if (!String.IsNullOrEmpty(authenticationToken))
                {
                    //Decode authentication token
                    var decoded = Base64Url.Decode(authenticationToken);
                    // The token is Base64Url text of UTF-8 JSON. Malformed JSON makes the
                    // deserializer throw, and in that case no user is saved or assigned.
                    var jsonAuthentication = Encoding.UTF8.GetString(decoded, 0, decoded.Length);

                    var authentication = JsonConvert.DeserializeObject<EvbeNexAuthenticationResponse>(jsonAuthentication);

                    user = new BradeZoUser(
                        authentication.Subject)
                        {
                            BradeZoAuthenticationToken = authentication.AccessToken,
                            BradeZoAuthenticationTokenExpirationDate = authentication.AccessTokenExpirationDate,
                            BradeZoRefreshToken = authentication.RefreshToken,
                            Email = authentication.Email,
                            Name = authentication.UserName,
                            LogOnDate = DateTime.UtcNow,
                            UsedAuthenticationProvider = authentication.Provider,
                            AuthenticationProviders = authentication.Providers ?? new string[] { }
                        };
                    await Platform.AccountStorage.Save(user);
                }
            }

            this.Client.CurrentUser = user;
            return this.Client.CurrentUser;
        }

        /// <summary>
        /// Returns the encoded authentication token. A null or empty result leaves user null, so
        /// CurrentUser is set to null.
        /// </summary>
        protected abstract Task<String> PlatformSpecificLogOnAsync();

        #endregion

        #region Nested type: EvbeNexAuthenticationResponse

        [System.Reflection.Obfuscation]
        private sealed class EvbeNexAuthenticationResponse
        {
            #region Properties

            [JsonProperty(@"tzt")]
            public string AccessToken { get; set; }

            [JsonProperty(@"exp")]
            public DateTime AccessTokenExpirationDate { get; set; }

            [JsonProperty(@"idp")]
            public string Provider { get; set; }

            [JsonProperty(@"ipl")]
            public string[] Providers { get; set; }

            [JsonProperty(@"rzt")]
            public String RefreshToken { get; set; }

            [JsonProperty(@"sub")]
            public String Subject { get; set; }

            [JsonProperty(@"nam")]
            public String UserName { get; set; }

            [JsonProperty(@"ema")]
            public String Email { get; set; }
            #endregion
        }
        #endregion
    }
}
