/*
 * Process-wide singleton that hands out pooled HttpClient instances keyed by configuration id,
 * keeps a whitelist of addresses and holds the internet connectivity status in a timed cache built
 * with a 30-second span. Changing IsInternetAccessAllowed invalidates that cache and raises
 * InternetAccessAllowedChanged; while access is off, the status is NotAllowed without any probe.
 * The constructor also sets global ServicePointManager options and registers a mandatory handler
 * that is given IsWhiteListed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using BradeZo.Core.Threading;
using Newtonsoft.Json;

namespace BradeZo.Core.Web
{
    public sealed class WebService
    {
        public static WebService Instance { get; } = new WebService();

        private bool _IsInternetAccessAllowed;

        /// <summary>
        /// Last status seen by GetInternetConnectivityStatus, used to log only actual changes.
        /// </summary>
        private ConnectivityStatus _LastConnectivityStatus;

        /// <summary>
        /// Pool keyed by HttpClientConfig.GetId(); disposed entries are replaced on the next
        /// request for that id.
        /// </summary>
        private readonly ConcurrentDictionary<string, DisposeCheckerHttpClient> _HttpClients;

        private readonly ConcurrentBag<Uri> _WhiteList;

        public event Action InternetAccessAllowedChanged;

        public bool IsInternetAccessAllowed
        {
            get => _IsInternetAccessAllowed;
            set
            {
                // Only a real change invalidates the cache and raises the event, so setting the
                // same value twice does nothing.
                if (_IsInternetAccessAllowed != value)
                {
                    _IsInternetAccessAllowed = value;

                    InternetConnectivityStatus.Invalidate();

                    InternetAccessAllowedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// In all  cases, these handlers are mandatory and beyond
        /// the "bulfings". I.e you ll always gets the provided exception.
        /// </summary>
        public HandlerRegistry MandatoryHandlers { get; }

        /// <summary>
        /// Contains a serializer that serialize using a json serializer.
        /// </summary>
        public IContentSerializer JsonSerializer { get; }

        /// <summary>
        /// Contains a serializer that serialize using an xml serializer.
        /// </summary>
        public IContentSerializer XmlSerializer { get; }

        internal JsonSerializerSettings DefaultJsonSettings { get; }

        public AsyncLazyCache<ConnectivityStatus> InternetConnectivityStatus { get; }

        private WebService()
        {
            _IsInternetAccessAllowed = true;
            _HttpClients = new ConcurrentDictionary<string, DisposeCheckerHttpClient>();
            _WhiteList = new ConcurrentBag<Uri>();
            MandatoryHandlers = new HandlerRegistry();
            DefaultJsonSettings = new JsonSerializerSettings();
            JsonSerializer = new JsonContentSerializer();
            XmlSerializer = new XmlContentSerializer();

            // The OR adds these protocol versions while keeping any already enabled.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // These ServicePointManager values apply to the whole process, not only to clients
            // from this class.
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.DefaultConnectionLimit = 25;

            MandatoryHandlers.Register(() => new InternetAccessAllowedHandler(IsWhiteListed));

            InternetConnectivityStatus = AsyncLazyCache.BuildTimedAsyncLazyCache(GetInternetConnectivityStatus, TimeSpan.FromSeconds(30));
        }

        public HttpClient GetHttpClient(Uri url)
        {
            return GetHttpClient((HttpClientConfig)url);
        }

        /// <summary>
        /// A null config uses the default configuration; a client found disposed is dropped first
        /// so GetOrAdd builds a fresh one from the same configuration.
        /// </summary>
        public HttpClient GetHttpClient(HttpClientConfig config = null)
        {
            var usedConfig = config ?? HttpClientConfig.DefaultHttpClientConfig;
            var id = usedConfig.GetId();

            if (_HttpClients.TryGetValue(id, out var preExistingClient) && preExistingClient.Disposed)
            {
                _HttpClients.Remove(id);
            }

            return _HttpClients.GetOrAdd(id, _ => usedConfig.BuildClient());
        }

        public void WhiteList(string url)
        {
            WhiteList(new Uri(url));
        }

        public void WhiteList(Uri uri)
        {
            _WhiteList.Add(uri);
        }

        /// <summary>
        /// With no config every pooled client is removed and disposed, otherwise only the one whose
        /// id matches; keys are copied first so removal does not disturb the enumeration.
        /// </summary>
        internal void ResetHttpClientPool(HttpClientConfig config = null)
        {
            var id = config?.GetId();

            foreach (string currentId in _HttpClients.Keys.ToArray())
            {
                if ((id == null) || (id == currentId))
                {
                    if (_HttpClients.TryRemove(currentId, out var client))
                    {
                        client.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Starts from the last known status and turns any failure, including a timeout surfacing
        /// as OperationCanceledException, into NotConnected; the finally block logs and stores the
        /// result only when it differs from the previous one.
        /// </summary>
        private async Task<ConnectivityStatus> GetInternetConnectivityStatus()
        {
            var result = _LastConnectivityStatus;

            try
            {
                return result = _IsInternetAccessAllowed ? await InternetConnectivityChecker.CheckConnectivityStatus().ConfigureAwait(false) : ConnectivityStatus.NotAllowed;
            }
            catch (OperationCanceledException)
            {
                BradeZo.Framework.Logger.Debug($"ConnectivityService: timeout (15s) when checking internet status", BradeZo.Framework.LoggerFilter.Web);

                return result = ConnectivityStatus.NotConnected;
            }
            catch (Exception e)
            {
                BradeZo.Framework.Logger.Debug($"ConnectivityService: internet status error : {e.GetBaseException().Message}", BradeZo.Framework.LoggerFilter.Web);

                return result = ConnectivityStatus.NotConnected;
            }
            finally
            {
                if (result != _LastConnectivityStatus)
                {
                    BradeZo.Framework.Logger.Information($"ConnectivityService: internet status changed from {_LastConnectivityStatus} to {result}");

                    _LastConnectivityStatus = result;
                }
            }
        }

        private bool IsWhiteListed(Uri uri)
        {
            return _WhiteList.Contains(uri);
        }
    }
}
