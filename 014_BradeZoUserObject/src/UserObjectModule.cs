/*
 * Wires the user-object feature into the root work item. Initialize stores the injected work item
 * and configuration policy, and both later steps rely on those. BindServices registers the
 * settings, the repository, the APIs and the synchronization services. Load then resolves some of
 * those services, registers the persisted settings and the application data, and adds the
 * updaters. The configuration policy's product type selects the settings subclass, decides whether
 * the trip book API is bound, and decides whether route planning may use tides and currents.
 */
using BradeZo.UserObject.DataSynchronization;
using BradeZo.IOC;
using BradeZo.Core.Services.WebServer;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using BradeZo.Security;
using BradeZo.Framework;
using BradeZo.Core;
using System.Globalization;
using BradeZo.Globalization;
using BradeZo.Model;
using BradeZo.Model.Alarms;
using BradeZo.UserObject.Alarms;

namespace BradeZo.UserObject
{
    public class UserObjectModule : IModule
    {
        /// <summary>
        /// Gets or sets the root work item.
        /// </summary>
        /// <value>The root work item.</value>

        private WorkItem RootWorkItem { get; set; }

        private IConfigurationPolicy ConfigurationPolicy { get; set; }
        private bool TrackModuleEnabled { get; set; }
        private bool WaypointRouteModuleEnabled { get; set; }

        /// <summary>
        /// BindServices and Load dereference the RootWorkItem and ConfigurationPolicy stored here,
        /// so calling them before this runs throws.
        /// </summary>
        [InjectionMethod]
        public void Initialize([ServiceDependency]WorkItem rootWorkItem, [ServiceDependency]IConfigurationPolicy configurationPolicy)
        {
            this.RootWorkItem = rootWorkItem;
            this.ConfigurationPolicy = configurationPolicy;
            TrackModuleEnabled = true;

            //This is a workaround used to avoid duplication of Tracks and Track Sheets
            if (configurationPolicy.ProductDefinition.ProductType == Product.FISHING)
            {
                TrackModuleEnabled = false;
            }
        }

        public void BindServices()
        {
            RootWorkItem.Services.Bind<UserLayerSettings>();
            RootWorkItem.Services.Bind<SynchronizationEventLogger>();

            // The culture's world zone decides the static US-defaults flag. It is set before the
            // settings type is bound below, so it is already in place when Load resolves the
            // settings object.
            var isUsProduct = CultureInfo.CurrentCulture.WorldZoneId() == WorldZoneId.NorthAmerica;
            UserObjectSettings.USE_US_DEFAULT_VALUES = isUsProduct;

            // Each product subclass is bound under the UserObjectSettings service type, so
            // resolving UserObjectSettings, as Load does, yields the product's subclass with its
            // constructor defaults.
            if (ConfigurationPolicy.ProductDefinition.ProductType == Product.EvbeNexPro)
            {
                RootWorkItem.Services.Bind<ProUserObjectSettings, UserObjectSettings>();
            }
            else if (ConfigurationPolicy.ProductDefinition.ProductType == Product.BillFishTabletPC)
            {
                RootWorkItem.Services.Bind<BillFishUserObjectSettings, UserObjectSettings>();
            }
            else
            {
                RootWorkItem.Services.Bind<UserObjectSettings>();
            }

            RootWorkItem.Services.Bind<UserObjectRepository, UserObjectRepository, IUserObjectDatabaseAccess>();

            RootWorkItem.Services.Bind<UserLayerApi, IUserLayerApi, IUserLayerNoUndoApi>();
            RootWorkItem.Services.Bind<UserObjectApi, UserObjectApi, IUserObjectApi, IUserObjectNoUndoApi>();
            RootWorkItem.Services.Bind<RouteApi, IRouteApi>();
            RootWorkItem.Services.Bind<FishItApi, IFishItApi>();
            RootWorkItem.Services.Bind<AnchorWatchApi, IAnchorWatchApi>();

            RootWorkItem.Services.Bind<BradeZo.UserObject.ViewModels.ViewModelFactory>();

            // WebServer must already be registered when this runs.
            WebServer webServer = RootWorkItem.Services.Get<WebServer>();

            // DiscoveryPort is read when the factory runs, not at bind time.
            RootWorkItem.Services.Bind<RemoteHostsDiscovery>(() => new RemoteHostsDiscovery(webServer.DiscoveryPort));
            RootWorkItem.Services.Bind<UserObjectSynchronizer, UserObjectSynchronizer, IUserObjectSynchronizer>();
            RootWorkItem.Services.Bind<AlarmZonesProvider, AlarmZonesProvider, IAlarmZonesProvider>();

            // Every product except TIDES_PRO gets the trip book API.
            if (ConfigurationPolicy.ProductDefinition.ProductType != Product.TIDES_PRO)
            {
                RootWorkItem.Services.Bind<TripBookApi, ITripBookApi>();
            }
        }

        public void Load()
        {
            ISettingManager settingManager = RootWorkItem.Services.Get<ISettingManager>();
            ApplicationDataService applicationDataService = RootWorkItem.Services.Get<ApplicationDataService>();

            // The shared application data instance, whose limits UserObjectLimitChecker reads, is
            // handed to the application data service.
            UserObjectApplicationData data = UserObjectApplicationData.Instance;
            applicationDataService.AddApplicationData(data);

            // Resolves whichever settings class BindServices bound and registers it under the
            // "UserObject" key for the current user.
            UserObjectSettings settings = RootWorkItem.Services.Get<UserObjectSettings>();
            settingManager.AddSetting(settings, "UserObject", StorageLocation.CurrentUser);

            RootWorkItem.Items.AddNew<ActiveRouteUpdater>();
            // Created directly so the tides-and-currents flag can be set before it is added to the
            // work item. The flag is true only for EvbeNexPro and ANALYSIS.
            PlanningRouteUpdater planningRouteUpdater = new PlanningRouteUpdater();
            planningRouteUpdater.CanUseTidesAndCurrentsInRouteComputation = ConfigurationPolicy.ProductDefinition.ProductType == Product.EvbeNexPro ||
                ConfigurationPolicy.ProductDefinition.ProductType == Product.ANALYSIS;
            RootWorkItem.Items.Add(planningRouteUpdater);

            RootWorkItem.Items.AddNew<ActiveRouteBusinessSynchronization>();

            RootWorkItem.Items.AddNew<FishSpeciesUpdater>();

            UserLayerSettings userLayerSettings = RootWorkItem.Services.Get<UserLayerSettings>();
            settingManager.AddSetting(userLayerSettings, "UserLayer", StorageLocation.CurrentUser);

            // The injector supplies dependencies to objects the container did not create: the
            // shared UserLayerTypeConverter instance and a new RemoteUserObjectApi.
            Injector injector = RootWorkItem.Services.Get<Injector>();
            injector.Inject(ViewModels.UserLayerTypeConverter.Instance);

            injector.Inject(new RemoteUserObjectApi());

            UserObjectSynchronizer userObjectSynchronizer = RootWorkItem.Services.Get<UserObjectSynchronizer>();
        }
    }
}
