/*
 * Runs the companion app as a single application object on the BradeZo framework: it prepares
 * logging, binds the app's services, and drives periodic background work through one shared
 * IdleService. BindServices creates that IdleService, so it must have run before StartServices,
 * StartIdle or PulseIdle use it. StartServices opens the user database, runs end-of-boot hooks
 * once, and registers a permission check and a sync-status check with the IdleService, which
 * StartIdle pulses every 500 ms. Connectivity changes and app resume both reset cloud sync, and
 * resume also restarts host discovery and the web server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Services;
using BradeZo.Core.Services.WebServer;
using BradeZo.Core.Telemetry;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.CrossAreas;
using BradeZo.Model.MarineDevices;
using BradeZo.Security;
using BradeZo.UserObject.DataSynchronization;
using BradeZo.UserObject.Repository;
using TZCompanion.Services;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;
using Xamarin.Forms;
using PermissionStatus = Xamarin.Essentials.PermissionStatus;

namespace TZCompanion
{
    public class TZCompanion : BradeZoApplication
    {
        /// <summary>
        /// Set by the private constructor, so it refers to the object as soon as construction
        /// finishes, even before Run is called.
        /// </summary>
        public static TZCompanion Instance
        {
            get;
            private set;
        }

        public event EventHandler AppSlept;

        public event EventHandler AppResumed;

        /// <summary>
        /// The only assembly the framework receives from EnumerateAssemblyFiles is the one that
        /// contains UserObjectModule.
        /// </summary>
        private Assembly[] _EnumerateAssemblyFiles;
        private IdleService _IdleService;

        private TZCompanion() : base(false)
        {
            List<Assembly> assemblies = new List<Assembly>() {
                typeof(BradeZo.UserObject.UserObjectModule).Assembly
            };
            _EnumerateAssemblyFiles = assemblies.ToArray();
            Instance = this;
        }

        /// <summary>
        /// Only the first call creates and runs the instance; later calls do nothing because
        /// Instance is already set.
        /// </summary>
        public static void InitializeInstance()
        {
            if (Instance == null)
            {
                Instance = new TZCompanion();
                Instance.Run();
            }
        }

        /// <summary>
        /// The log subdirectory under MyDocuments is created before Logger.Initialize, and the core
        /// API is rooted at MyDocuments itself.
        /// </summary>
        public static void InitializeLoggerAndCoreApi()
        {
            string docfolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            string logFolder = Path.Combine(docfolder, InternalLogger.LogDirectory);
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }
            Logger.Initialize(new InternalLogger(), logFolder, false);
            CoreApi.Initialize(new NativeCoreApi(docfolder));
        }

        private Timer _IdleTimer;

        /// <summary>
        /// Due time 0 and period 500 mean PulseIdle runs at once and then every half second on a
        /// timer thread.
        /// </summary>
        public void StartIdle()
        {
            _IdleTimer = new Timer((o) =>
            {
                PulseIdle();
            }, null, 0, 500);
        }

        protected override Assembly[] EnumerateAssemblyFiles()
        {
            return _EnumerateAssemblyFiles;
        }

        protected override void Start()
        {
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }
        /// <summary>
        /// Only a change to full Internet access resets cloud sync; other access levels are
        /// ignored, and a missing synchronizer is tolerated.
        /// </summary>
        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if(e.NetworkAccess == NetworkAccess.Internet)
            {
                RootWorkItem.Services.Get<IUserObjectSynchronizer>()?.ResetCloudSync();
            }
        }

        bool _ServicesStarted;

        public void StartServices()
        {
            // The database is opened on every call, before the guard below, so each new session
            // gets its database even when the services are already running.
            IUserObjectDatabaseAccess db = RootWorkItem.Services.Get<IUserObjectDatabaseAccess>();
            if (db != null)
            {
                db.OpenDatabase();
            }

            // After a logout the next main screen only opens the new database: the services that
            // the first main screen started keep running.
            if (_ServicesStarted)
            {
                return;
            }
            _ServicesStarted = true;

            // Union removes duplicates, so an object registered both as a service and as an item
            // has EndBoot called only once.
            foreach (IEndBoot endBootService in RootWorkItem.Services.FindByType<IEndBoot>().Union(RootWorkItem.Items.FindByType<IEndBoot>()))
            {
                if(endBootService != null)
                {
                    endBootService.EndBoot();
                }
            }

            RootWorkItem.Services.Get<RemoteHostsDiscovery>().SetMyHostName(Xamarin.Essentials.DeviceInfo.Name);

            // The lookup by key keeps a second SoftwareInfoApi from being added when one is
            // already registered.
            if (RootWorkItem.Items.Get<SoftwareInfoApi>("SoftwareInfoApi") == null)
            {
                RootWorkItem.Items.AddNew<SoftwareInfoApi>("SoftwareInfoApi");
            }
            // CheckSyncStatus is a time-stamped client whose handler resets its own stamp. See
            // CheckSyncStatus.
            _IdleService.AddTimeStampedIdleAsyncClient(CheckPermissionsAsync, 5000, "TZCompanion_CheckPermissions");
            _IdleService.AddTimeStampedClient(CheckSyncStatus, "TZCompanion_CheckSyncStatus");
        }

        protected override void BindServices()
        {
            base.BindServices();

            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString(4); ;
            RootWorkItem.Services.Bind<WebServer>(() => new WebServer(32000, 33000, version));
            // One IdleService object is kept in the field, returned by the binding and handed to
            // SuperTasker. PulseIdle and all registered clients therefore work on the same
            // instance.
            _IdleService = new IdleService();
            RootWorkItem.Services.Bind<IdleService, IIdleService>(() => _IdleService);
            SuperTasker.Initialize(_IdleService);
            RootWorkItem.Services.Bind<SettingsManagerService, ISettingManager>();
            RootWorkItem.Services.Bind<ApplicationDataService>();
            RootWorkItem.Services.Bind<MarineDeviceView, IMarineDeviceView>();
            RootWorkItem.Services.Bind<OwnShipView, IOwnShipView>();
            RootWorkItem.Services.Bind<StreamGetter, IStreamGetter>();
            RootWorkItem.Services.Bind<DatabaseRecoveryReporter>();
            RootWorkItem.Services.Bind<ActionManager>();
            RootWorkItem.Services.Bind<DataSyncService>();
            RootWorkItem.Services.Bind<LogUploadService>();

            // UnitSettings is resolved to the globalization container's existing object, so the
            // service and that container share the same settings.
            IGlobalizationSingletonProvider container = ServicesContainer.Instance;
            RootWorkItem.Services.Bind<UnitSettings>(() => container.UnitSettings);
        }

        public void PulseIdle()
        {
            _IdleService.PulseIdle();
        }

        protected override bool CheckLicense()
        {
            // The configuration policy is bound and its product definition built before the Azure
            // client is bound and before the base license check runs.
            RootWorkItem.Services.Bind<TZCompanionConfigurationPolicy, IConfigurationPolicy>();

            TZCompanionConfigurationPolicy policyConfig = RootWorkItem.Services.Get<IConfigurationPolicy>() as TZCompanionConfigurationPolicy;
            policyConfig.BuildProductDefinition();

            // The telemetry user id is set when the client is created and again each time the
            // current user changes to a non-null user. A change to no user leaves the previous id
            // in place.
            RootWorkItem.Services.Bind<BradeZoAzureClient>(() =>
            {
                BradeZoAzureClient client = new BradeZoAzureClient("TZCompanion", new BradeZoAzureClientConfiguration(null, AppInfo.VersionString, null, null));
                if(client.CurrentUser != null)
                {
                    Logger.InitializeTelemetryUserId(client.CurrentUser.UserId);
                }
                client.CurrentUserChanged += (s, e) =>
                {
                    if(client.CurrentUser != null)
                    {
                        Logger.InitializeTelemetryUserId(client.CurrentUser.UserId);
                    }
                };
                return client;
            });
            return base.CheckLicense();
        }

        bool _CurrentlyCheckingPermissions = false;
        bool _DontAskAgainForPermissions = false;

        /// <summary>
        /// Two flags gate this check. While a check is running, further calls return at once. After
        /// any permission comes back Denied, no later call asks again. The requests run on the UI
        /// thread, errors are only logged, and the running flag is always cleared.
        /// </summary>
        async Task CheckPermissionsAsync()
        {
            if (!_CurrentlyCheckingPermissions && !_DontAskAgainForPermissions)
            {
                try
                {
                    _CurrentlyCheckingPermissions = true;
                    await SuperTasker.PostOnUIThreadAsync(async () =>
                    {
                        IEnumerable<PermissionStatus> results = (await CheckAndRequestPermissionAsync(new LocationWhenInUse(), new Camera(), new StorageRead(), new StorageWrite(), new Photos())).Values;
                        if (results.Contains(PermissionStatus.Denied))
                        {
                            // On iOS the user is offered the settings screen. DisplayAlert yields
                            // true when the first button is chosen, and with no main page there is
                            // no prompt.
                            if (Device.RuntimePlatform == Device.iOS)
                            {
                                var result = Application.Current?.MainPage?.DisplayAlert(ResourceStrings.iOSPermissionsTitle, ResourceStrings.iOSPermissionsDescription, ResourceStrings.iOSPermissionsOk, ResourceStrings.iOsPermissionsNo);
                                if (result != null && await result)
                                {
                                    AppInfo.ShowSettingsUI();
                                }
                            }
                            // This flag is set on every platform once a denial is seen, whether or
                            // not the alert was shown.
                            _DontAskAgainForPermissions = true;
                        }
                    });
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }
                finally
                {
                    _CurrentlyCheckingPermissions = false;
                }
            }
        }

        /// <summary>
        /// Permissions are handled one after another. A request is made only when the status is
        /// neither Granted nor Disabled, so for example a Denied camera status leads to
        /// RequestAsync, while Disabled is recorded as it is.
        /// </summary>
        async Task<Dictionary<BasePermission, PermissionStatus>> CheckAndRequestPermissionAsync(params BasePermission[] permissions)
        {
            var results = new Dictionary<BasePermission, PermissionStatus>();

            foreach (var permission in permissions)
            {
                PermissionStatus status = await permission.CheckStatusAsync();
                if (status != PermissionStatus.Granted && status != PermissionStatus.Disabled)
                {
                    status = await permission.RequestAsync();
                }
                results[permission] = status;
            }
            return results;
        }

        public void OnAppSlept()
        {
            AppSlept?.Invoke(this, null);
        }

        /// <summary>
        /// The AppResumed event is raised before the restarts. Discovery and the web server are
        /// restarted only if they are registered.
        /// </summary>
        public void OnAppResumed()
        {
            AppResumed?.Invoke(this, null);
            RemoteHostsDiscovery discovery = RootWorkItem.Services.Get<RemoteHostsDiscovery>();
            if(discovery != null)
            {
                discovery.OnAppRestarted();
            }
            WebServer webServer = RootWorkItem.Services.Get<WebServer>();
            if(webServer != null)
            {
                webServer.Restart();
            }
            RootWorkItem.Services.Get<IUserObjectSynchronizer>()?.ResetCloudSync(); //somtimes we resume and we did not receive the Connectivity change event (offline->online)
        }

        /// <summary>
        /// These flags make sure each telemetry event is sent at most once while the app runs.
        /// </summary>
        bool _SentLanEvent;
        bool _SentCloudEvent;

        /// <summary>
        /// The handler acts only after more than 500 ms since the last stamp, then resets the
        /// stamp. For example, at 300 ms it does nothing, while at 600 ms it checks both sync
        /// states and restarts the measurement.
        /// </summary>
        private void CheckSyncStatus(object sender, TimeStampedEventEventArgs e)
        {
            if (e.ElapsedTimeInMs > 500)
            {
                SynchronizationEventLogger syncLogger = RootWorkItem.Services.Get<SynchronizationEventLogger>();
                if (!_SentLanEvent && syncLogger.LanSynchronizing)
                {
                    TelemetryHelper.SendEvent(TelemetryEventType.STATS, "LAN_Sync_Started", TelemetryEventBehavior.OneTimePerRuntime);
                    _SentLanEvent = true;
                }
                if (!_SentCloudEvent && syncLogger.CloudSynchronizing)
                {
                    TelemetryHelper.SendEvent(TelemetryEventType.STATS, "LAN_Cloud_Started", TelemetryEventBehavior.OneTimePerRuntime);
                    _SentCloudEvent = true;
                }
                e.Reset();
            }
        }
    }
}
