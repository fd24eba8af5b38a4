/*
 * Keeps user objects in step with a remote store through HTTP calls, a hub connection and a cloud
 * file store. Init runs from Start and again on each settings, user or internet-access change.
 * Once every prerequisite holds, it starts the hub connection and loads the list of remote
 * large-data ids. A sync pass must call TryAcquireLockAsync first, because the lease it stores is
 * sent by the upload, download, delete and ReleaseLockAsync calls. Hub messages from other devices
 * set CloudSynchronizationIsNeeded and may reload the large-data id list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.Azure;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Web;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using Newtonsoft.Json;

namespace BradeZo.UserObject.DataSynchronization
{
    internal sealed class CloudSynchronizationApi : IDisposable
    {
        #region Constants

        private const string HOST = @"https://userdata.example/";
        private const string API = @"api/usersobjects";
        private const string PING = @"api/ping";
        /// <summary>
        /// Reply from the lock endpoint when another client holds the lock, given in place of a
        /// lease. It is compared case-insensitively.
        /// </summary>
        private const string LOCKED_LEASE = @"LOCKED";
        /// <summary>
        /// Blob name prefix: each large-data blob is named this prefix plus its Guid, and
        /// GetAllLargeData strips the prefix to parse the Guid back.
        /// </summary>
        private const string LargeDataContainerPrefix = "UserObjects/LargeData/";

        /// <summary>
        /// Used both as the upload chunk size and, in Init, as the retry delay in milliseconds.
        /// </summary>
        private const int BATCH_SIZE = 5000;

        #endregion

        #region Classes

        /// <summary>
        /// Filled by Ping from the x-schema-version and x-global-status response headers.
        /// </summary>
        public class PingResult
        {
            public int SchemaVersion;
            public int GlobalStatus;
        }

        #endregion

        #region Variables

        private static readonly Uri BaseUri = new Uri(HOST + API);
        private static readonly Uri PingUri = new Uri(HOST + PING);

        private readonly BradeZoAzureClient _BradeZoAzureClient;
        private readonly BradeZoCloudFileAccess _BradeZoCloudFileAccess;
        private readonly UserObjectSettings _UserObjectSettings;
        private readonly UserObjectRepository _UserObjectRepository;

        /// <summary>
        /// Single-slot semaphore, so overlapping Init calls from the event handlers stop and
        /// restart the hub one pass at a time.
        /// </summary>
        private readonly SemaphoreSlim _InitGuard;
        private ObneNexHubConnection _HubConnection;
        /// <summary>
        /// Set by TryAcquireLockAsync and sent as the lease header by every later locked call, so
        /// those calls depend on a prior successful acquire.
        /// </summary>
        private string _Lease;
        /// <summary>
        /// Tick read when the lock is acquired; ReleaseLockAsync writes a new tick only when the
        /// caller's maxTick differs from it.
        /// </summary>
        private long _RemoteTick;

        #endregion

        #region Public methods

        public CloudSynchronizationApi(BradeZoAzureClient bradeZoAzureClient,
            UserObjectSettings userObjectSettings,
            UserObjectRepository userObjectRepository)
        {
            _BradeZoAzureClient = bradeZoAzureClient;
            _UserObjectSettings = userObjectSettings;
            _UserObjectRepository = userObjectRepository;

            CloudSynchronizationIsNeeded = false;
            _InitGuard = new SemaphoreSlim(1, 1);

            _BradeZoCloudFileAccess = bradeZoAzureClient.GetCloudFileAccess(new Uri("https://files.example/"), "FileApi/getaccess");
        }

        /// <summary>
        /// Subscribes to the three change events, then runs Init on the thread pool without
        /// awaiting it, so the caller returns before the first connection attempt.
        /// </summary>
        public void Start()
        {
            _UserObjectSettings.PropertyChanged += UserObjectSettings_PropertyChanged;
            _BradeZoAzureClient.CurrentUserChanged += WhenUserChanged;
            WebService.Instance.InternetAccessAllowedChanged += WhenInternetAccessAllowedChanged;
            Task.Run(() => Init());
        }

        /// <summary>
        /// Null until Init or RefreshRemoteLargeData gets a listing; UploadLargeData adds to it
        /// only when it is not null.
        /// </summary>
        public LargeDataGuidList RemoteLargeDataIds { get; private set; }

        public bool CloudSynchronizationIsNeeded { get; set; }

        public bool InitPending { get; private set; }

        /// <summary>
        /// False while Init runs or while internet access is disallowed. Otherwise it is true only
        /// when the hub exists and reports Connected.
        /// </summary>
        public bool IsReady
        {
            get
            {
                if (InitPending)
                {
                    return false;
                }
                if (!WebService.Instance.IsInternetAccessAllowed)
                {
                    return false;
                }
                return _HubConnection != null && _HubConnection.State == Azure.Client.ConnectionState.Connected;
            }
        }

        /// <summary>
        /// Disposes the file access, then blocks until the hub connection is disposed, then
        /// disposes the semaphore.
        /// </summary>
        public void Dispose()
        {
            _BradeZoCloudFileAccess.Dispose();
            TaskAndThreadExtensions.RunSync(async () =>
            {
                if (_HubConnection != null)
                {
                    await _HubConnection.DisposeASync();
                }
            });
            _InitGuard.Dispose();
        }

        /// <summary>
        /// Loops until it either connects or finds a prerequisite missing, so it can run for a long
        /// time while the device is offline. Each pass first stops any running hub. If any
        /// prerequisite is missing, the loop ends with the hub stopped. A failed listing or a
        /// non-connected status waits 5000 ms and tries again; an exception waits 15 s and tries
        /// again.
        /// </summary>
        public async Task Init()
        {
            InitPending = true;

            // Cleared so that callers don't see a list left over from a previous user or
            // connection while this pass runs.
            RemoteLargeDataIds = null;
            var initDone = false;
            while (!initDone)
            {
                try
                {
                    await _InitGuard.WaitAsync();

                    if (_HubConnection != null)
                    {
                        await _HubConnection.StopAsync();
                    }

                    if (WebService.Instance.IsInternetAccessAllowed &&
                        _BradeZoAzureClient.CurrentUser != null &&
                        _UserObjectSettings.EnableCloudSync)
                    {
                        var status = await WebService.Instance.InternetConnectivityStatus;

                        if (status == ConnectivityStatus.Connected)
                        {
                            // The hub and its event handler are created once and reused; later
                            // passes only stop and restart it, so the handler is never registered
                            // twice.
                            if (_HubConnection == null)
                            {
                                _HubConnection = _BradeZoAzureClient.BuildBradeZoHubConnection(
                                    new Uri("https://userdata.example/signalr/sync"),
                                    TransportKind.Best);

                                _HubConnection.RegisterToAsyncEvent<SynchronizationInfo>("OptimizedSynchroCloudIsNeeded",
                                    synchronizationInfo =>
                                    {
                                        return WhenSynchroCloudIsNeeded(synchronizationInfo);
                                    });
                            }

                            // The listing must succeed before the hub starts; a null result means
                            // the container could not be listed, and the pass is retried.
                            RemoteLargeDataIds = await GetAllLargeData();
                            if (RemoteLargeDataIds != null)
                            {
                                // Set so that a sync runs after each successful connect.
                                CloudSynchronizationIsNeeded = true;
                                await _HubConnection.StartAsync();
                                initDone = true;
                            }
                            else
                            {
                                await Task.Delay(BATCH_SIZE);
                            }
                        }
                        else
                        {
                            await Task.Delay(BATCH_SIZE);
                        }
                    }
                    else
                    {
                        initDone = true;
                    }
                }
                catch (Exception ex)
                {
                    await Task.Delay(15000);
                    Logger.Error("CloudSynchronizationApi Init error", ex);
                }
                finally
                {
                    // Released on every path, including exceptions, so that a later pass or a
                    // concurrent Init can proceed.
                    _InitGuard.Release();
                }
            }

            InitPending = false;
        }

        /// <summary>
        /// Broadcasts this device's id, tick and count of uploaded large data with Version 1. Any
        /// error is logged and swallowed, including one from a hub that was never built.
        /// </summary>
        public async Task NotifyOthersSynchroCloudIsNeeded(string uniqueID, long tick, int uploadedLargeDataCount)
        {
            try
            {
                await _HubConnection.SendAsync("OptimizedNotifyOthersSynchroCloudIsNeeded", new SynchronizationInfo()
                {
                    Version = 1,
                    UniqueID = uniqueID,
                    Tick = tick,
                    UploadedLargeDataCount = uploadedLargeDataCount
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Error("NotifyOthersSynchroCloudIsNeeded error", ex);
            }
        }

        /// <summary>
        /// Sends a HEAD request and returns null on any failure, including a header that is missing
        /// or appears more than once, since Single throws in either case.
        /// </summary>
        public async Task<PingResult> Ping()
        {
            try
            {
                using (var response = await PingUri.HttpHead(_BradeZoAzureClient)
                            .WithHeader("UniqueID", _UserObjectRepository.Info.UniqueID)
                            .GetResponse()
                            .ConfigureAwait(false))
                {
                    return new PingResult
                    {
                        SchemaVersion = int.Parse(response.Headers.GetValues("x-schema-version").Single(), NumberStyles.Integer,
                            CultureInfo.InvariantCulture),
                        GlobalStatus = int.Parse(response.Headers.GetValues("x-global-status").Single(), NumberStyles.Integer,
                            CultureInfo.InvariantCulture)
                    };
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns -1 when the server replies LOCKED or any step throws. Otherwise it reads the
        /// remote tick with the new lease, keeps it in _RemoteTick and returns it.
        /// </summary>
        public async Task<long> TryAcquireLockAsync()
        {
            try
            {
                EnsureLoggedIn();

                _Lease = await BaseUri
                    .HttpPut(_BradeZoAzureClient)
                    .AppendPath("lock")
                    .ReadData<string>()
                    .ConfigureAwait(false);

                if (string.Compare(_Lease, LOCKED_LEASE, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return -1;
                }

                _RemoteTick = await BaseUri
                    .HttpGet(_BradeZoAzureClient)
                    .AppendPath("tick")
                    .WithHeader("lease", _Lease.ToString(CultureInfo.InvariantCulture))
                    .ReadDataWith<long>(CultureInfo.InvariantCulture)
                    .ConfigureAwait(false);

                return _RemoteTick;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Unlike TryAcquireLockAsync, a failure here throws, and a failed tick write means the
        /// unlock request is never sent.
        /// </summary>
        public async Task ReleaseLockAsync(long maxTick)
        {
            EnsureLoggedIn();
            
            // Example: with a remote tick of 42, a maxTick of 42 only unlocks, while a maxTick of
            // 50 first writes 50 and then unlocks.
            if (_RemoteTick != maxTick)
            {
                using (var response = await BaseUri
                    .HttpPut(_BradeZoAzureClient)
                    .AppendPath("tick")
                    .AppendPath(maxTick.ToString(CultureInfo.InvariantCulture))
                    .WithHeader("lease", _Lease.ToString(CultureInfo.InvariantCulture))
                    .GetResponse()
                    .ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                }
            }

            using (var response = await BaseUri
                .HttpPut(_BradeZoAzureClient)
                .AppendPath("unlock")
                .WithHeader("lease", _Lease.ToString(CultureInfo.InvariantCulture))
                .GetResponse()
                .ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Each chunk is sent as a gzip-compressed JSON array with a batch-size header. For
        /// example, 12001 objects give three requests of 5000, 5000 and 2001; an empty list sends
        /// nothing and returns true. A failed chunk throws after the earlier chunks are already
        /// stored.
        /// </summary>
        public async Task<bool> UploadChangesAsync(List<SerializedUserObject> objects)
        {
            EnsureLoggedIn();

            foreach (var chunk in objects.Batch(BATCH_SIZE))
            {
                using (var content = new StringContent(JsonConvert.SerializeObject(chunk), Encoding.UTF8, "application/json"))
                {
                    using (var response = await BaseUri
                        .HttpPost(_BradeZoAzureClient)
                        .AppendPath("upload")
                        .WithHeader("lease", _Lease.ToString(CultureInfo.InvariantCulture))
                        .WithHeader("batch-size", chunk.Count().ToString(CultureInfo.InvariantCulture))
                        .WithContent(content)
                        .CompressContentUsing(CompressionEncodingType.Gzip)
                        .GetResponse()
                        .ConfigureAwait(false))
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
            }

            return true;
        }

        public async Task<List<SerializedUserObject>> DownloadChangesAsync(long lastSyncTick)
        {
            EnsureLoggedIn();

            var serializedObjects = new List<SerializedUserObject>();

            using (var response = await BaseUri
                .HttpGet(_BradeZoAzureClient)
                .AppendPath("download")
                .AppendPath(lastSyncTick.ToString(CultureInfo.InvariantCulture))
                .WithHeaderAcceptEncoding("gzip")
                .WithHeader("lease", _Lease.ToString(CultureInfo.InvariantCulture))
                .GetResponse()
                .ConfigureAwait(false))
            {
                // Streams the body rather than reading it whole, so a large download is never held
                // as one string.
                var serializer = new JsonSerializer();

                var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
                // The body is always gunzipped here, whatever Content-Encoding the response
                // carries.
                using (var streamDecompressor = new GZipStream(stream, CompressionMode.Decompress))
                {
                    using (var textReader = new StreamReader(streamDecompressor))
                    {
                        using (JsonTextReader reader = new JsonTextReader(textReader))
                        {
                            while (reader.Read())
                            {
                                // Deserialize consumes the whole object, so objects nested inside
                                // it are not collected again as separate items.
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    serializedObjects.Add(serializer.Deserialize<SerializedUserObject>(reader));
                                }
                            }
                        }
                    }
                }
            }

            return serializedObjects;
        }

        /// <summary>
        /// Unauthenticated GET of the schema file; on failure it logs and returns null.
        /// </summary>
        public async Task<SchemaListDto> DownloadSchemaAsync()
        {
            try
            {
                return await new Uri(HOST)
                    .HttpGet()
                    .AppendPath("schema/latest.json")
                    .ReadDataWithJsonSerializer<SchemaListDto>();
            }
            catch (Exception ex)
            {
                Logger.Error("CloudSynchronizationApi DownloadSchemaAsync error", ex);
            }

            return null;
        }

        public async Task DeleteAllCloudDataAsync()
        {
            EnsureLoggedIn();

            using (var response = await BaseUri
                .HttpDelete(_BradeZoAzureClient)
                .AppendPath("deleteall")
                .WithHeader("lease", _Lease.ToString(CultureInfo.InvariantCulture))
                .GetResponse()
                .ConfigureAwait(false))
            {
                // Logs the status code before EnsureSuccessStatusCode throws, so the failure code
                // appears in the debug log.
                if (!response.IsSuccessStatusCode)
                {
                    Logger.Debug($"DeleteAllCloudDataAsync fail : {response.StatusCode}");
                    response.EnsureSuccessStatusCode();
                }
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Values is split on commas: the first field, with its quotes trimmed, becomes the Source
        /// metadata. The second field loses its first character and its quotes before ToByteArray
        /// converts it. For example, "'cam',X'0A0B'" gives Source cam and the text 0A0B. Any
        /// failure while converting uploads an empty buffer instead.
        /// </summary>
        internal async Task UploadLargeData(SerializedLargeData largeData)
        {
            if (largeData == null)
            {
                return;
            }

            var temp = largeData?.Values.Split(',');
            byte[] buf;
            try
            {
                buf = temp[1].Substring(1).Trim('\'').ToByteArray();
            }
            catch
            {
                buf = new byte[0];
            }

            using (var localStream = new MemoryStream(buf))
            {
                const string contentType = "image/jpeg";
                var metadata = new Dictionary<string, string>
                {
                    ["Source"] = temp[0].Trim('\''),
                    ["contentType"] = contentType
                };

                var operationResult = await _BradeZoCloudFileAccess.UploadAsync($"{LargeDataContainerPrefix}{largeData.Guid}", localStream, metadata);
                if (operationResult != OperationResult.Succeed)
                {
                    // Thrown before the Guid is added, so RemoteLargeDataIds only gains entries
                    // for uploads that succeeded.
                    throw new InvalidOperationException($"Cannot upload large data (id={largeData.Guid})");
                }

                RemoteLargeDataIds?.Add(largeData.Guid);
            }
        }

        /// <summary>
        /// Rebuilds Values in the same quoted-source, X-prefixed hex form that UploadLargeData
        /// splits apart. Returns null when reading the blob fails, after logging the error.
        /// </summary>
        internal async Task<SerializedLargeData> DownloadOneLargeDataAsync(Guid guid)
        {
            using (var localStream = new MemoryStream())
            {
                using (var response = await _BradeZoCloudFileAccess.GetBlobResponse($"{LargeDataContainerPrefix}{guid}"))
                {
                    try
                    {
                        using (var remoteStream = await response.GetRemoteStream())
                        {
                            await remoteStream.CopyToAsync(localStream);

                            return new SerializedLargeData
                            {
                                Guid = guid,
                                Values = $"'{response.Metadata["Source"]}',X'{localStream.ToArray().ToHexadecimalString()}'"
                            };
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("DownloadOneLargeDataAsync fail", ex);
                    }
                }
            }

            return null; 
        }

        /// <summary>
        /// Returns null when the listing returns null, which Init treats as not ready. Each blob
        /// name must be the prefix plus a Guid, or Guid.Parse throws.
        /// </summary>
        private async Task<LargeDataGuidList> GetAllLargeData()
        {
            var files = await ListLargeDataContainerFilesAsync();
            if (files != null)
            {
                var result = new LargeDataGuidList();
                result.AddRange(files.Select(e => Guid.Parse(e.Name.Substring(LargeDataContainerPrefix.Length))));
                return result;
            }

            return null;
        }

        private async Task<IList<CloudFile>> ListLargeDataContainerFilesAsync()
        {
            var files = await _BradeZoCloudFileAccess.ListContainerContentAsync(LargeDataContainerPrefix);

            return files;
        }

        internal async Task RefreshRemoteLargeData()
        {
            RemoteLargeDataIds = await GetAllLargeData();
        }

        #endregion

        #region Private methods

        private void EnsureLoggedIn()
        {
            if (_BradeZoAzureClient.CurrentUser == null)
            {
                throw new BradeZoAzureClientException($"{nameof(CloudSynchronizationApi)} : User not logged !");
            }
        }

        /// <summary>
        /// Reruns Init only for the EnableCloudSync setting, so turning it off stops the hub and
        /// turning it on reconnects.
        /// </summary>
        private void UserObjectSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(UserObjectSettings.EnableCloudSync))
            {
                Init();
            }
        }

        /// <summary>
        /// Init is not awaited; the semaphore serializes it with any pass already running.
        /// </summary>
        private void WhenInternetAccessAllowedChanged()
        {
            Init();
        }

        private void WhenUserChanged(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Ignores messages from this device. A tick newer than the local one marks a sync as
        /// needed. A Version 0 sender always triggers a large-data refresh, a Version 1 sender only
        /// when it uploaded large data, and any other version triggers none.
        /// </summary>
        private Task WhenSynchroCloudIsNeeded(SynchronizationInfo synchronizationInfo)
        {
            if (synchronizationInfo != null)
            {
                if (synchronizationInfo.UniqueID != _UserObjectRepository.Info.UniqueID)
                {
                    if (synchronizationInfo.Tick > _UserObjectRepository.Info.CurrentTick)
                    {
                        CloudSynchronizationIsNeeded = true;
                    }

                    if (synchronizationInfo.Version == 0)
                    {
                        return RefreshRemoteLargeData();
                    }
                    if (synchronizationInfo.Version == 1)
                    {
                        if (synchronizationInfo.UploadedLargeDataCount > 0)
                        {
                            return RefreshRemoteLargeData();
                        }
                    }
                }
            }

            return Task.CompletedTask;
        }

        #endregion
    }
}
