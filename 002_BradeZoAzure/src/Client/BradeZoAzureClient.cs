/*
 * Keeps the signed-in user for an application, loads it from platform account storage at
 * construction and refreshes its authentication token over HTTP when it has expired. The user sits
 * in a lock-guarded field, and assigning a different instance raises CurrentUserChanged. Between
 * ClientLoginProcessStarted and ClientLoginProcessFinished that event is held back, and the finish
 * call compares user ids to raise it at most once. A token refresh posts the stored refresh token
 * to the sign-in host, copies the returned tokens and identity onto the current user and saves it
 * back to storage. The InvokeApiAsync overloads build a request against any host, put an "api"
 * segment before the path, add query parameters and headers, and either deserialize the JSON reply
 * or return the raw response; the synchronous wrappers block on the async methods.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.Core;
using BradeZo.Core.Web;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BradeZo.Azure.Client
{
    /// <summary>
    /// Client that authenticates users using the authentification service.
    /// </summary>
    public class BradeZoAzureClient : IDisposable
    {
        #region Privates

        /// <summary>
        /// Used by every InvokeApiAsync overload when the caller passes a null method, so those
        /// calls default to POST.
        /// </summary>
        private static readonly HttpMethod _DefaultHttpMethod = HttpMethod.Post;
        /// <summary>
        /// Guards _CurrentUser and the two registration fields; it is created before Initialize
        /// runs, because the first CurrentUser assignment already takes the lock.
        /// </summary>
        readonly object _CurrentUserLocker;
        BradeZoUser _CurrentUser;
        /// <summary>
        /// True between ClientLoginProcessStarted and ClientLoginProcessFinished; while set, the
        /// CurrentUser setter stores the new user but does not raise CurrentUserChanged.
        /// </summary>
        bool _RegistrationInProgress;
        /// <summary>
        /// UserId captured when a login process starts, null if nobody was logged in;
        /// ClientLoginProcessFinished compares it with the id at that point.
        /// </summary>
        string _UserBeforeRegistration;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BradeZoAzureClient"/> class.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>        
        /// <param name="configuration">Configuration of client.</param>
        public BradeZoAzureClient(string applicationName, BradeZoAzureClientConfiguration configuration = null)
        {            
            ApplicationName = applicationName;
            if (applicationName == null)
            {
                throw new ArgumentNullException(nameof(applicationName));
            }
            // Null was rejected just above; an empty or whitespace-only name such as "  " is
            // rejected here with a different exception type.
            if (string.IsNullOrWhiteSpace(applicationName))
            {
                throw new ArgumentOutOfRangeException(nameof(applicationName));
            }
            // A missing configuration is replaced by one built from four nulls, so Configuration
            // is never null and the Update* methods can always assign into it.
            Configuration = configuration ?? new BradeZoAzureClientConfiguration(null, null, null, null);
            // The sign-in URI comes from a static member of the configuration class, so it does
            // not depend on the configuration argument.
            BradeZoSignInEndPointUri = BradeZoAzureClientConfiguration.GetLoginUrl();
            BradeZoAzureClientConfiguration.ApplyConnectivityUrlOverride();
            _CurrentUserLocker = new object();
            // Initialize loads the stored user and may block on connectivity checks and a token
            // refresh, so the constructor can take noticeable time to return.
            Initialize();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the end point URI the sign in endpoint.
        /// </summary>
        public Uri BradeZoSignInEndPointUri { get; }

        /// <summary>
        /// Gets the current user.
        /// </summary>
        public BradeZoUser CurrentUser
        {
            get
            {
                BradeZoUser result;
                // The read is taken under the same lock as the writes, so a user assigned on
                // another thread is seen whole.
                lock (_CurrentUserLocker)
                { 
                    result = _CurrentUser;
                }
                return result;
            }
            set
            {
                bool userChanged = false;
                lock (_CurrentUserLocker)
                {
                    // Change detection is by reference: assigning the same instance does nothing,
                    // while a new instance with the same UserId still counts as a change.
                    if (!ReferenceEquals(_CurrentUser, value))
                    {
                        _CurrentUser = value;
                        userChanged = true;
                    }
                }
                // The event is raised after the lock is released, so handlers run without it held;
                // during a login process the notification is left to ClientLoginProcessFinished.
                if (userChanged && !_RegistrationInProgress)
                {
                    OnCurrentUserChanged();
                }
            }
        }

        /// <summary>
        /// Occurs when the [current user] has changed.
        /// </summary>
        public event EventHandler CurrentUserChanged;
        /// <summary>
        /// Raised only from Dispose(true), letting internal subscribers react before the client
        /// goes away.
        /// </summary>
        internal event EventHandler Disposing;
        #endregion

        #region Methods
        /// <summary>
        /// Signals that the login process has started: user change notifications are deferred until it is finished.
        /// </summary>
        public void ClientLoginProcessStarted()
        {
            lock (_CurrentUserLocker)
            {
                _RegistrationInProgress = true;
                // The null-conditional yields null when no user is logged in, so going from nobody
                // to a user later counts as a change.
                _UserBeforeRegistration = _CurrentUser ?.UserId;
            }
        }

        /// <summary>
        /// Signals that the login process has finished: raises <see cref="CurrentUserChanged"/> if the user has changed meanwhile.
        /// </summary>
        public void ClientLoginProcessFinished()
        {
            bool userRegistered = false;
            lock (_CurrentUserLocker)
            {
                _RegistrationInProgress = false;
                // Compares ids, not instances: with null before and a user with id "A" after, the
                // ids differ and the event fires once; reassigning another instance with id "A"
                // during login raises nothing.
                userRegistered = _UserBeforeRegistration != _CurrentUser?.UserId;
            }
            if (userRegistered)
            {
                OnCurrentUserChanged();
            }
        }

        internal string ApplicationName { get; }
        internal BradeZoAzureClientConfiguration Configuration { get; }

        /// <summary>
        /// Gets the name of the user loaded from storage.
        /// </summary>
        public static string DeserializeStoredUserName()
        {
            // Blocks through DeserializeStoredUser; returns an empty string both when no user is
            // stored and when the stored user has no name.
            return DeserializeStoredUser()?.Name ?? string.Empty;
        }

        /// <summary>
        /// Deserialize stored user.
        /// </summary>
        public static async Task<BradeZoUser> DeserializeStoredUserAsync()
        {
            try
            {
                BradeZoUser result = await Platform.AccountStorage.Load().ConfigureAwait(false);
                // A stored user without a refresh token cannot be refreshed, so it is treated as
                // corrupt: the FormatException lands in the catch below.
                if (result != null && string.IsNullOrWhiteSpace(result.BradeZoRefreshToken))
                {
                    throw new FormatException("Deserialized user has no refresh token !!!");
                }
                return result;
            }
            catch(Exception exc)
            {
                // Any load failure, including the missing refresh token above, ends with every
                // stored user deleted and null returned.
                BradeZo.Framework.Logger.Error("ObneNex DeserializeStoredUser error, deleting serialized users.", exc);
                // A failure while deleting is swallowed so the caller still gets null rather than
                // an exception.
                try
                {
                    await Platform.AccountStorage.DeleteAll().ConfigureAwait(false);
                }
                catch
                {
                }
            }
            // Reached only after an exception; a storage load that simply finds no user returns
            // null from the try block instead.
            return null;
        }

        public static BradeZoUser DeserializeStoredUser()
        {
            // RunSync blocks the calling thread until the async load finishes; the constructor and
            // DeserializeStoredUserName depend on this to get a value back.
            return Core.TaskAndThreadExtensions.RunSync<BradeZoUser>(DeserializeStoredUserAsync);
        }

        /// <summary>
        /// Explicitly disposes the client.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) raises Disposing; nothing else is released by this class.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Forces the serialize of the current user : the stored user should then be on sync with the current user.
        /// </summary>
        public void ForceSerializeUser()
        {
            // Reads the user once through the locked property; with no current user nothing is
            // saved and no exception is thrown.
            BradeZoUser userToStore = CurrentUser;
            if(userToStore!=null)
            {
                try
                {
                    // Blocks until storage has saved the user.
                    Platform.AccountStorage.Save(userToStore).GetAwaiter().GetResult();
                }
                catch (InvalidOperationException)
                {
                    // InvalidOperationException passes through untouched while any other failure
                    // is wrapped in one, so callers only need to catch that single type.
                    throw;
                }
                catch(Exception exc)
                {
                    throw new InvalidOperationException(exc.Message, exc);
                }
            }
        }


        void Initialize()
        {
            try
            {
                BradeZo.Framework.Logger.Information("ObneNex Initializing...");
                // Assigned through the property, so a stored user found here raises
                // CurrentUserChanged, because no login process can be in progress yet.
                CurrentUser = DeserializeStoredUser();
                // When internet access is not allowed, the stored user is kept as loaded and no
                // refresh is attempted.
                if (WebService.Instance.IsInternetAccessAllowed)
                {
                    //wait for the end of initialization using RUNSYNC
                    Core.TaskAndThreadExtensions.RunSync(async () =>
                    {
                        // With no stored user there is nothing to refresh, and the connectivity
                        // status is not even queried.
                        bool tryRefresh = CurrentUser != null;
                        if (tryRefresh)
                        {
                            ConnectivityStatus conStatus = await WebService.Instance.InternetConnectivityStatus;
                            // Any status other than Connected skips the refresh, leaving a
                            // possibly expired token in place until a later call refreshes it.
                            tryRefresh = conStatus == ConnectivityStatus.Connected;
                        }

                        if (tryRefresh)
                        {
                            try
                            {
                                // The ten-second limit covers only the refresh call, not the
                                // connectivity query above it.
                                using (var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(10)))
                                {
                                    await this.RefreshTokenIfNeededAsync("???", cts.Token).ConfigureAwait(false);
                                }
                            }
                            catch (OperationCanceledException)
                            {
                                // A timeout is logged at debug level and swallowed; the loaded
                                // user stays current with its old token.
                                BradeZo.Framework.Logger.Debug("ObneNex initialization refresh token timeout.");
                            }
                            catch (UnauthorizedAccessException exc)
                            {
                                // A rejected refresh token is logged, but the user is not cleared,
                                // so CurrentUser stays set with an expired token.
                                BradeZo.Framework.Logger.Error("ObneNex initialization cannot be done: refresh token has been rejected.", exc);
                            }
                            catch (Exception exc)
                            {
                                BradeZo.Framework.Logger.Error("ObneNex error at initialization", exc);
                                // This rethrow is caught by the empty outer catch, so
                                // initialization failures never escape the constructor.
                                throw exc;
                            }
                        }
                    });
                }
            }
            catch 
            {
                
            }
            // Logged whether or not the refresh succeeded or threw.
            BradeZo.Framework.Logger.Information("ObneNex Initialized");
        }
        
        /// <summary>
        /// Logs the current user out.
        /// </summary>
        public void LogOff()
        {
            // Task.Run moves the async log-off onto the thread pool and blocks the caller until it
            // completes, rethrowing its exception.
            Task.Run(() => LogOffAsync()).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Logs the current user out.
        /// </summary>
        public async Task LogOffAsync()
        {
            try
            {
                BradeZo.Framework.Logger.Information("ObneNex Log off started...");
                // Passes the current user, which may be null, to storage; CurrentUser is cleared
                // only when storage reports the deletion, so on false the user stays logged in
                // locally.
                bool userDeleted = await Platform.AccountStorage.Delete(this.CurrentUser);
                if (userDeleted)
                {
                    BradeZo.Framework.Logger.Information("ObneNex User infos deleted from storage...");
                    CurrentUser = null;
                }
                BradeZo.Framework.Logger.Information("ObneNex Logged off");
            }
            catch (InvalidOperationException exc)
            {
                BradeZo.Framework.Logger.Error("ObneNex Logged off", exc);
                throw;
            }
            catch (Exception ex)
            {
                BradeZo.Framework.Logger.Error("ObneNex Logged off", ex);
                // As in ForceSerializeUser, any failure reaches the caller as an
                // InvalidOperationException that keeps the original message and inner exception.
                throw new InvalidOperationException(ex.Message, ex);
            }

        }


        /// <summary>
        /// Update name of device.
        /// </summary>
        /// <param name="deviceName">Name of the device.</param>
        public void UpdateDeviceName(string deviceName)
        {
            // Writes straight into the held Configuration instance, which may be the default
            // created in the constructor.
            Configuration.DeviceName = deviceName;
        }


        /// <summary>
        /// Update ID of the device.
        /// </summary>
        /// <param name="installationId">The ID of the device.</param>
        public void UpdateApplicationInstallationId(string installationId)
        {
            // Changes the same shared Configuration instance as UpdateDeviceName.
            Configuration.ApplicationInstallationId = installationId;
        }


        /// <summary> 
        /// Update version of the application.
        /// </summary>
        /// <param name="applicationVersion">Version of the application.</param>
        public void UpdateApplicationVersion(string applicationVersion)
        {
            // Changes the same shared Configuration instance as the other Update methods.
            Configuration.ApplicationVersion = applicationVersion;
        }
        #endregion

        #region Internal

        /// <summary>
        /// Builds a fixed-format agent string from the assembly file version, platform details and
        /// the given application values; nulls among the arguments format as empty text.
        /// </summary>
        internal static string GetUserAgentHeader(string applicationName, string applicationVersion, string installationId)
        {
            AssemblyFileVersionAttribute version = typeof(BradeZoAzureClient)
                                                .GetTypeInfo()
                                                .Assembly
                                                .GetCustomAttributes<AssemblyFileVersionAttribute>()
                                                .FirstOrDefault();
            // Falls back to "0.1" when the assembly has no file version attribute.
            string fullVersion = version?.Version ?? "0.1";
            string net45_version = string.Join(".", fullVersion.Split('.').Take(2));

            IPlatformInformation platformInfo = Platform.PlatformInformation;
            string header = string.Format(CultureInfo.InvariantCulture,
                "BradeZo/{0} (lang={1}; os={2}; os_version={3}; arch={4}; version={5}; app={6}; app_version={7}; inst={8})", net45_version
                , "Managed"
                , platformInfo.OperatingSystemName
                , platformInfo.OperatingSystemVersion
                , platformInfo.OperatingSystemArchitecture
                , fullVersion
                , applicationName
                , applicationVersion
                , installationId
                );

            return header;
        }

        #endregion
        #region Protected

        /// <summary>
        /// Disposes managed and unmanaged resources
        /// </summary>
        /// <param name="disposing"><c>true</c> if the instance is disposing.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Disposing is raised only on the explicit Dispose path, not when called with false.
            if (disposing)
            {
                OnDisposing();
            }
        }

        void OnCurrentUserChanged()
        {
            // With no subscribers nothing happens; handlers run synchronously on the thread that
            // changed the user or finished the login process.
            CurrentUserChanged?.Invoke(this, EventArgs.Empty);
        }

        void OnDisposing()
        {
            Disposing?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region InvokeApi

        /// <summary>
        /// Calls the specified custom API.
        /// </summary>
        public Task<TResult> InvokeApiAsync<T, TResult>(string host,
            string apiPath,
            T body = default(T),
            HttpMethod method = null,
            IDictionary<string, string> requestHeaders = null,
            IDictionary<string, string> parameters = null,
            JsonSerializerSettings jsonSettings = null)
        {
            // new Uri throws for a null, relative or malformed host before any request is built.
            return InvokeApiAsync<T, TResult>(new Uri(host), apiPath, body, method, requestHeaders, parameters, jsonSettings);
        }
        /// <summary>
        /// Calls the specified custom API.
        /// </summary>
        public async Task<TResult> InvokeApiAsync<T, TResult>(Uri hostUri,
            string apiPath,
            T body = default(T),
            HttpMethod method = null,
            IDictionary<string, string> requestHeaders = null,
            IDictionary<string, string> parameters = null,
            JsonSerializerSettings jsonSettings = null)
        {
            // Each call builds a fresh configuration whose handler decompresses gzip replies.
            HttpClientConfig config = new HttpClientConfig(hostUri);
            config.SetPrimaryHandler<HttpClientHandler>(() => new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.GZip });

            var reqBuilder = config.HttpSend(method ?? _DefaultHttpMethod, this);

            // A plain prefix test after trimming leading slashes: "/api/items" adds no segment,
            // "items" gets "api" first, and "apis/x" also skips it; a null apiPath throws here.
            if (!apiPath.TrimStart('/').StartsWith("api"))
            {
                reqBuilder.AppendPath("api");
            }

            reqBuilder.AppendPath(apiPath);

            if (parameters != null)
            {
                foreach (string key in parameters.Keys)
                {
                    // Each key and value pair is appended in the dictionary's enumeration order.
                    reqBuilder = reqBuilder.AppendQueryString(key, parameters[key]);
                }
            }

            if (requestHeaders != null)
            {
                foreach (string key in requestHeaders.Keys)
                {
                    reqBuilder = reqBuilder.WithHeader(key, requestHeaders[key]);
                }
            }

            IHttpResponseContentReader resBuilder = null;

            // A null body sends no content; for a value type T, default(T) is not null, so a
            // default struct is still serialized and sent.
            if (body != null)
            {
                resBuilder = reqBuilder.WithContentAsJson(body, jsonSettings);
            }

            // Reads through the content builder when a body was attached, otherwise straight from
            // the request builder.
            IHttpResponseContentReader reader = resBuilder == null ? reqBuilder : resBuilder;
            // The same jsonSettings are used to serialize the body and to deserialize the reply.
            var result = await reader.ReadDataWithJsonSerializer<TResult>(jsonSettings)
                                     .ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Calls the specified custom API.
        /// </summary>
        public Task<object> InvokeApiAsync(string host,
            string apiPath,
            Type resultType,
            object body = null,
            HttpMethod method = null,
            IDictionary<string, string> requestHeaders = null,
            IDictionary<string, string> parameters = null,
            JsonSerializerSettings jsonSettings = null)
        {
            // Converts the host string exactly like the generic overload, with the same exceptions
            // for bad input.
            return InvokeApiAsync(new Uri(host), apiPath, resultType, body, method, requestHeaders, parameters, jsonSettings);
        }

        public async Task<object> InvokeApiAsync(Uri hostUri,
            string apiPath,
            Type resultType,
            object body = null,
            HttpMethod method = null,
            IDictionary<string, string> requestHeaders = null,
            IDictionary<string, string> parameters = null,
            JsonSerializerSettings jsonSettings = null)
        {
            // Builds the request exactly like the generic overload; only the way the reply is
            // converted differs.
            HttpClientConfig config = new HttpClientConfig(hostUri);
            config.SetPrimaryHandler<HttpClientHandler>(() => new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.GZip });

            var reqBuilder = config.HttpSend(method ?? _DefaultHttpMethod, this);

            if (!apiPath.TrimStart('/').StartsWith("api"))
            {
                reqBuilder.AppendPath("api");
            }

            reqBuilder.AppendPath(apiPath);

            if (parameters != null)
            {
                foreach (string key in parameters.Keys)
                {
                    reqBuilder = reqBuilder.AppendQueryString(key, parameters[key]);
                }
            }

            if (requestHeaders != null)
            {
                foreach (string key in requestHeaders.Keys)
                {
                    reqBuilder = reqBuilder.WithHeader(key, requestHeaders[key]);
                }
            }

            IHttpResponseContentReader resBuilder = null;

            if (body != null)
            {
                resBuilder = reqBuilder.WithContentAsJson(body, jsonSettings);
            }

            IHttpResponseContentReader reader = resBuilder == null ? reqBuilder : resBuilder;
            var result = await reader.ReadDataWithJsonSerializer<object>(jsonSettings)
                                     .ConfigureAwait(false);
            // Whatever object the reader produced is serialized back to JSON and deserialized into
            // resultType, so the caller gets an instance of that runtime type; a null reply stays
            // null.
            return result == null ? null : JsonConvert.DeserializeObject(JsonConvert.SerializeObject(result, jsonSettings), resultType, jsonSettings);
        }

        /// <summary>
        /// Calls the specified custom API.
        /// </summary>
        public Task<System.Net.Http.HttpResponseMessage> InvokeApiAsync(string host, string apiPath,
            HttpContent content, HttpMethod method,
            IDictionary<string, string> requestHeaders = null,
            IDictionary<string, string> parameters = null,
            bool raiseExceptionOnUnsuccessfulResult = true)
        {
            // Same host conversion as the other string overloads;
            // raiseExceptionOnUnsuccessfulResult defaults to true.
            return InvokeApiAsync(new Uri(host), apiPath, content, method, requestHeaders, parameters, raiseExceptionOnUnsuccessfulResult);
        }
        
        /// <summary>
        /// Calls the specified custom API.
        /// </summary>
        /// <remarks>
        /// The "api" segment is prepended to apiPath unless apiPath, without its leading "/" characters, already starts with it.
        /// </remarks>
        public async Task<HttpResponseMessage> InvokeApiAsync(Uri hostUri, string apiPath,
            HttpContent content, HttpMethod method,
            IDictionary<string, string> requestHeaders = null,
            IDictionary<string, string> parameters = null,
            bool raiseExceptionOnUnsuccessfulResult = true)
        {
            HttpClientConfig config = new HttpClientConfig(hostUri);
            config.SetPrimaryHandler<HttpClientHandler>(() => new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.GZip });

            var reqBuilder = config.HttpSend(method ?? _DefaultHttpMethod, this);

            if (!apiPath.TrimStart('/').StartsWith("api"))
            {
                reqBuilder.AppendPath("api");
            }

            reqBuilder.AppendPath(apiPath);

            if (parameters != null)
            {
                foreach (string key in parameters.Keys)
                {
                    reqBuilder = reqBuilder.AppendQueryString(key, parameters[key]);
                }
            }

            if (requestHeaders != null)
            {
                foreach (string key in requestHeaders.Keys)
                {
                    reqBuilder = reqBuilder.WithHeader(key, requestHeaders[key]);
                }
            }

            var serializer = new JsonContentSerializer();
            IHttpResponseReader resBuilder = null;
            if (content != null)
            {
                // The HttpContent is sent as given, with no JSON serialization; a null content
                // sends no body.
                resBuilder = reqBuilder.WithContent(content);
            }

            IHttpResponseReader resFinalBuilder = resBuilder == null ? reqBuilder : resBuilder;
            // The raw response is returned to the caller, who then owns it and should dispose it.
            HttpResponseMessage response = await resFinalBuilder.GetResponse().ConfigureAwait(false);
            if (raiseExceptionOnUnsuccessfulResult)
            {
                // Throws HttpRequestException for a status outside 2xx; with the flag false, the
                // caller must check the status code.
                response.EnsureSuccessStatusCode();
            }
            return response;
        }
        #endregion

        #region GetTokenRefreshRefresh

        /// <summary>
        /// Get a valid authentication token, may refresh the stored token.
        /// </summary>
        /// <returns>Token to use for authentication.</returns>
        /// <exception cref="InvalidOperationException" >User not logged.</exception>
        public async Task<string> GetFreshAuthenticationTokenAsync()
        {
            // Rejects a missing user up front with InvalidOperationException, before the refresh
            // method would throw its own exception type.
            if (this.CurrentUser == null)
            {
                throw new InvalidOperationException(Resources.BradeZoAzureClient_User_Not_Logged);
            }
            // Uses the default audience and no cancellation, so this call waits as long as the
            // HTTP layer allows.
            await this.RefreshTokenIfNeededAsync();
            // Reads the property again, so it returns the token just written by a refresh.
            return this.CurrentUser.BradeZoAuthenticationToken;
        }

        /// <summary>
        /// Refreshes the authentication token of the current user if it has expired, and stores the refreshed user.
        /// </summary>        
        internal async Task RefreshTokenIfNeededAsync(string audience = "???", CancellationToken cancelToken = default(CancellationToken))
        {
            // One snapshot is used for the checks and the refresh token sent; a null user throws a
            // BradeZoAzureClientException.
            BradeZoUser user = this.CurrentUser;
            if (user == null)
            {
                throw new BradeZoAzureClientException(Resources.BradeZoAzureClient_User_Not_Logged);
            }
            // An unexpired token returns at once, with no network call and nothing saved.
            if (user.IsTokenExpired())
            {
                try
                {
                    BradeZo.Framework.Logger.Debug("ObneNex Refreshing Access Token");
                    // Only the scheme and host of the sign-in URI are kept; its path is replaced
                    // by the token API path.
                    UriBuilder uriBuilder = new UriBuilder
                    {
                        Scheme = this.BradeZoSignInEndPointUri.Scheme,
                        Host = this.BradeZoSignInEndPointUri.Host,
                        Path = "api/SecurityTokenApi"
                    };
                    // The port is copied only when it is not the scheme's default: https on 443
                    // leaves it implicit, while 8443 is kept.
                    if (!this.BradeZoSignInEndPointUri.IsDefaultPort)
                    {
                        uriBuilder.Port = this.BradeZoSignInEndPointUri.Port;
                    }
                    RefreshTokenRequest request = new RefreshTokenRequest
                    {
                        RefreshToken = user.BradeZoRefreshToken,
                        Audience = audience,
                        ApiVersion = "1"
                    };

                    // Posts the refresh token, audience and API version as JSON and reads a typed
                    // reply, honouring the given cancellation token.
                    HttpResponse<RefreshTokenResponse> response = await FluentApi.HttpPost(uriBuilder.Uri)
                                                                                 .ByPassGlobalInternetRestriction()                                                                                                                                                                  
                                                                                 .WithCancellationToken(cancelToken)
                                                                                 .WithContentAsJson(request)
                                                                                 .ReadWithJsonSerializer<RefreshTokenResponse>()
                                                                                 .ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        // 401 becomes UnauthorizedAccessException, which Initialize logs as a
                        // rejected token; any other failing status becomes
                        // InvalidOperationException carrying the code.
                        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                        {
                            throw new UnauthorizedAccessException("ObneNex error : bad refresh token.");
                        }
                        throw new InvalidOperationException(string.Format("ObneNex error : cannot refresh token ({0}).", response.StatusCode));
                    }

                    RefreshTokenResponse refreshedData = response.Data;

                    // A reply without a new refresh token is rejected, so storage never receives a
                    // user that DeserializeStoredUserAsync would later treat as corrupt and
                    // delete.
                    if (refreshedData == null || string.IsNullOrEmpty(refreshedData.RefreshToken))
                    {
                        throw new InvalidOperationException("ObneNex error : Invalid refresh token.");
                    }

                    // The fields are written onto the existing user instance rather than through
                    // the setter, so CurrentUserChanged is not raised by a refresh.
                    CurrentUser.BradeZoAuthenticationToken = refreshedData.AccessToken;
                    CurrentUser.BradeZoRefreshToken = refreshedData.RefreshToken;
                    CurrentUser.BradeZoAuthenticationTokenExpirationDate = refreshedData.AccessTokenExpirationDate;
                    CurrentUser.Email = refreshedData.FreshUserEmail;
                    CurrentUser.Name = refreshedData.FreshUserName;
                    // Saves the updated user, so the next load from storage starts from the new
                    // refresh token.
                    await Platform.AccountStorage.Save(CurrentUser);
                }
                catch (OperationCanceledException)
                {
                    BradeZo.Framework.Logger.Error("ObneNex Refresh Access Token Timeout");
                    // Cancellation is rethrown as is, which lets Initialize recognize the timeout
                    // and handle it separately.
                    throw;
                }
                catch (Exception exc)
                {
                    // Logs only the innermost message, then rethrows the same exception object so
                    // callers still see its type.
                    BradeZo.Framework.Logger.Error("ObneNex Refresh Access Token failed: " + exc.GetBaseException().Message);                    
                    throw exc;
                }
            }
        }


        #endregion


    }
}
