/*
 * Keeps a device's user-object database in step with one LAN peer chosen as master and with the
 * cloud, and also answers the master side of LAN sync for other devices. After boot, Start
 * announces this host through RemoteHostsDiscovery, waits five seconds and registers OnIdleAsync
 * with the idle service. Each idle pass takes the local database lock, runs
 * LanSynchronizationAsync and, only if that did nothing and all devices agree on their ticks,
 * CloudSynchronizationAsync. Both paths read local changes since a per-peer last-synced tick,
 * renumber changed records above the highest tick seen, let the other side win on Guid conflicts
 * and save with a merged tick vector. The LanSynchronizationApi event handlers serve the same
 * exchange when this device is the master, and large data moves separately through two transfer
 * queues in five-second slices once object ticks agree.
 */
using System.Collections.Generic;
using System.Linq;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Services.WebServer;
using BradeZo.Core.Threading;
using BradeZo.IOC;
using BradeZo.Model.UserObject;
using BradeZo.Security;
using BradeZo.UserObject.Repository;
using BradeZo.Globalization;
using Newtonsoft.Json;
using BradeZo.Framework;
using System.Diagnostics;
using System.Threading.Tasks;

namespace BradeZo.UserObject.DataSynchronization
{
    /// <summary>
    /// Implements IEndBoot so that Start runs only once boot has ended; all sync state lives in the
    /// fields below and is shared between the idle-thread sync passes and the LAN request handlers.
    /// </summary>
    internal class UserObjectSynchronizer : IUserObjectSynchronizer, IEndBoot
    {
        /// <summary>
        /// Key in Info.LastSyncTicks that stores the last tick synced with the cloud, next to the
        /// entries keyed by each LAN peer's UniqueID; the settings handler keeps this entry when it
        /// clears the others.
        /// </summary>
        private const string CloudId = "CLOUD";
        /// <summary>
        /// 5000 ms budget used twice: as the startup delay in Start and as the time slice that
        /// bounds each large-data upload or download loop in both the LAN and cloud passes.
        /// </summary>
        private const int LargeDataMaximumTransferTime = 5000;
        private IIdleService _IdleService;
        private IConfigurationPolicy _ConfigurationPolicy;
        private RemoteHostsDiscovery _RemoteHostsDiscovery;
        private UserObjectRepository _UserObjectRepository;
        private DatabaseSynchronizationApi _DatabaseApi;
        private UserObjectSettings _UserObjectSettings;
        private LanSynchronizationApi _LanApi;
        private CloudSynchronizationApi _CloudSynchronizationApi;
        private BradeZoAzureClient _BradeZoAzureClient;
        /// <summary>
        /// LAN and cloud keep separate transfer queues, so a pending cloud transfer never drains or
        /// blocks the LAN one; CloudSynchronizationAsync clears only the cloud queue when the cloud
        /// API is not ready.
        /// </summary>
        private LargeDataTransferQueue _LanLargeDataTransferQueue;
        private LargeDataTransferQueue _CloudLargeDataTransferQueue;
        private SynchronizationEventLogger _SynchronizationEventLogger;
        private WebServer _WebServer;
        private NetworkUtility _NetworkUtility;
        /// <summary>
        /// UniqueID of the LAN client that currently holds this device's database lock through the
        /// HTTP API; an empty string means no remote client holds it, and the acquire and release
        /// handlers compare against it.
        /// </summary>
        string _ActiveLockClientUniqueID;

        // LAN Sync Setttings Item 
        static readonly string SEPARATOR = ";";
        /// <summary>
        /// BuildMyHostName replaces SEPARATOR with this character, so the announced host name never
        /// contains a semicolon.
        /// </summary>
        static readonly string NOT_SEPARATOR = ",";

        /// <summary>
        /// Raised on the idle thread by OnUserObjectSyncProgressed with the percentage reported
        /// while LanSynchronizationAsync downloads user objects from the master.
        /// </summary>
        public event System.Action<float> UserObjectSyncProgressed;

        /// <summary>
        /// Called by the injection container before EndBoot; it must wire every
        /// LanSynchronizationApi event here, because the handlers below are the only code that
        /// answers a peer's requests when this device is the LAN master.
        /// </summary>
        [InjectionMethod]
        public void Initialize([ServiceDependency] UserObjectRepository userObjectRepository,
            [ServiceDependency] UserObjectSettings userObjectSettings,
            [ServiceDependency] IIdleService idleService,
            [ServiceDependency] BradeZoAzureClient bradeZoAzureClient,
            [ServiceDependency] WebServer webServer,
            [ServiceDependency] IConfigurationPolicy configurationPolicy,
            [ServiceDependency] SynchronizationEventLogger synchronizationEventLogger,
            [ServiceDependency] RemoteHostsDiscovery remoteHostsDiscovery)
        {
            _UserObjectRepository = userObjectRepository;
            // The database API is built first because most LAN handlers wired below call straight
            // into it as soon as the web server delivers a request.
            _DatabaseApi = new DatabaseSynchronizationApi(userObjectRepository, synchronizationEventLogger);

            _UserObjectSettings = userObjectSettings;
            // Toggling EnableAllLayersLanSync triggers UserObjectSettings_PropertyChanged, which
            // forgets all LAN sync ticks so the next LAN pass resends everything.
            _UserObjectSettings.PropertyChanged += UserObjectSettings_PropertyChanged;
            _BradeZoAzureClient = bradeZoAzureClient;
            _ConfigurationPolicy = configurationPolicy;
            _SynchronizationEventLogger = synchronizationEventLogger;
            _WebServer = webServer;
            _NetworkUtility = new NetworkUtility();

            // Each Received/Requested pair below is one direction of the same exchange: the peer
            // either pushes data that this device saves, or pulls data that this device reads from
            // its database.
            _LanApi = new LanSynchronizationApi(_WebServer, _UserObjectSettings);

            // User Object List is sent ( A => B , B => A )
            _LanApi.UserObjectListReceived += ReceiveUserObjectList;
            _LanApi.UserObjectListRequested += GetUserObjectList;

            // Schema is sent ( A => B , B => A ) 
            _LanApi.SchemaListReceived += ReceiveSchema;
            _LanApi.SchemaListRequested += GetSchema;

            // Active Route is sent ( A => B , B => A ) in a 
            _LanApi.ActiveRouteReceived += ReceiveActiveRoute;
            _LanApi.ActiveRouteRequested += GetActiveRoute;


            // Serves single large-data records by Guid, both to the master's own upload loop and
            // to peers calling TryForceDownloadLargeDataAsync.
            _LanApi.LargeDataRequested += GetLargeData;

            _LanApi.FishItReceived += FishItReceived;
            _LanApi.FishItRequested += FishItRequested;
            _LanApi.AnchorWatchReceived += AnchorWatchReceived;
            _LanApi.AnchorWatchRequested += AnchorWatchRequested; 
            _LanApi.LargeDataReceived += ReceiveLargeData;
            _LanApi.LargeDataListRequested += LargeDataListRequested;

            // These two handlers give a LAN client exclusive use of this device's database for the
            // duration of its sync; DiagnosticsRequested returns a status snapshot.
            _LanApi.AcquireDatabaseLockRequested += HttpApiAcquireDatabaseLockRequested;
            _LanApi.ReleaseDatabaseLockRequested += HttpApiReleaseDatabaseLockRequested;
            _LanApi.DiagnosticsRequested += DiagnosticsRequested;

            _CloudSynchronizationApi = new CloudSynchronizationApi(bradeZoAzureClient, userObjectSettings, userObjectRepository);

            // No remote client holds the lock at startup.
            _ActiveLockClientUniqueID = string.Empty;

            _IdleService = idleService;
            _RemoteHostsDiscovery = remoteHostsDiscovery;
            _LanLargeDataTransferQueue = new LargeDataTransferQueue();
            _CloudLargeDataTransferQueue = new LargeDataTransferQueue();
        }

        /// <summary>
        /// Async void, so EndBoot returns before the delay ends and any exception thrown after the
        /// first await is not observed by the caller.
        /// </summary>
        public async void Start()
        {
            // Discovery must be started before SetInfoToRemoteHostsDiscovery so that the first
            // advertisement already carries the repository's ticks and hashes.
            string modelName = CoreApi.GetModelName();
            _RemoteHostsDiscovery.Start(_UserObjectRepository.Info.UniqueID, _UserObjectRepository.Info.SchemaVersion, modelName,
                BuildMyHostName());

            SetInfoToRemoteHostsDiscovery();


            // Wait for the RemoteHostsDiscovery to start up - 5 seconds seems to be more than enough
            // We don't want to wait endlessly: we just want to avoid those situations where everything starts up
            // at exactly the same time and LAN sync cannot take place
            await Task.Delay(LargeDataMaximumTransferTime);

            // Registered only after the delay, so the first OnIdleAsync pass runs once discovery
            // has had time to learn about the other hosts; the cloud API starts last.
            _IdleService.AddSuperIdleAsyncClient(OnIdleAsync, "UserObjectSynchronizer");
            _CloudSynchronizationApi.Start();
        }

        /// <summary>
        /// Entry point from the boot sequence; it only starts the fire-and-forget Start.
        /// </summary>
        public void EndBoot()
        {
            Start();
        }

        /// <summary>
        /// Async void: re-initializes the cloud API without waiting for it, and errors from Init
        /// are not reported back to the caller.
        /// </summary>
        public async void ResetCloudSync()
        {
            await _CloudSynchronizationApi.Init();
        }

        /// <summary>
        /// Builds the name announced through discovery: the machine name, or for the Mfd product
        /// type "MFD" followed by a suffix taken from the first Ethernet or Wi-Fi address.
        /// </summary>
        string BuildMyHostName()
        {
            string res = System.Environment.MachineName;
            if (_ConfigurationPolicy.ProductDefinition.ProductType == Product.Mfd)
            {
                res = "MFD";
                // When no address list or no first address is available, the name stays plain
                // "MFD" with no suffix.
                IEnumerable<System.Net.IPAddress> adresses = _NetworkUtility.GetAllEthernetOrWifiAdresses();
                if (adresses != null)
                {
                    System.Net.IPAddress a = adresses.FirstOrDefault();
                    if (a != null)
                    {
                        string suffix = a.ToString();
                        // Both branches of the loop end with break, so only the first address is
                        // ever examined.
                        foreach (var address in adresses)
                        {
                            var bytes = address.GetAddressBytes();
                            // Any first address outside 172.31.x.x keeps the full dotted text
                            // chosen above as the suffix.
                            if (bytes[0] != 172 || bytes[1] != 31)
                            {
                                break;
                            }
                            // Third and fourth bytes padded to three digits each, so the suffix is
                            // always six digits long.
                            suffix = bytes[2].ToString("000") + bytes[3].ToString("000");
                            break;
                        }
                        res += suffix;
                    }
                }
            }
            // The separator replacement is applied to the machine name too, not only to the Mfd
            // name.
            return res.Replace(SEPARATOR, NOT_SEPARATOR);
        }

        public bool IsCloudSyncReady
        {
            get
            {
                return _CloudSynchronizationApi.IsReady;
            }
        }

        /// <summary>
        /// Exposes the LAN API's own statistics list unchanged.
        /// </summary>
        public List<string> GetStats() =>_LanApi.GetStats();

        #region Sync

        /// <summary>
        /// Fetches one large-data record on demand outside the idle loop: LAN hosts first, then the
        /// cloud, returning true only when a usable record was saved.
        /// </summary>
        internal async Task<bool> TryForceDownloadLargeDataAsync(LargeDataId largeDataId)
        {
            // Try everyone there's a chance they have it, starting from the oldest not to large a perturbation
            // on our network (less likely H.H to have it)
            IEnumerable<System.Net.IPAddress> addresses = _RemoteHostsDiscovery.GetSynchronizableHosts()
                .OrderByDescending(h => h.AgeAtStartup)
                .Select(h => h.Addresses.First()); 

            // The LAN flag stays set across the whole host loop and is cleared either by the save
            // callback or after the loop.
            _SynchronizationEventLogger.SetLanSynchronizing(true);
            foreach (var address in addresses)
            {
                // Can be empty (meaning data was deleted)
                SerializedLargeData serializedLargeData =
                    await _LanApi.DownloadOneLargeDataAsync(address, largeDataId.Guid);

                // Records that come back with the deleted or unloaded marker are treated as
                // missing, so the search moves on to the next host instead of saving them.
                if (serializedLargeData != null && !IsSerializedLargeDataEmpty(serializedLargeData))
                {
                    // We're trying to be as quick as possible here: we lock the UI thread
                    // so nothing is waiting for us
                    var result = await LockDatabaseAndSaveLargeDataAsync(serializedLargeData,
                        () => _SynchronizationEventLogger.SetLanSynchronizing(false),
                        false);
                    // Returns on the first usable record even if saving it failed, so other hosts
                    // are not asked again in that case.
                    return result;
                }
            }

            // No LAN host had a usable copy, including the case of no synchronizable hosts at all.
            _SynchronizationEventLogger.SetLanSynchronizing(false);

            // Not found on LAN? Look on cloud
            Host localHost = _RemoteHostsDiscovery.GetLocalHost();
            // The cloud is tried if the local cloud API is ready, or if the local host entry in
            // discovery reports a cloud connection even while the API is not ready.
            bool cloudHandle = (_CloudSynchronizationApi.IsReady || (localHost != null && localHost.IsConnectedToCloud));
            if (cloudHandle)
            {
                _SynchronizationEventLogger.SetCloudSynchronizing(true);
                // Can be empty (meaning data was deleted)
                SerializedLargeData serializedLargeData = await _CloudSynchronizationApi.DownloadOneLargeDataAsync(largeDataId.Guid);
                if (serializedLargeData != null && !IsSerializedLargeDataEmpty(serializedLargeData))
                {
                    // We're trying to be as quick as possible here: we lock the UI thread
                    // so nothing is waiting for us
                    var result = await LockDatabaseAndSaveLargeDataAsync(serializedLargeData,
                        () => _SynchronizationEventLogger.SetCloudSynchronizing(false),
                        true);
                    return result;
                }

                _SynchronizationEventLogger.SetCloudSynchronizing(false);
            }

            // Reached when neither the LAN nor the cloud produced a usable record.
            return false;
        }

        /// <summary>
        /// Saves one record under the database lock; onComplete runs after the unlock so the
        /// caller's synchronizing flag is cleared only once the database is free again.
        /// </summary>
        async Task<bool> LockDatabaseAndSaveLargeDataAsync(SerializedLargeData serializedLargeData, System.Action onComplete, bool fromCloud)
        {
            bool success = false;
            // Waits with a 1000 timeout; if the lock is not obtained, nothing is saved, onComplete
            // is not invoked and false is returned.
            if (_UserObjectRepository.TryLockDatabase(1000))
            {
                try
                {
                    await SaveLargeDataAsync(serializedLargeData, fromCloud);
                    success = true;
                }
                catch { }

                // Save errors are swallowed above, so the lock is always released here once taken,
                // and success reports only whether the save completed.
                _UserObjectRepository.UnlockDatabase();
                onComplete?.Invoke();
            }
            return success;
        }

        /// <summary>
        /// A record counts as empty when any of its values equals the repository's deleted or
        /// unloaded marker.
        /// </summary>
        static bool IsSerializedLargeDataEmpty(SerializedLargeData largeData)
        {
            return largeData.Values.Contains(UserObjectRepository.DELETED_MARKER) ||
                  largeData.Values.Contains(UserObjectRepository.UNLOADED_MARKER);
        }

        internal DatabaseSynchronizationApi DatabaseSynchronizationApi
        {
            get
            {
                return _DatabaseApi;
            }
        }

        /// <summary>
        /// Returns the user's UserId unchanged, or an empty string when CurrentUser is null; the
        /// result is what discovery advertises for this host.
        /// </summary>
        private static string BuildUserIdHash(BradeZoUser user)
        {
            string userHash = string.Empty;
            if (user != null)
            {
                userHash = user.UserId;
            }
            return userHash;
        }

        /// <summary>
        /// One idle pass; the database lock taken here with a zero wait means the pass skips both
        /// syncs whenever the lock is held, for example by a LAN client through
        /// HttpApiAcquireDatabaseLockRequested.
        /// </summary>
        private async Task OnIdleAsync()
        {

            bool lanSyncHappened = false;
            bool cloudSyncHappened = false;

            var sw = Stopwatch.StartNew();

            // The lock covers both the LAN and cloud sync calls, so neither can interleave with a
            // remote client's writes.
            if (_UserObjectRepository.TryLockDatabase(0))
            {
                try
                {
                    if (_UserObjectSettings.EnableLanSync)
                    {
                        lanSyncHappened = await LanSynchronizationAsync();
                    }

                    // Cloud sync runs only in passes where LAN sync did nothing and every device
                    // reports the same active route tick, current tick and large-data hash, so LAN
                    // peers converge before one of them talks to the cloud.
                    if (_UserObjectSettings.EnableCloudSync && !lanSyncHappened)
                    {
                        // Let's exchange ticks at least once before doing cloud sync
                        bool shouldDoCloudSync = _RemoteHostsDiscovery.DoAllDevicesHaveTheSame(h => h.ActiveRouteTick) &&
                                                 _RemoteHostsDiscovery.DoAllDevicesHaveTheSame(h => h.CurrentTick) &&
                                                 _RemoteHostsDiscovery.DoAllDevicesHaveTheSame(h => h.LargeDataHash);

                        if (shouldDoCloudSync)
                        {
                            cloudSyncHappened = await CloudSynchronizationAsync();
                        }
                    }

                }
                catch
                {
                }
                finally
                {
                    // Any exception from either sync is swallowed by the empty catch, and the lock
                    // is released here in every case.
                    _UserObjectRepository.UnlockDatabase();
                }
            }


            // We need to set things in RemoteHostsDiscovery
            // Because _RemoteHostsDiscovery is isolated from UserObjectRespository (for tests purposes)
            // we have to do this here, quite ugly but it works
            SetInfoToRemoteHostsDiscovery();

            // The info above is refreshed every pass, locked or not, so discovery advertises the
            // ticks produced by this pass; passes over 30 s get a verbose log entry and over 60 s
            // also an error log entry.
            if (sw.ElapsedMilliseconds > 30000)
            {
                LanVerboseLog($"Long Sync ({sw.ElapsedMilliseconds}ms) - LAN={lanSyncHappened} - CLOUD={cloudSyncHappened}");
            }

            if (sw.ElapsedMilliseconds > 60000)
            {
                Logger.Error($"Sync took a long time ({sw.Elapsed})");
            }

            if (lanSyncHappened || cloudSyncHappened)
            {
                // Add a delay only on changes to consider changes bulks.
                await Task.Delay(1000);
            }
            else
            {
                // Passes with changes wait 1000 ms and quiet passes 500 ms before the idle service
                // can schedule the next one.
                await Task.Delay(500);   // IdleService handles CPU Usage already, idle anyway
            }
        }

        /// <summary>
        /// Publishes this device's state to discovery: user id, cloud readiness, object tick,
        /// active route tick, large-data hash, schema version and the Fish It and Anchor Watch
        /// change ticks, which peers then compare in their own passes.
        /// </summary>
        private void SetInfoToRemoteHostsDiscovery()
        {
            _RemoteHostsDiscovery.SetInfo(BuildUserIdHash(_BradeZoAzureClient.CurrentUser), _CloudSynchronizationApi.IsReady, 
                _UserObjectRepository.Info.CurrentTick, _UserObjectRepository.ActiveRouteInfo.CurrentTick, 
                _UserObjectRepository.LargeDataIds.Hash, _UserObjectRepository.Info.SchemaVersion,
                _UserObjectRepository.FishItSpot.ChangeTick, 
                _UserObjectRepository.AnchorWatchInformation.ChangeTick);
        }

        /// <summary>
        /// Client side of LAN sync: only a non-master device starts it, it locks the master's
        /// database remotely, exchanges whatever differs and returns true whenever the remote lock
        /// was accepted, even if the exchange then failed.
        /// </summary>
        async Task<bool> LanSynchronizationAsync()
        {
            var master = _RemoteHostsDiscovery.GetMaster();
            // The master itself never initiates LAN sync; it only answers requests through the
            // event handlers.
            if (master == null || master.IsLocalHost)
            {
                return false;
            }

            long lastSyncTick;
            // TryGetValue leaves lastSyncTick at 0 when this master was never synced, so the first
            // exchange asks for every change since tick 0.
            _UserObjectRepository.Info.LastSyncTicks.TryGetValue(master.UniqueID, out lastSyncTick);
            // Example: last synced tick 40, local current tick 40 and master current tick 47 means
            // only the master has changes, but both flags feed the same full exchange below.
            bool iHaveUnsyncChanges = _UserObjectRepository.Info.CurrentTick != lastSyncTick;
            bool masterHasUnsyncChanges = master.CurrentTick != lastSyncTick;
            bool weDontHaveTheSameSchema = master.SchemaVersion != _UserObjectRepository.Info.SchemaVersion;

            bool weHaveDifferentActiveRoutes = master.ActiveRouteTick != _UserObjectRepository.ActiveRouteInfo.CurrentTick;

            // True while earlier passes still have queued large-data transfers to finish.
            bool largeDataAreSyncing = _LanLargeDataTransferQueue.AnyDownload || _LanLargeDataTransferQueue.AnyUpload;
            bool weHaveUnsyncLargeData = _UserObjectRepository.LargeDataIds.Hash != master.LargeDataHash;

            bool canSyncLayers = _UserObjectSettings.EnableAllLayersLanSync;

            // Large data is handled only once neither side has pending object changes and all
            // devices agree on their current and active route ticks.
            bool canProcessLargeData = !iHaveUnsyncChanges && !masterHasUnsyncChanges &&
                                       _RemoteHostsDiscovery.DoAllDevicesHaveTheSame(m => m.CurrentTick) &&
                                       _RemoteHostsDiscovery.DoAllDevicesHaveTheSame(m => m.ActiveRouteTick);

            // A master that has not yet reported its Fish It or Anchor Watch tick is never treated
            // as different.
            bool weHaveDifferentFishIt = (master.FishItTick != Host.ValueForNotReceived) && (master.FishItTick != _UserObjectRepository.FishItSpot.ChangeTick);
            bool weHaveDifferentAnchorWatch = (master.AnchorWatchTick != Host.ValueForNotReceived) && (master.AnchorWatchTick != _UserObjectRepository.AnchorWatchInformation.ChangeTick);

            // Without any difference this returns false without contacting the master, leaving the
            // pass free to try cloud sync.
            if (iHaveUnsyncChanges || masterHasUnsyncChanges || weDontHaveTheSameSchema || weHaveDifferentActiveRoutes ||
                largeDataAreSyncing || weHaveUnsyncLargeData || weHaveDifferentFishIt || weHaveDifferentAnchorWatch)
            {
                // Only the master's first advertised address is used for every request in this
                // sync.
                System.Net.IPAddress masterAddress = master.Addresses.First();
                // ConfigureAwait(false) means the rest of this method, including the database
                // writes, may continue on a thread-pool thread rather than the idle thread.
                AcquireLockStatus status = await _LanApi.TryAcquireLockAsync(masterAddress, _UserObjectRepository.Info.UniqueID).ConfigureAwait(false);
                // Accepted means the master now holds its own database lock for this UniqueID
                // until ReleaseLockAsync in the finally block.
                if (status == AcquireLockStatus.Accepted)
                {
                    Stopwatch syncStopwatch = Stopwatch.StartNew();

                    _SynchronizationEventLogger.SetLanSynchronizing(true);
                    LanVerboseLog($"LAN Sync started with {master.NetworkName} ({master.Addresses.FirstOrDefault()})");
                    // We don't care about exceptions during LAN sync
                    // Also warning! It can last quite a long when there's a lot to sync
                    try
                    {
                        // We check schema first of all - in case that they differ, and we're the master, we'll have to let the user 
                        // reboot so that we send the new schema to others. 
                        if (weDontHaveTheSameSchema)
                        {
                            // The higher schema version wins in either direction: a newer master
                            // schema is downloaded and applied locally, a newer local schema is
                            // uploaded to the master.
                            if (master.SchemaVersion > _UserObjectRepository.Info.SchemaVersion)
                            {
                                var receivedSchema = await _LanApi.DownloadSchemaAsync(masterAddress);
                                _DatabaseApi.UpdateSchema(receivedSchema.Version, receivedSchema.Tables);
                                LanVerboseLog($"Updating schema from {_UserObjectRepository.Info.SchemaVersion} to {receivedSchema.Version}");
                            }
                            else if (master.SchemaVersion < _UserObjectRepository.Info.SchemaVersion)
                            {
                                var localSchemas = _DatabaseApi.GetSchemas();
                                SchemaListDto dto = new SchemaListDto() { Version = _UserObjectRepository.Info.SchemaVersion, Tables = localSchemas };
                                await _LanApi.UploadSchemaAsync(masterAddress, dto);
                                LanVerboseLog($"Updating master's schema from {master.SchemaVersion} to {_UserObjectRepository.Info.SchemaVersion}");
                            }
                        }

                        // Downloading the master's changes and reading local changes since
                        // lastSyncTick run concurrently; the read runs on the thread pool.
                        if (iHaveUnsyncChanges || masterHasUnsyncChanges)
                        {
                            var downloadDataTask = _LanApi.DownloadUserObjectsAsync(masterAddress, lastSyncTick, canSyncLayers, OnUserObjectSyncProgressed);
                            var getLocalChangesTask = GetAllUserObjectsAsync(lastSyncTick, canSyncLayers);

                            UserObjectListDto remoteChanges = await downloadDataTask;
                            UserObjectListDto localChanges = await getLocalChangesTask;

                            // The merged vector starts from the master's sync ticks and is merged
                            // with the local ones, then the two entries for this exchange are
                            // overwritten below.
                            TickVector mergedSyncedTicks =
                                TickVector.Deserialize(remoteChanges.SyncTicks);
                            mergedSyncedTicks.MergeFrom(TickVector.Deserialize(localChanges.SyncTicks));

                            // Example: local objects at ticks 5 and 9 with local current tick 12,
                            // master objects at 7 with current tick 10: maxTick is 12.
                            var maxTick = ComputeMaxTick(localChanges.Objects, localChanges.Layers, localChanges.CurrentTick,
                              remoteChanges.Objects, remoteChanges.Layers, remoteChanges.CurrentTick);

                            // Continuing the example, the two local objects become 13 and 14 and
                            // the master object, counted from the same base, becomes 13; maxTick
                            // is then 14.
                            long tick = maxTick;
                            foreach (var localObject in localChanges.Objects)
                            {
                                localObject.Tick = ++tick;
                            }
                            long remoteTick = maxTick;
                            foreach (var remoteObject in remoteChanges.Objects)
                            {
                                remoteObject.Tick = ++remoteTick;
                            }
                            // Layers are numbered after all objects in one shared sequence, local
                            // first, so in the example the first local layer gets tick 15.
                            maxTick = System.Math.Max(tick, remoteTick);

                            foreach (var localLayer in localChanges.Layers) localLayer.Tick = ++maxTick;
                            foreach (var remoteLayer in remoteChanges.Layers) remoteLayer.Tick = ++maxTick;

                            // Both sides record the final maxTick as their last sync with each
                            // other, so the next pass compares current ticks against that value.
                            mergedSyncedTicks[_UserObjectRepository.Info.UniqueID] = maxTick;
                            mergedSyncedTicks[master.UniqueID] = maxTick;

                            // What we do is very simple: we don't care about conflicts.
                            // The person who's NOT trying to acquire the lock always has priority.
                            localChanges.Objects = ResolveConflictsRemoteWins(localChanges.Objects, remoteChanges.Objects);
                            // Example: local Guids {A, B} and remote {B, C} leave only A to
                            // upload, while B and C from the master are saved locally.
                            localChanges.Layers = ResolveConflictsRemoteWins(localChanges.Layers, remoteChanges.Layers);

                            localChanges.CurrentTick = maxTick;
                            localChanges.SyncTicks = mergedSyncedTicks.Serialize();

                            // The upload is started before the local save and both are awaited, so
                            // they overlap; the master receives the final tick and merged vector
                            // inside localChanges.
                            var uploadTask = _LanApi.UploadUserObjectsAsync(masterAddress, localChanges);
                            var saveTask = AddOrUpdateRecordsAsync(remoteChanges.Layers, remoteChanges.Objects, maxTick, mergedSyncedTicks, false);
                            await uploadTask;
                            await saveTask;

                            // The counts after conflict resolution are logged; with nothing
                            // exchanged only the new tick is logged verbosely.
                            if (localChanges.Objects.Count > 0 || remoteChanges.Objects.Count > 0)
                            {
                                _SynchronizationEventLogger.AddEvent(SynchronizationType.Local,
                                    $"{localChanges.Objects.Count} uploads, {remoteChanges.Objects.Count} downloads (new Tick={maxTick})", false);
                            }
                            else
                            {
                                LanVerboseLog($"Tick updated: {maxTick}");
                            }
                        }

                        // Each of these helpers re-checks the direction itself, because the flags
                        // only say that the ticks differ.
                        if (weHaveDifferentActiveRoutes)
                        {
                            await SynchronizeActiveRoute(master, masterAddress);
                        }
                        if (weHaveDifferentFishIt)
                        {
                            await SynchronizeFishIt(master, masterAddress);
                        }
                        if (weHaveDifferentAnchorWatch)
                        {
                            await SynchronizeAnchorWatch(master, masterAddress);
                        }

                        // When a transfer is queued it is continued first; a fresh comparison of
                        // Guid lists only happens once both queues are empty.
                        if (canProcessLargeData)
                        {
                            if (largeDataAreSyncing) // If we ARE syncing large data, we do it on a slice of 5 seconds for responsiveness
                            {
                                Stopwatch transferTimeWatcher = Stopwatch.StartNew();

                                // Uploads are drained before downloads; a pass that still has
                                // uploads queued does no downloading.
                                if (_LanLargeDataTransferQueue.AnyUpload)
                                {
                                    int count = 0;
                                    // The loop stops after the 5000 ms slice or when the queue
                                    // empties; an empty Guid from the queue is skipped, as is a
                                    // record that reads back as null.
                                    while (_LanLargeDataTransferQueue.AnyUpload && transferTimeWatcher.ElapsedMilliseconds < LargeDataMaximumTransferTime)
                                    {
                                        var guid = _LanLargeDataTransferQueue.DequeueUpload();
                                        if (guid != System.Guid.Empty)
                                        {
                                            SerializedLargeData serializedLargeData = await GetLargeDataAsync(guid);
                                            if (serializedLargeData != null)
                                            {
                                                await _LanApi.UploadOneLargeDataAsync(masterAddress, serializedLargeData);
                                                count++;
                                            }
                                        }
                                    }
                                    LanVerboseLog($"Uploading {count} large data ({_LanLargeDataTransferQueue.UploadCount} left)");
                                }
                                else if (_LanLargeDataTransferQueue.AnyDownload)
                                {
                                    // Downloaded records are collected and saved in one call after
                                    // the loop, so a partly filled list is still saved when the
                                    // slice runs out.
                                    int count = 0;
                                    List<SerializedLargeData> largeDataListToSave = new List<SerializedLargeData>();
                                    while (_LanLargeDataTransferQueue.AnyDownload && transferTimeWatcher.ElapsedMilliseconds < LargeDataMaximumTransferTime)
                                    {
                                        var guid = _LanLargeDataTransferQueue.DequeueDownload();
                                        if (guid != System.Guid.Empty)
                                        {
                                            SerializedLargeData serializedLargeData = await _LanApi.DownloadOneLargeDataAsync(masterAddress, guid);
                                            if (serializedLargeData != null)
                                            {
                                                largeDataListToSave.Add(serializedLargeData);
                                                count++;
                                            }
                                        }
                                    }
                                    // The save runs on the thread pool while the local database
                                    // lock taken in OnIdleAsync is still held.
                                    await SaveLargeDataAsync(largeDataListToSave, false);
                                    LanVerboseLog($"Downloading {count} large data ({_LanLargeDataTransferQueue.DownloadCount} left)");

                                }
                            }
                            else if (weHaveUnsyncLargeData)
                            {
                                // Retrieve & Clean Remote Data (make a Union of both guids)
                                var remoteResult = await _LanApi.DownloadLargeDataGuidsAsync(masterAddress);
                                // A null answer from the master is treated as an empty list, so
                                // every local Guid is then queued for upload.
                                if (remoteResult == null)
                                {
                                    remoteResult = new SerializedLargeDataList();
                                }

                                var localResult = _DatabaseApi.GetLargeDataIdList();

                                // Example: master {1, 2, 3} and local {2, 3, 4} queue 1 for
                                // download and 4 for upload.
                                List<System.Guid> largeDataToDownload = remoteResult.Except(localResult).ToList();
                                List<System.Guid> largeDataToUpload = localResult.Except(remoteResult).ToList();

                                if (largeDataToDownload.Any())
                                {
                                    // The download list is passed to the database API before it is
                                    // queued, and only when it has entries.
                                    await OptimizeDeletedLargeDataAsync(largeDataToDownload, false);
                                }

                                // Let's register all large data we need to synchronize
                                _LanLargeDataTransferQueue.EnqueueLargeDataToTransfer(largeDataToDownload, largeDataToUpload);

                                LanVerboseLog($"Querying large data count: {largeDataToDownload.Count} to download, {largeDataToUpload.Count} to upload");
                            }
                        }

                        // Stamped here on success and again after the finally block, which runs
                        // even when the body threw.
                        _UserObjectSettings.LastLanSync = BradeZo.AtomicTypes.Data.Date.UtcNow;
                    }
                    catch (System.Exception ex)
                    {
                        _SynchronizationEventLogger.AddErrorEvent(SynchronizationType.Local, "UserObject LAN Synchronization async Error", ex);
                    }
                    finally
                    {
                        // The master's lock is released in every case, including after an
                        // exception, so the master is not left locked by this client.
                        await _LanApi.ReleaseLockAsync(masterAddress, _UserObjectRepository.Info.UniqueID);
                    }

                    // Cleared only after the release call, so the flag covers the whole locked
                    // period.
                    _SynchronizationEventLogger.SetLanSynchronizing(false);

                    LanVerboseLog($"LAN Sync finished in {syncStopwatch.Elapsed}");
                    _UserObjectSettings.LastLanSync = BradeZo.AtomicTypes.Data.Date.UtcNow;

                    // True even after a caught exception; OnIdleAsync then skips cloud sync for
                    // this pass and waits the longer delay.
                    return true;
                }
                else
                {
                    // Only Timeout and Error statuses are logged; any other refusal returns false
                    // silently and the next pass tries again.
                    if (status == AcquireLockStatus.Timeout)
                    {
                        _SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"Timeout trying to establish TCP connection with {masterAddress}", false);
                    }
                    else if (status == AcquireLockStatus.Error)
                    {
                        _SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"Cannot establish TCP connection with {masterAddress} (check Firewall)", false);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the active route from the device with the higher tick to the other; the master's
        /// route is downloaded in both branches to confirm its current tick before acting.
        /// </summary>
        private async Task SynchronizeActiveRoute(Host master, System.Net.IPAddress masterAddress)
        {
            // The route is applied only if the downloaded tick is still newer than the local one,
            // since the advertised tick can lag behind.
            if (master.ActiveRouteTick > _UserObjectRepository.ActiveRouteInfo.CurrentTick)
            {
                var activeRoute = await _LanApi.DownloadActiveRouteAsync(masterAddress);
                if (activeRoute != null && activeRoute.CurrentTick > _UserObjectRepository.ActiveRouteInfo.CurrentTick)
                {
                    _DatabaseApi.UpdateActiveRoute(activeRoute);
                    LanVerboseLog($"Updating active route from master");
                }
            }
            else if (master.ActiveRouteTick < _UserObjectRepository.ActiveRouteInfo.CurrentTick)
            {
                // Example: master advertises 8 and local is 10; the master's route is fetched, and
                // only if its tick is still below 10 is the local route uploaded, otherwise
                // nothing happens.
                var activeRoute = await _LanApi.DownloadActiveRouteAsync(masterAddress);
                if (activeRoute != null && activeRoute.CurrentTick < _UserObjectRepository.ActiveRouteInfo.CurrentTick)
                {
                    var dbActiveRoute = _DatabaseApi.GetActiveRoute();
                    if (dbActiveRoute != null)
                    {
                        await _LanApi.UploadActiveRouteAsync(masterAddress, dbActiveRoute);
                        LanVerboseLog($"Updating master's active route");
                    }
                }
            }
        }

        // In Synchronize do a client / server strategy , not stong as User Object Only for Fish It
        // Send it on the client 
        private async Task SynchronizeFishIt(Host master, System.Net.IPAddress masterAddress)
        {
            // Same pattern as the active route, using the Fish It change tick: newer master data
            // is applied locally, newer local data is uploaded after the master's tick is
            // confirmed older.
            if (master.FishItTick > _UserObjectRepository.FishItSpot.ChangeTick)
            {
                var fi = await _LanApi.DownloadFishItAsync(masterAddress);
                if (fi != null && fi.ChangeTick > _UserObjectRepository.FishItSpot.ChangeTick )                
                {
                    _DatabaseApi.UpdateFishIt(fi);
                    LanVerboseLog($"Updating Fish It from master");
                }
            }
            else if (master.FishItTick < _UserObjectRepository.FishItSpot.ChangeTick)
            {
                // The download here is used only to re-check the master's current tick before
                // overwriting it.
                var fi = await _LanApi.DownloadFishItAsync(masterAddress);
                if (fi != null && fi.ChangeTick < _UserObjectRepository.FishItSpot.ChangeTick)                
                {
                    var dbFishIt = _DatabaseApi.GetFishIt();
                    if (dbFishIt != null)
                    {
                        await _LanApi.UploadFishItAsync(masterAddress, dbFishIt);
                        LanVerboseLog($"Updating master's Fish It");
                    }
                }
            }
        }

        // Synchro of Anchor Watch sent as Client Server startegy for the moment
        private async Task SynchronizeAnchorWatch(Host master, System.Net.IPAddress masterAddress)
        {
            // Same pattern again for Anchor Watch, keyed on its change tick.
            if (master.AnchorWatchTick > _UserObjectRepository.AnchorWatchInformation.ChangeTick)
            {
                var aw = await _LanApi.DownloadAnchorWatchAsync(masterAddress);
                if (aw != null && aw.ChangeTick > _UserObjectRepository.AnchorWatchInformation.ChangeTick )
                {
                    _DatabaseApi.UpdateAnchorWatch(aw);
                    LanVerboseLog($"Updating Anchor Watch from master");
                }
            }
            else if (master.AnchorWatchTick < _UserObjectRepository.AnchorWatchInformation.ChangeTick)
            {
                // Nothing is uploaded when the master's downloaded value turns out to be as new as
                // or newer than the local one.
                var aw = await _LanApi.DownloadAnchorWatchAsync(masterAddress);
                if (aw != null && aw.ChangeTick < _UserObjectRepository.AnchorWatchInformation.ChangeTick )
                {
                    var dbAnchorWatch = _DatabaseApi.GetAnchorWatch();
                    if (dbAnchorWatch != null)
                    {
                        await _LanApi.UploadAnchorWatchAsync(masterAddress, dbAnchorWatch);
                        LanVerboseLog($"Updating master's Anchor Watch");
                    }
                }
            }
        }


        /// <summary>
        /// Cloud side of sync: only the cloud-sync master or a device with no such master talks to
        /// the cloud, and it returns true only when the locked exchange completed without an
        /// exception.
        /// </summary>
        async Task<bool> CloudSynchronizationAsync()
        {
            // Clearing the cloud queue here means pending cloud transfers are dropped and rebuilt
            // from a fresh comparison once the API is ready again.
            if (!_CloudSynchronizationApi.IsReady)
            {
                _CloudLargeDataTransferQueue.Clear();
                _SynchronizationEventLogger.CloudSyncError = "Not Ready";
                return false;
            }

            _SynchronizationEventLogger.CloudSyncError = "";

            // Discovery chooses one device per network for the cloud; every other device stops
            // here with "Not Master".
            var master = _RemoteHostsDiscovery.GetCloudSyncMaster();
            // True when no cloud master is known or this device is that master.
            bool masterOrNoMaster = master == null || (master != null && master.IsLocalHost);

            if (!masterOrNoMaster)
            {
                _SynchronizationEventLogger.CloudSyncError = "Not Master";
                return false;
            }

            long lastCloudSyncTick;
            // A missing CLOUD entry leaves lastCloudSyncTick at 0, which makes the first cloud
            // sync a full one.
            _UserObjectRepository.Info.LastSyncTicks.TryGetValue(CloudId, out lastCloudSyncTick);
            // Cloud Sync is needed when there's something new on HQ, or when our own cache says so
            bool cloudResyncIsNeeded = _UserObjectRepository.Info.CurrentTick != lastCloudSyncTick;
            // The cloud is contacted only when it flagged changes, local changes exist since the
            // last cloud sync, a large-data transfer is queued, or the large-data hashes differ.
            bool largeDataAreSyncing = _CloudLargeDataTransferQueue.AnyDownload || _CloudLargeDataTransferQueue.AnyUpload;
            // When the cloud's large-data id list is not known yet, the hashes are not compared at
            // all.
            bool weHaveUnsyncLargeData = _CloudSynchronizationApi.RemoteLargeDataIds != null && _UserObjectRepository.LargeDataIds.Hash != _CloudSynchronizationApi.RemoteLargeDataIds.Hash;

            // Returning here skips the ping, so an idle device with nothing to sync generates no
            // cloud traffic.
            if (!_CloudSynchronizationApi.CloudSynchronizationIsNeeded && !cloudResyncIsNeeded && !largeDataAreSyncing && !weHaveUnsyncLargeData)
            {
                return false;
            }

            // A null ping result is treated as the server not answering.
            CloudSynchronizationApi.PingResult ping = await _CloudSynchronizationApi.Ping().ConfigureAwait(false);
            if (ping != null)
            {
                // The schema only ever moves from the cloud to the device; a newer local schema is
                // not uploaded here.
                if (_UserObjectRepository.Info.SchemaVersion < ping.SchemaVersion)
                {
                    var receivedSchema = await _CloudSynchronizationApi.DownloadSchemaAsync();
                    _DatabaseApi.UpdateSchema(receivedSchema.Version, receivedSchema.Tables);
                    CloudVerboseLog($"Schema updated to version {receivedSchema.Version}");
                }

                // This branch turns the cloud sync setting off, shows the error box from the idle
                // thread and ends the pass without taking the cloud lock.
                if (ping.GlobalStatus == 666) // cloud sync is off
                {
                    // With the setting off, OnIdleAsync stops calling cloud sync until it is
                    // enabled again.
                    _UserObjectSettings.EnableCloudSync = false;

                    CoreApi.PostOnIdleThread(() =>
                    {
                        CoreApi.ShowErrorBox(Resources.CloudSyncUnavailableError);
                    });

                    return false;
                }
            }
            else
            {
                // The error text is shown through the event logger's CloudSyncError; the next pass
                // retries from the start.
                CloudVerboseLog("Cannot ping server");
                _SynchronizationEventLogger.CloudSyncError = "Server Timeout";
                return false;
            }

            Stopwatch syncStopwatch = Stopwatch.StartNew();
            _SynchronizationEventLogger.SetCloudSynchronizing(true);
            CloudVerboseLog("Cloud Sync started");

            // Set when the tick moved, objects were uploaded or large data was uploaded, and used
            // after releasing the lock to tell other devices to sync.
            bool needToNotifyOthers = false;

            var sw = Stopwatch.StartNew();
            // Returns the cloud's current tick, or -1 when the lock could not be taken, in which
            // case nothing is exchanged.
            long cloudTick = await _CloudSynchronizationApi.TryAcquireLockAsync().ConfigureAwait(false);
            bool syncHappened = false;
            int uploadedLargeDataCount = 0;

            // Everything inside is done while holding the cloud lock, which the finally block
            // always releases.
            if (cloudTick != -1)
            {
                // Example: last synced cloud tick 120 but the cloud now reports 30;
                // lastCloudSyncTick becomes 0 so all local and all cloud changes are exchanged.
                if (cloudTick < lastCloudSyncTick) // cloud tick has been reset! Resync all
                {
                    lastCloudSyncTick = 0;
                    _SynchronizationEventLogger.AddEvent(SynchronizationType.Cloud, "Cloud data has been reset: performing a full sync.", false);
                    Logger.Information("Cloud data has been reset: performing a full sync.");
                }

                // Stays 0 if an exception occurs before it is computed, and that value is then
                // passed to ReleaseLockAsync.
                long maxTick = 0;

                try
                {
                    // Start downloading from Cloud so we may consider fetching local changes while bandwidth is being used
                    var cloudTask = cloudTick > lastCloudSyncTick ? _CloudSynchronizationApi.DownloadChangesAsync(lastCloudSyncTick) : Task.FromResult(new List<SerializedUserObject>());

                    // Now we retrieve local changes, it might take a while and we don't want to download
                    // changes from the cloud while we've got pending upload changes
                    var localChanges = await GetAllUserObjectsAsync(lastCloudSyncTick, false);

                    // We now compute a new tick
                    var cloudChanges = await cloudTask;

                    // Layers are passed as null, so only objects and the two current ticks count;
                    // cloud sync never carries layers and GetAllUserObjectsAsync is called with
                    // layers off.
                    maxTick = ComputeMaxTick(localChanges.Objects, null, localChanges.CurrentTick,
                        cloudChanges, null, cloudTick);

                    // Local and cloud objects are renumbered from the same base as in LAN sync;
                    // e.g. cloudTick 50 and local tick 48 with two local changes and one cloud
                    // change give 51, 52 and 51, then maxTick 52.
                    long tick = maxTick;
                    foreach (var kv in localChanges.Objects)
                    {
                        kv.Tick = ++tick;
                    }
                    long cloudObjectTick = maxTick;
                    foreach (var kv in cloudChanges)
                    {
                        kv.Tick = ++cloudObjectTick;
                    }
                    maxTick = System.Math.Max(tick, cloudObjectTick);

                    // If the new tick differs from the one the cloud handed out, other devices
                    // must learn about it even when nothing is uploaded.
                    needToNotifyOthers = (maxTick != cloudTick);

                    // Built from the serialized stored sync ticks with only the CLOUD entry
                    // changed, so LAN peer entries are saved as they were.
                    TickVector tickVector = TickVector.Deserialize(_UserObjectRepository.Info.LastSyncTicks.Serialize());
                    tickVector[CloudId] = maxTick;

                    // The cloud wins on shared Guids just as the master does on the LAN; only
                    // local objects the cloud did not also change are uploaded.
                    var toUpload = ResolveConflictsRemoteWins(localChanges.Objects, cloudChanges);

                    var uploadTask = Task.CompletedTask;
                    if (toUpload.Count > 0)
                    {
                        uploadTask = _CloudSynchronizationApi.UploadChangesAsync(toUpload);
                        needToNotifyOthers = true;
                    }

                    // Unlike the LAN path, the upload finishes before the cloud changes are saved
                    // locally.
                    await uploadTask;
                    var saveTask = AddOrUpdateRecordsAsync(null, cloudChanges, maxTick, tickVector, true);
                    await saveTask;

                    if (toUpload.Count > 0 || cloudChanges.Count > 0)
                    {
                        _SynchronizationEventLogger.AddEvent(SynchronizationType.Cloud,
                            $"{toUpload.Count} uploads, {cloudChanges.Count} downloads (new Tick={maxTick})", false);
                    }
                    else
                    {
                        if (maxTick != lastCloudSyncTick)
                        {
                            CloudVerboseLog($"Tick updated: {maxTick}");
                        }
                    }


                    // Same five-second slicing as on the LAN: uploads drain first, then downloads
                    // in a later pass, and downloaded records are saved together after the loop.
                    if (largeDataAreSyncing) // If we ARE syncing large data, we do it on a slice of 5 seconds for responsiveness
                    {
                        Stopwatch transferTimeWatcher = Stopwatch.StartNew();
                        if (_CloudLargeDataTransferQueue.AnyUpload)
                        {
                            while (_CloudLargeDataTransferQueue.AnyUpload && transferTimeWatcher.ElapsedMilliseconds < LargeDataMaximumTransferTime)
                            {
                                var guid = _CloudLargeDataTransferQueue.DequeueUpload();
                                if (guid != System.Guid.Empty)
                                {
                                    SerializedLargeData serializedLargeData = await GetLargeDataAsync(guid);
                                    if (serializedLargeData != null)
                                    {
                                        await _CloudSynchronizationApi.UploadLargeData(serializedLargeData);
                                        needToNotifyOthers = true;
                                        uploadedLargeDataCount++;
                                    }
                                }
                            }
                            CloudVerboseLog($"Uploading {uploadedLargeDataCount} large data ({_CloudLargeDataTransferQueue.UploadCount} left)");
                        }
                        else if (_CloudLargeDataTransferQueue.AnyDownload)
                        {
                            int count = 0;
                            List<SerializedLargeData> largeDataListToSave = new List<SerializedLargeData>();
                            while (_CloudLargeDataTransferQueue.AnyDownload && transferTimeWatcher.ElapsedMilliseconds < LargeDataMaximumTransferTime)
                            {
                                var guid = _CloudLargeDataTransferQueue.DequeueDownload();
                                SerializedLargeData serializedLargeData = await _CloudSynchronizationApi.DownloadOneLargeDataAsync(guid);
                                if (serializedLargeData != null)
                                {
                                    largeDataListToSave.Add(serializedLargeData);
                                    count++;
                                }
                            }

                            await SaveLargeDataAsync(largeDataListToSave, true);
                            CloudVerboseLog($"Downloading {count} large data ({_CloudLargeDataTransferQueue.DownloadCount} left)");
                        }
                    }
                    else if (weHaveUnsyncLargeData)
                    {
                        // Retrieve & Clean Remote Data (make a Union of both guids)
                        var remoteResult = _CloudSynchronizationApi.RemoteLargeDataIds;
                        // The id list is the one already held by the cloud API from its own
                        // refresh; no extra request is made for it here.
                        if (remoteResult != null)
                        {
                            sw.Restart();
                            var localResult = _DatabaseApi.GetLargeDataIdList();

                            // Set difference in both directions, as on the LAN: cloud-only Guids
                            // are queued for download and local-only Guids for upload.
                            List<System.Guid> largeDataToDownload = remoteResult.Except(localResult).ToList();
                            List<System.Guid> largeDataToUpload = localResult.Except(remoteResult).ToList();
                            if (largeDataToDownload.Any())
                            {
                                await OptimizeDeletedLargeDataAsync(largeDataToDownload, true);
                            }

                            // Let's register all large data we need to synchronize
                            _CloudLargeDataTransferQueue.EnqueueLargeDataToTransfer(largeDataToDownload, largeDataToUpload);
                            CloudVerboseLog($"Querying large data count: {largeDataToDownload.Count} to download, {largeDataToUpload.Count} to upload");
                        }
                    }

                    // Only reached when the whole body completed, so syncHappened also marks a
                    // fully successful exchange.
                    _UserObjectSettings.LastCloudSync = BradeZo.AtomicTypes.Data.Date.UtcNow;
                    syncHappened = true;
                }
                catch (System.Exception ex)
                {
                    _SynchronizationEventLogger.AddErrorEvent(SynchronizationType.Cloud, "UserObjects CloundSynchronizationAsync error", ex);

                    _SynchronizationEventLogger.CloudSyncError = "Unknown Error";
                }
                finally
                {
                    // The cloud's need-sync flag is cleared only after success, so a failed
                    // exchange is retried on the next pass.
                    if (syncHappened)
                    {
                        // Cleared before the lock is released, so a notification that sets the
                        // flag again during the release still triggers the next sync.
                        _CloudSynchronizationApi.CloudSynchronizationIsNeeded = false;
                    }
                    // Release the Lock
                    await _CloudSynchronizationApi.ReleaseLockAsync(maxTick);
                    // If we've uploaded something, we NEED to notify others asap, otherwise we'll be stupidly waiting

                    if (needToNotifyOthers)
                    {
                        // The notification carries this device's UniqueID, the new tick and the
                        // number of large-data records uploaded in this pass.
                        await _CloudSynchronizationApi.NotifyOthersSynchroCloudIsNeeded(_UserObjectRepository.Info.UniqueID, maxTick, uploadedLargeDataCount).ConfigureAwait(false);
                    }

                }
            }
            else
            {
                CloudVerboseLog("Cannot acquire cloud lock");
            }

            // Also reached when the cloud lock was refused, so the flag never stays set after this
            // method.
            _SynchronizationEventLogger.SetCloudSynchronizing(false);

            CloudVerboseLog($"Cloud Sync finished (in {syncStopwatch.Elapsed.TotalSeconds.ToString("0.00")} s)");
            // False when the cloud lock was not acquired or the exchange threw.
            return syncHappened;

        }

        /// <summary>
        /// Returns the highest tick among both sides' changed objects, changed layers and current
        /// ticks; null or empty lists are ignored and the result is never below 0.
        /// </summary>
        long ComputeMaxTick(List<SerializedUserObject> localObjects, List<SerializedUserLayer> localLayers, long localCurrentTick,
          List<SerializedUserObject> remoteObjects, List<SerializedUserLayer> remoteLayers, long remoteCurrentTick)
        {
            long maxTick = 0;
            if (localObjects != null && localObjects.Count > 0)
            {
                maxTick = System.Math.Max(maxTick, localObjects.Max(o => o.Tick));
            }
            if (localLayers != null && localLayers.Count > 0)
            {
                maxTick = System.Math.Max(maxTick, localLayers.Max(l => l.Tick));
            }
            // Including the current ticks means the result is never below either side's last known
            // tick even when a side has no changes.
            maxTick = System.Math.Max(maxTick, localCurrentTick);

            if (remoteObjects != null && remoteObjects.Count > 0)
            {
                maxTick = System.Math.Max(maxTick, remoteObjects.Max(o => o.Tick));
            }
            if (remoteLayers != null && remoteLayers.Count > 0)
            {
                maxTick = System.Math.Max(maxTick, remoteLayers.Max(l => l.Tick));
            }
            maxTick = System.Math.Max(maxTick, remoteCurrentTick);

            return maxTick;
        }

        /// <summary>
        /// Runs the database call on the thread pool so the large-data comparison does not block
        /// the awaiting pass.
        /// </summary>
        Task OptimizeDeletedLargeDataAsync(List<System.Guid> largeDataToDownload, bool fromCloud)
        {
            return Task.Run(() =>
            {
                _DatabaseApi.OptimizeDeletedLargeData(largeDataToDownload, fromCloud);
            });
        }

        /// <summary>
        /// Keeps only the local objects whose Guid does not appear in the remote list; the order of
        /// the local list is kept and remote objects are not touched.
        /// </summary>
        List<SerializedUserObject> ResolveConflictsRemoteWins(List<SerializedUserObject> local, List<SerializedUserObject> remote)
        {
            HashSet<System.Guid> remoteGuids = new HashSet<System.Guid>(remote.Select(o => o.Guid));
            var res = local.Where(o => !remoteGuids.Contains(o.Guid)).ToList();
            return res;
        }

        List<SerializedUserLayer> ResolveConflictsRemoteWins(List<SerializedUserLayer> local, List<SerializedUserLayer> remote)
        {
            HashSet<System.Guid> remoteGuids = new HashSet<System.Guid>(remote.Select(l => l.Guid));
            var res = local.Where(l => !remoteGuids.Contains(l.Guid)).ToList();
            return res;
        }

        /// <summary>
        /// Hands the save of layers, objects, new current tick and tick vector to the database API
        /// on the thread pool; the cloud path passes null layers.
        /// </summary>
        Task AddOrUpdateRecordsAsync(IEnumerable<SerializedUserLayer> layers, IEnumerable<SerializedUserObject> objects,
            long newCurrentTick, TickVector newSyncTicks, bool fromCloud)
        {
            return Task.Run(() =>
            {
                _DatabaseApi.AddOrUpdateLayersAndObjects(layers, objects, newCurrentTick, newSyncTicks, fromCloud);
            });
        }

        /// <summary>
        /// Single-record overload wraps the record in a one-element array so both overloads share
        /// AddLargeData.
        /// </summary>
        Task SaveLargeDataAsync(SerializedLargeData largeData, bool fromCloud)
        {
            return Task.Run(() =>
            {
                _DatabaseApi.AddLargeData(new[] { largeData }, fromCloud);
            });
        }

        /// <summary>
        /// Used after the download loops; an empty list is still passed through to the database
        /// API.
        /// </summary>
        Task SaveLargeDataAsync(IEnumerable<SerializedLargeData> largeData, bool fromCloud)
        {
            return Task.Run(() =>
            {
                _DatabaseApi.AddLargeData(largeData, fromCloud);
            });
        }

        #endregion

        #region LAN Calls

        /// <summary>
        /// Master side: a LAN client pushes its changes, already renumbered and carrying the merged
        /// tick vector, and they are saved directly while the client holds this device's database
        /// lock.
        /// </summary>
        private void ReceiveUserObjectList(UserObjectListDto dto)
        {
            _SynchronizationEventLogger.SetLanSynchronizing(true);

            // The client's CurrentTick and SyncTicks replace the local ones as part of the same
            // save.
            _DatabaseApi.AddOrUpdateLayersAndObjects(dto.Layers, dto.Objects, dto.CurrentTick,
                TickVector.Deserialize(dto.SyncTicks), false);

            // Only non-empty batches are logged as events; a tick-only exchange is logged
            // verbosely.
            if (dto.Objects.Count > 0)
            {
                string addendum = string.Empty;
                if (dto.RemainingToSync > 0)
                {
                    addendum = $" ({dto.RemainingToSync} remaining)";
                }
                _SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"Received {dto.Objects.Count} objects{addendum}. New Tick={dto.CurrentTick}", false);

            }
            else
            {
                LanVerboseLog($"Receiving Tick: {dto.CurrentTick}");
            }

            _SynchronizationEventLogger.SetLanSynchronizing(false);
        }

        /// <summary>
        /// Applies a newer schema pushed by a client whose schema version is higher than this
        /// master's.
        /// </summary>
        private void ReceiveSchema(SchemaListDto dto)
        {
            _DatabaseApi.UpdateSchema(dto.Version, dto.Tables);

            LanVerboseLog($"Received new schema, version {dto.Version}");
        }

        /// <summary>
        /// These three handlers apply pushed values as they arrive; the sender has already
        /// confirmed its copy is newer.
        /// </summary>
        private void ReceiveActiveRoute(SerializedActiveRoute dto)
        {
            _DatabaseApi.UpdateActiveRoute(dto);
        }

        private void FishItReceived(SerializedFishIt dto)
        {
            _DatabaseApi.UpdateFishIt(dto);
        }

        private void AnchorWatchReceived(SerializedAnchorWatch dto)
        {
            _DatabaseApi.UpdateAnchorWatch(dto);
        }

        /// <summary>
        /// The synchronizing flag brackets the single save so the UI shows LAN activity only while
        /// it runs.
        /// </summary>
        private void ReceiveLargeData(SerializedLargeData dto)
        {
            _SynchronizationEventLogger.SetLanSynchronizing(true);
            _DatabaseApi.AddLargeData(new[] { dto }, false);
            _SynchronizationEventLogger.SetLanSynchronizing(false);
        }

        // LAN Only
        private bool HttpApiAcquireDatabaseLockRequested(string clientUniqueID)
        {
            // Waits with a 500 timeout; on success the client's UniqueID is recorded so only that
            // client can release the lock later.
            if (_UserObjectRepository.TryLockDatabase(500))
            {
                _SynchronizationEventLogger.SetLanSynchronizing(true);
                _ActiveLockClientUniqueID = clientUniqueID;
                LanVerboseLog("LAN Master Sync Started");
                return true;
            }
            // Check if previous acquirer has abandonned.
            else if (!string.IsNullOrEmpty(_ActiveLockClientUniqueID))
            {
                // The stale lock is broken for a vanished holder or for the same client asking
                // again, but false is still returned, so the requester gets the lock on its next
                // attempt.
                if (!_RemoteHostsDiscovery.IsHostStillAlive(_ActiveLockClientUniqueID))
                {
                    _ActiveLockClientUniqueID = string.Empty;
                    _UserObjectRepository.UnlockDatabase();
                    _SynchronizationEventLogger.SetLanSynchronizing(false);
                    LanVerboseLog("Forcing UnlockDatabase, host vanished");
                    Logger.Error("Sync: Forcing UnlockDatabase, host vanished");
                }
                // If Host is alive, and is the same, it means there's a bug and it never unlocked its own
                // lock after it's finished its the job !!
                else if (clientUniqueID == _ActiveLockClientUniqueID)
                {
                    _ActiveLockClientUniqueID = string.Empty;
                    _UserObjectRepository.UnlockDatabase();
                    _SynchronizationEventLogger.SetLanSynchronizing(false);
                    LanVerboseLog("Forcing UnlockDatabase, same host");
                    Logger.Error("Sync: Forcing UnlockDatabase, same host");
                }
            }
            // Also returned when the local lock is held by this device's own idle pass, since no
            // client id is recorded in that case.
            return false;
        }

        // LAN Only
        private void HttpApiReleaseDatabaseLockRequested(string clientUniqueID)
        {
            // A release from any client other than the recorded holder is refused and the database
            // stays locked.
            if (_ActiveLockClientUniqueID != clientUniqueID)
            {
                LanVerboseLog("Previous lock hasn't been released");
                Logger.Error("Sync: Previous lock hasn't been released");
                // The exception is thrown and caught immediately, so the requesting client sees no
                // error.
                try
                {
                    throw new System.InvalidOperationException("Previous lock hasn't been released");
                }
                catch { }
                return;
            }

            // A successful release counts as a completed LAN sync on the master side too.
            _UserObjectSettings.LastLanSync = BradeZo.AtomicTypes.Data.Date.UtcNow;

            _ActiveLockClientUniqueID = string.Empty;
            _UserObjectRepository.UnlockDatabase();
            _SynchronizationEventLogger.SetLanSynchronizing(false);
            LanVerboseLog("LAN Master Sync Finished");
        }

        /// <summary>
        /// Reads every change since minTick with no count limit, on the thread pool; used by the
        /// client LAN path and by cloud sync.
        /// </summary>
        private Task<UserObjectListDto> GetAllUserObjectsAsync(long minTick, bool canUseLayers)
        {
            return Task.Run(() => GetUserObjects(minTick, canUseLayers, int.MaxValue));
        }

        /// <summary>
        /// Master side of the object download: the requesting client supplies minTick, the layer
        /// option and the page size.
        /// </summary>
        private UserObjectListDto GetUserObjectList(long minTick, bool canUseLayers, int maxCount)
        {
            _SynchronizationEventLogger.SetLanSynchronizing(true);

            // Be close to 5Mb which is the cap of LAN Tcp request
            UserObjectListDto result = GetUserObjects(minTick, canUseLayers, maxCount);

            if (result.Objects.Count > 0)
            {
                string addendum = string.Empty;
                if (result.RemainingToSync > 0)
                {
                    addendum = $" ({result.RemainingToSync} remaining)";
                }
                _SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"Sending {result.Objects.Count} objects{addendum}. Tick={result.CurrentTick}", false);

            }
            else
            {
                LanVerboseLog($"Sending Tick: {result.CurrentTick}");
            }

            _SynchronizationEventLogger.SetLanSynchronizing(false);
            return result;
        }

        /// <summary>
        /// Builds a change list with the repository's current tick and serialized sync ticks, so
        /// the receiver can merge vectors.
        /// </summary>
        private UserObjectListDto GetUserObjects(long minTick, bool canUseLayers, int maxCount)
        {
            var objectsList = _DatabaseApi.ReadUserObjects(minTick, canUseLayers, maxCount).ToList();

            var layersList = new List<SerializedUserLayer>();
            // Without layers the list is empty rather than null, so ComputeMaxTick and
            // ResolveConflictsRemoteWins can read it directly.
            if (canUseLayers)
            {
                layersList = _DatabaseApi.ReadUserLayers(minTick);
            }

            UserObjectListDto resultObjects = new UserObjectListDto()
            {
                CurrentTick = _UserObjectRepository.Info.CurrentTick,
                SyncTicks = _UserObjectRepository.Info.LastSyncTicks.Serialize(),
                Objects = objectsList,
                Layers = layersList
            };

            // A full page is taken as a sign that more changes may exist, e.g. maxCount 500 with
            // 500 objects returned fills RemainingToSync; with int.MaxValue this case practically
            // never occurs.
            if (objectsList.Count == maxCount)
            {
                resultObjects.RemainingToSync = _DatabaseApi.GetUserObjectsCount(minTick, canUseLayers);
            }
            return resultObjects;
        }

        /// <summary>
        /// Returns the local schema version with the table definitions, for a client whose schema
        /// is older.
        /// </summary>
        private SchemaListDto GetSchema()
        {
            var schemas = _DatabaseApi.GetSchemas();

            SchemaListDto result = new SchemaListDto()
            {
                Version = _UserObjectRepository.Info.SchemaVersion,
                Tables = schemas
            };

            return result;
        }

        private SerializedActiveRoute GetActiveRoute()
        {
            var activeRoute = _DatabaseApi.GetActiveRoute();
            return activeRoute;
        }

        private SerializedFishIt FishItRequested()
        {
            var fi = _DatabaseApi.GetFishIt();
            return fi;
        }

        private SerializedAnchorWatch AnchorWatchRequested()
        {
            var aw = _DatabaseApi.GetAnchorWatch();
            return aw;
        }

        /// <summary>
        /// Synchronous LAN handler used by peers; the flag brackets only the database read.
        /// </summary>
        private SerializedLargeData GetLargeData(System.Guid guid)
        {
            _SynchronizationEventLogger.SetLanSynchronizing(true);

            var largeData = _DatabaseApi.GetLargeData(guid);

            _SynchronizationEventLogger.SetLanSynchronizing(false);

            return largeData;
        }

        /// <summary>
        /// Thread-pool read used by the local upload loops, which do not touch the synchronizing
        /// flag.
        /// </summary>
        private Task<SerializedLargeData> GetLargeDataAsync(System.Guid guid)
        {
            return Task.Run(() =>
            {
                var largeData = _DatabaseApi.GetLargeData(guid);
                return largeData;
            });
        }

        /// <summary>
        /// Returns every local large-data Guid so the client can compute what to download and
        /// upload.
        /// </summary>
        private SerializedLargeDataList LargeDataListRequested()
        {
            var result = _DatabaseApi.GetLargeDataIdList();
            return result;
        }

        /// <summary>
        /// Verbose entries are marked with true so the logger can tell them from the regular sync
        /// events.
        /// </summary>
        void LanVerboseLog(string text)
        {
            _SynchronizationEventLogger.AddEvent(SynchronizationType.Local, text, true);
        }

        void CloudVerboseLog(string text)
        {
            _SynchronizationEventLogger.AddEvent(SynchronizationType.Cloud, text, true);
        }
        #endregion

        /// <summary>
        /// Builds the key/value snapshot returned to a peer's diagnostics request.
        /// </summary>
        private Dictionary<string, object> DiagnosticsRequested()
        {
            var result = new Dictionary<string, object>();

            #region Sync related
            // RemoteHostsDiscovery related
            int i = 1;
            // Host entries are numbered from 1 in the order discovery returns them, which keeps
            // the dictionary keys unique.
            var master = _RemoteHostsDiscovery.GetMaster();
            result.Add("Master", master);
            foreach (var host in _RemoteHostsDiscovery.GetHostsForDiagnostics())
            {
                result.Add($"Host {i++}", host);
            }

            result.Add("Schema", _UserObjectRepository.Info.SchemaVersion.ToString());

            result.Add("Discovery Last Error", _RemoteHostsDiscovery.LastError);
            result.Add("Discovery Port", _WebServer.DiscoveryPort.ToString());
            result.Add("Command Port", _WebServer.CommandPort.ToString());

            result.Add("UserObjectDatabaseStats", _UserObjectRepository.GetAllDatabaseStats());

            result.Add("UserLayers", _UserObjectRepository.UserLayers.Count);

            // Route details are added only when an active route exists.
            if (!_UserObjectRepository.ActiveRouteInfo.IsEmpty)
            {
                result.Add("ActiveRouteOrigin", _UserObjectRepository.ActiveRouteInfo.Origin);
                result.Add("ActiveRouteTempDestination", _UserObjectRepository.ActiveRouteInfo.TemporaryDestination);
                result.Add("ActiveRouteIsManOverBoard", _UserObjectRepository.ActiveRouteInfo.IsManOverBoard);
            }
            #endregion
            return result;
        }

        /// <summary>
        /// When EnableAllLayersLanSync changes, LAN sync must start over because earlier exchanges
        /// used the other layer setting.
        /// </summary>
        private void UserObjectSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(UserObjectSettings.EnableAllLayersLanSync))
            {
                if (_UserObjectRepository.TryLockDatabase(1000))
                {
                    try
                    {
                        // In this case, we have to tell the other device we need to resync everything so that new sync options are applied,
                        // without breaking cloud (we'll have to resync all from cloud soon anyway).
                        long ticks = 0;
                        // The cloud entry is saved first so that cloud sync does not turn into a
                        // full resync as well.
                        _UserObjectRepository.Info.LastSyncTicks.TryGetValue(CloudId, out ticks);
                        // Example: ticks {peerA: 40, CLOUD: 55} become {CLOUD: 55}, so the next
                        // LAN pass uses lastSyncTick 0 for peerA and exchanges everything.
                        _UserObjectRepository.Info.LastSyncTicks.Clear();
                        // A zero or missing cloud tick is not written back, which has the same
                        // effect as keeping 0.
                        if (ticks != 0)
                        {
                            _UserObjectRepository.Info.LastSyncTicks.Add(CloudId, ticks);
                        }

                        // Persisting the info makes the cleared ticks survive a restart; if the
                        // lock cannot be taken within 1000, the setting change has no effect on
                        // the stored ticks.
                        _UserObjectRepository.WriteDatabaseInfo(_UserObjectRepository.Info);
                    }
                    catch { }
                    finally
                    {
                        _UserObjectRepository.UnlockDatabase();
                    }
                }
            }

        }

        /// <summary>
        /// Progress callback passed to DownloadUserObjectsAsync; the event is always raised from
        /// the idle thread, whatever thread reported the progress.
        /// </summary>
        private void OnUserObjectSyncProgressed(float percent)
        {
            // This method might be called from the UWP thread or the Idle thread, so we dequeue all ASAP
            CoreApi.PostOnIdleThread(() =>
            {
                UserObjectSyncProgressed?.Invoke(percent);
            });
        }
    }
}
