// Stand-in for the application of another device on the boat LAN: it boots the project's own
// user-object store and LAN sync (BradeZo.UserObject) the way TZCompanion boots them, with its own
// data folder and its own web server and discovery ports.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Services.WebServer;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.CrossAreas;
using BradeZo.Model.MarineDevices;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.Security;
using BradeZo.UserObject;
using BradeZo.UserObject.DataSynchronization;
using BradeZo.UserObject.Repository;

namespace LanPeer
{
    /// <summary>
    /// Binds what the user-object module asks of its host, then lets BradeZoApplication find, bind
    /// and load the modules of BradeZo.UserObject. The peer runs as a TZ desktop product (a product
    /// the store loads objects for) that reports the model name it is given.
    /// </summary>
    public class PeerApplication : BradeZoApplication
    {
        private readonly PeerIdleService _IdleService;
        private readonly int _CommandPort;
        private readonly int _DiscoveryPort;
        private readonly string _UserId;

        public PeerApplication(PeerIdleService idleService, int commandPort, int discoveryPort, string userId) : base(false)
        {
            _IdleService = idleService;
            _CommandPort = commandPort;
            _DiscoveryPort = discoveryPort;
            _UserId = userId;
        }

        public T Get<T>()
        {
            return RootWorkItem.Services.Get<T>();
        }

        protected override Assembly[] EnumerateAssemblyFiles()
        {
            return new[] { typeof(UserObjectModule).Assembly };
        }

        protected override bool CheckLicense()
        {
            var productDefinition = new ProductDefinition(Product.EvbeNex, ProductLevel.None, new List<VirtualFeature>());
            RootWorkItem.Services.Bind<IConfigurationPolicy>(() => Plain.Of<IConfigurationPolicy>((method, args) => method.Name == "get_ProductDefinition" ? productDefinition : null));
            RootWorkItem.Services.Bind<BradeZoAzureClient>(() =>
            {
                // The peer has no cloud account and no sign-in: its cloud client is made without the
                // platform plug-in (the phone's account storage) and only holds the user id given on
                // its command line, the one its heartbeats announce.
                var client = (BradeZoAzureClient)RuntimeHelpers.GetUninitializedObject(typeof(BradeZoAzureClient));
                typeof(BradeZoAzureClient).GetField("_CurrentUserLocker", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(client, new object());
                if (!string.IsNullOrEmpty(_UserId))
                {
                    client.CurrentUser = (BradeZoUser)Activator.CreateInstance(typeof(BradeZoUser), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { _UserId }, null);
                }
                return client;
            });
            return base.CheckLicense();
        }

        protected override void BindServices()
        {
            base.BindServices();
            var services = RootWorkItem.Services;
            services.Bind<WebServer>(() => new WebServer(_CommandPort, _DiscoveryPort, Assembly.GetExecutingAssembly().GetName().Version.ToString(4)));
            services.Bind<PeerIdleService, IIdleService>(() => _IdleService);
            services.Bind<ISettingManager>(() => Plain.Of<ISettingManager>());
            services.Bind<ApplicationDataService>();
            var userReference = new MarineDevice("USER_REFERENCE", new MarineDeviceSettings(), MarineDeviceType.UserReference);
            services.Bind<IMarineDeviceView>(() => Plain.Of<IMarineDeviceView>((method, args) => method.ReturnType == typeof(MarineDevice) ? userReference : null));
            var ownShip = new OwnShipMobile(MobileDescription.Create("ownShipMobile", MobileType.OwnShip));
            services.Bind<IOwnShipView>(() => Plain.Of<IOwnShipView>((method, args) => method.ReturnType == typeof(OwnShipMobile) ? ownShip : null));
            services.Bind<IStreamGetter>(() => Plain.Of<IStreamGetter>());
            services.Bind<DatabaseRecoveryReporter>();
            services.Bind<ActionManager>();
            services.Bind<UnitSettings>(() => ((IGlobalizationSingletonProvider)ServicesContainer.Instance).UnitSettings);
        }

        /// <summary>
        /// As TZCompanion.StartServices: opens the store and ends the boot, which starts discovery
        /// and the sync rounds. The age the peer announces picks its role: the highest age among the
        /// devices that see each other is the master.
        /// </summary>
        public void StartServices(bool master, string hostName)
        {
            // Cloud sync needs a cloud account and the Internet; the peer only syncs on the LAN.
            Get<UserObjectSettings>().EnableCloudSync = false;
            typeof(RemoteHostsDiscovery).GetField("_MyAgeAtStartup", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(Get<RemoteHostsDiscovery>(), master ? int.MaxValue : 0);

            Get<IUserObjectDatabaseAccess>().OpenDatabase();
            foreach (IEndBoot endBoot in RootWorkItem.Services.FindByType<IEndBoot>().Union(RootWorkItem.Items.FindByType<IEndBoot>()))
            {
                endBoot?.EndBoot();
            }
            Get<RemoteHostsDiscovery>().SetMyHostName(hostName);
        }
    }
}
