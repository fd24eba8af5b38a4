/*
 * Boots the user object module on a new temporary data folder, the way TZCompanion boots it, with
 * fakes built by DispatchProxy standing in for the phone and for the services that the store asks
 * for. The tests write through IUserObjectApi, ActionManager or the no-undo API, then call Reopen
 * to close and reopen the database and read the objects back from disk. Internal route classes are
 * reached by reflection and driven on a pumped synchronization context. Each Boot gets its own
 * folder and free ports. The LAN test boots two apps and relays the master's discovery heartbeat
 * to the client over UDP on loopback.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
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
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 014: the user object store, its limits and its LAN sync, on a temporary data folder, booted
    /// through UserObjectModule as TZCompanion boots it.
    /// </summary>
    [Collection("CoreApi")]
    public class UserObjectTests
    {
        /// <summary>
        /// Answers an interface with the given function, else with default values.
        /// </summary>
        public class Fake : DispatchProxy
        {
            /// <summary>
            /// Left null, every call falls through to default values.
            /// </summary>
            public Func<MethodInfo, object[], object> Answer;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // The default is used when Answer is missing or returns null. A value-type return
                // gets a new default instance, while reference types and void get null.
                return Answer?.Invoke(targetMethod, args)
                    ?? (targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null);
            }

            public static T Of<T>(Func<MethodInfo, object[], object> answer = null)
            {
                // DispatchProxy.Create builds a class that derives from Fake and implements T.
                // Because T has no constraint, the cast to Fake goes through object. Answer is set
                // before the proxy is handed out, so no call can reach it unset.
                T fake = DispatchProxy.Create<T, Fake>();
                ((Fake)(object)fake).Answer = answer;
                return fake;
            }
        }

        /// <summary>
        /// The phone: its data folder, the idle thread taken as the caller's, loops on the pool.
        /// </summary>
        static INativeCoreApi Platform(string dataPath) => Fake.Of<INativeCoreApi>((m, a) =>
        {
            // Property getters reach the proxy as methods named get_ followed by the property
            // name.
            switch (m.Name)
            {
                case "get_Platform": return CoreApi.PlatformAlternatives.AndroidOs;
                case "get_PathManagerDataPath": case "get_PathManagerBackupPath": return dataPath;
                case "GetModelName": return "TZ Companion";
                // The action runs at once on the calling thread, so idle-thread work finishes
                // before the call returns.
                case "PostOnIdleThread": ((Action)a[0])(); return null;
                case "StartWhileTrueTask":
                    // Calls the second argument in a loop, sleeping between calls for the number
                    // of milliseconds given in the last argument. The loop runs on the pool until
                    // the process exits.
                    Task.Run(async () => { while (true) { ((Action)a[1])(); await Task.Delay((int)a[a.Length - 1]); } });
                    return null;
                default: return null;
            }
        });

        /// <summary>
        /// Calls its super idle clients every 100 ms.
        /// </summary>
        class IdleService : IIdleService
        {
            /// <summary>
            /// Guarded by its own lock, because the timer reads it on a pool thread while tests add
            /// and remove handlers.
            /// </summary>
            readonly List<EventHandler<EventArgs>> _SuperIdleClients = new List<EventHandler<EventArgs>>();
            readonly Timer _Timer;

            public IdleService()
            {
                // The first tick comes after 100 ms and then every 100 ms, on a pool thread.
                _Timer = new Timer(_ => { foreach (var client in Clients()) client(this, EventArgs.Empty); }, null, 100, 100);
            }

            /// <summary>
            /// Returns a copy taken under the lock, so a handler can add or remove clients while
            /// the copy is being walked.
            /// </summary>
            EventHandler<EventArgs>[] Clients() { lock (_SuperIdleClients) return _SuperIdleClients.ToArray(); }
            public void AddSuperIdleClient(EventHandler<EventArgs> handler, string id) { lock (_SuperIdleClients) _SuperIdleClients.Add(handler); }
            public void RemoveSuperIdleClient(EventHandler<EventArgs> handler) { lock (_SuperIdleClients) _SuperIdleClients.Remove(handler); }
            /// <summary>
            /// Time-stamped and background clients are accepted but never called.
            /// </summary>
            public void AddTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler, string id) { }
            public void RemoveTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler) { }
            public void AddBackGroundIdleClient(EventHandler<TimeStampedEventEventArgs> handler, string id) { }
        }

        /// <summary>
        /// TZCompanion's boot: the app binds its services, then the modules of the user object
        /// assembly bind and load; StartServices opens the store and ends the boot.
        /// </summary>
        internal class StoreApplication : BradeZoApplication
        {
            readonly int _CommandPort;
            readonly int _DiscoveryPort;

            /// <summary>
            /// The SQLite provider and CoreApi are set before Run, because the boot opens data
            /// under the faked platform path. The ports are stored before Run, since BindServices
            /// reads them to build the WebServer.
            /// </summary>
            public StoreApplication(string dataPath, int commandPort, int discoveryPort) : base(false)
            {
                Directory.CreateDirectory(dataPath);
                BradeZo.Core.Sqlite.RawSqliteInitializer.Initialize(new SQLitePCL.SQLite3Provider_e_sqlite3());
                CoreApi.Initialize(Platform(dataPath));
                _CommandPort = commandPort;
                _DiscoveryPort = discoveryPort;
                Run();
            }

            /// <summary>
            /// Resolves a service from the root work item that the boot filled.
            /// </summary>
            public T Get<T>() => RootWorkItem.Services.Get<T>();

            /// <summary>
            /// Only the modules of the user object assembly are bound and loaded.
            /// </summary>
            protected override Assembly[] EnumerateAssemblyFiles() => new[] { typeof(UserObjectModule).Assembly };

            protected override bool CheckLicense()
            {
                var productDefinition = new ProductDefinition(Product.TZCompanion, ProductLevel.None, new List<VirtualFeature>());
                // The fake returns the TZCompanion definition, which has no features, for the
                // ProductDefinition getter and null for every other reference-typed member. It is
                // bound before the base check runs.
                RootWorkItem.Services.Bind<IConfigurationPolicy>(() => Fake.Of<IConfigurationPolicy>((m, a) => m.Name == "get_ProductDefinition" ? productDefinition : null));
                RootWorkItem.Services.Bind<BradeZoAzureClient>(() => new BradeZoAzureClient("TZCompanion"));
                return base.CheckLicense();
            }

            protected override void BindServices()
            {
                base.BindServices();
                var services = RootWorkItem.Services;
                // The web server listens on the test's chosen command and discovery ports.
                services.Bind<WebServer>(() => new WebServer(_CommandPort, _DiscoveryPort, "1.0.0.0"));
                services.Bind<IdleService, IIdleService>();
                services.Bind<ISettingManager>(() => Fake.Of<ISettingManager>());
                services.Bind<ApplicationDataService>();
                var userReference = new MarineDevice("USER_REFERENCE", new MarineDeviceSettings(), MarineDeviceType.UserReference);
                // Every member of the view that returns a MarineDevice gets the same
                // user-reference device.
                services.Bind<IMarineDeviceView>(() => Fake.Of<IMarineDeviceView>((m, a) => m.ReturnType == typeof(MarineDevice) ? userReference : null));
                var ownShip = new OwnShipMobile(MobileDescription.Create("ownShipMobile", MobileType.OwnShip));
                // Every member that returns an OwnShipMobile gets the one own-ship object created
                // just above.
                services.Bind<IOwnShipView>(() => Fake.Of<IOwnShipView>((m, a) => m.ReturnType == typeof(OwnShipMobile) ? ownShip : null));
                services.Bind<IStreamGetter>(() => Fake.Of<IStreamGetter>());
                services.Bind<DatabaseRecoveryReporter>();
                services.Bind<ActionManager>();
                // Unit settings come from the global services singleton and are not built anew.
                services.Bind<UnitSettings>(() => ((IGlobalizationSingletonProvider)ServicesContainer.Instance).UnitSettings);
            }

            public void StartServices()
            {
                // The database must be open before any end-boot step runs on the store.
                Get<IUserObjectDatabaseAccess>().OpenDatabase();
                // Objects registered both as services and as items are found twice, and Union
                // keeps one copy, so each is ended once.
                foreach (IEndBoot endBoot in RootWorkItem.Services.FindByType<IEndBoot>().Union(RootWorkItem.Items.FindByType<IEndBoot>()))
                {
                    endBoot.EndBoot();
                }
            }

            public void WaitForWrites()
            {
                var database = Get<IUserObjectDatabaseAccess>();
                // Waits up to 10 s for queued database operations and then returns whether or not
                // they have finished.
                SpinWait.SpinUntil(database.AreAllDatabaseOperationsComplete, 10000);
            }

            public void Reopen()
            {
                var database = Get<IUserObjectDatabaseAccess>();
                // Pending writes are let through before closing, so the reopened database reads
                // everything the test wrote.
                WaitForWrites();
                database.CloseDatabase();
                database.OpenDatabase();
            }
        }

        /// <summary>
        /// A new GUID each call gives every booted app a folder of its own.
        /// </summary>
        static string NewDataFolder() => Path.Combine(Path.GetTempPath(), "tz-userobj-" + Guid.NewGuid().ToString("N"));

        static int FreePort(SocketType socketType)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, socketType, socketType == SocketType.Stream ? ProtocolType.Tcp : ProtocolType.Udp))
            {
                // Binding to port 0 lets the OS pick a free port. The socket is released on
                // return, so the port is free for the app to take.
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)socket.LocalEndPoint).Port;
            }
        }

        internal static StoreApplication Boot(int commandPort = 0)
        {
            // A command port of 0 means a fresh TCP port. The discovery port is always a fresh UDP
            // port, so two apps can share a command port and still discover each other.
            return new StoreApplication(NewDataFolder(), commandPort == 0 ? FreePort(SocketType.Stream) : commandPort, FreePort(SocketType.Dgram));
        }

        /// <summary>
        /// Logs a catch of species 3 at a fixed position in the default layer, going through
        /// ActionManager as a user action would.
        /// </summary>
        internal static CatchMark LogCatch(StoreApplication app, string name, byte[] photo = null)
        {
            var api = app.Get<IUserObjectApi>();
            var catchMark = new CatchMark(Position.FromWgs84LatLonDegree(43.29, 5.37), null, api.GetDefaultLayer()) { Name = name, FishSpeciesId = 3 };
            if (photo != null)
            {
                // The photo is stored first, because the catch refers to it only by the large-data
                // id that this call returns.
                catchMark.LargeDataId = api.AddLargeData("TZCompanion", CoreImage.FromByteArray(photo));
            }
            app.Get<ActionManager>().ExecuteAction(api.CreateAddUserObjectAction(catchMark), true);
            return catchMark;
        }

        [Fact]
        public void CatchWithPhotoIsReadBackAfterReopening()
        {
            var app = Boot();
            app.StartServices();
            var photo = new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 };
            var logged = LogCatch(app, "Bass", photo);

            app.Reopen();

            var api = app.Get<IUserObjectApi>();
            var catchMark = api.CatchMarks.Single();
            // A different instance with the same Guid shows that the catch was read back from disk
            // and not kept from before the reopen.
            Assert.NotSame(logged, catchMark);
            Assert.Equal(logged.Guid, catchMark.Guid);
            Assert.Equal("Bass", catchMark.Name);
            Assert.Equal(3, catchMark.FishSpeciesId);
            Assert.Equal(logged.Position, catchMark.Position);
            // The stored layer reference resolves to the same default-layer instance that the API
            // holds.
            Assert.Same(api.GetDefaultLayer(), catchMark.UserLayer);
            Assert.Equal(photo, api.GetLargeData(catchMark.LargeDataId).Data);
            Assert.Equal(1, app.Get<IUserObjectDatabaseAccess>().GetAllDatabaseStats()[UserObjectDatabaseStatsType.Catch].LiveCount);
        }

        [Fact]
        public void DefaultLayerRefusesOneCatchTooMany()
        {
            var app = Boot();
            var api = app.Get<IUserObjectApi>();
            var limit = UserObjectApplicationData.Instance.MaximumCatchUserObjectsInDefaultLayer;
            var catches = Enumerable.Range(0, limit).Select(i => (IUserObject)new CatchMark(Position.FromWgs84LatLonDegree(43, 5), null, api.GetDefaultLayer()));
            // Fills the default layer to exactly its limit, before the handler is attached, so
            // that only the next catch can set refusal.
            app.Get<IUserObjectNoUndoApi>().AddUserObjectsNoUndo(catches.ToList(), true);
            UserObjectLimitExceededEventArgs refusal = null;
            api.UserObjectLimitExceeded += (s, e) => refusal = e;

            // This catch would be one past the limit.
            var oneTooMany = LogCatch(app, "One too many");

            // The refusal reports point-object count as the reason and marks the add as a user
            // action, because it came through ActionManager.
            Assert.Equal(UserObjectLimitExceededReason.NumberOfPointObjects, refusal.Reason);
            Assert.True(refusal.IsUserAction);
            Assert.Equal(limit, api.CatchMarks.Count());
            Assert.DoesNotContain(oneTooMany, api.CatchMarks);
        }

        [Fact]
        public void DeletedCatchLeavesATombstoneAndItsPhotoGoes()
        {
            var app = Boot();
            var api = app.Get<IUserObjectApi>();
            var catchMark = LogCatch(app, "Released", new byte[] { 1, 2, 3 });
            // The add and its photo are flushed before the delete, so the database holds both
            // before one is removed.
            app.WaitForWrites();

            app.Get<ActionManager>().ExecuteAction(api.CreateDeleteUserObjectAction(catchMark), true);
            app.Reopen();

            Assert.Empty(api.CatchMarks);
            var stats = app.Get<IUserObjectDatabaseAccess>().GetAllDatabaseStats();
            // The deleted catch stays as a tombstone, counted as deleted and not as live, while
            // its photo leaves no live large data.
            Assert.Equal(0, stats[UserObjectDatabaseStatsType.Catch].LiveCount);
            Assert.Equal(1, stats[UserObjectDatabaseStatsType.Catch].DeletedCount);
            Assert.Equal(0, stats[UserObjectDatabaseStatsType.LargeData].LiveCount);
        }

        [Fact]
        public void NetCatchSharingAndTripDatesAreReadBackAfterReopening()
        {
            var app = Boot();
            app.StartServices();
            var api = app.Get<IUserObjectApi>();
            var netCatch = new NetCatch(new[] { Position.FromWgs84LatLonDegree(43.29, 5.37), Position.FromWgs84LatLonDegree(43.30, 5.38) }, 4, 3,
                Mass.Empty, Distance.Empty, Date.FromUtcValues(2024, 6, 1, 6, 0, 0), Date.FromUtcValues(2024, 6, 1, 9, 0, 0), api.GetDefaultLayer()) { SharingStatus = SharingStatus.Friends };
            // The trip's first day is still open: it has no end date yet.
            var tripDates = new List<(Date Start, Date End)> { (Date.FromUtcValues(2024, 6, 1, 6, 0, 0), Date.Empty), (Date.FromUtcValues(2024, 6, 2, 6, 0, 0), Date.FromUtcValues(2024, 6, 2, 18, 0, 0)) };
            // The first trip day has Date.Empty as its end.
            var trip = new TripItem(Guid.NewGuid(), api.GetDefaultLayer()) { TripDates = tripDates };
            app.Get<IUserObjectNoUndoApi>().AddUserObjectsNoUndo(new List<IUserObject> { netCatch, trip }, true);

            app.Reopen();

            Assert.Equal(SharingStatus.Friends, api.NetCatches.Single().SharingStatus);
            // The lists are compared element by element, so the Empty end date and the order of
            // the days must both survive the round trip.
            Assert.Equal(tripDates, api.TripItems.Single().TripDates);
        }

        /// <summary>
        /// Another device sends two catches, the first in a layer this phone does not have.
        /// </summary>
        [Fact]
        public async Task CatchReceivedAfterOneInAnUnknownLayerIsAdded()
        {
            int commandPort = FreePort(SocketType.Stream);
            var app = Boot(commandPort: commandPort);
            app.StartServices();
            var api = app.Get<IUserObjectApi>();
            var dtos = new[] { "Lost", "Kept" }.Select(name =>
            {
                var dto = new UserObjectDto();
                dto.UpdateFrom(new CatchMark(Position.FromWgs84LatLonDegree(43.29, 5.37), null, api.GetDefaultLayer()) { Name = name });
                return dto;
            }).ToList();
            // A random layer Guid gives the first catch a layer that this phone has never seen.
            dtos[0].UserLayerGuid = Guid.NewGuid().ToByteArray();

            using (var http = new HttpClient())
            using (var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(dtos), Encoding.UTF8, "application/json"))
            {
                // Both catches go in one JSON list to the app's own web service on its command
                // port.
                await http.PostAsync($"http://127.0.0.1:{commandPort}/RemoteUserObjectWebService/UserObjectListAdd", content);
            }

            // Only the catch in a known layer is stored, and the unknown layer of the first one
            // does not keep the second from being added.
            Assert.Equal("Kept", api.CatchMarks.Single().Name);
        }

        /// <summary>
        /// A leg of 0.1° due north along 5° E, about 6 NM.
        /// </summary>
        static readonly Position RouteStart = Position.FromWgs84LatLonDegree(43.0, 5.0), RouteEnd = Position.FromWgs84LatLonDegree(43.1, 5.0);

        /// <summary>
        /// A 1.5 kn leg with a 0.5 kn current along it, timed from its start and from its end.
        /// </summary>
        [Fact]
        public void LegWithCurrentTakesAsLongBackwardAsForward()
        {
            // The current runs along the leg's own course at 0.5 kn.
            var current = SpeedAndCourse.FromSpeedAndCourse(Speed.FromKnot(0.5), Calculator.EstimateDistanceAndCourse(RouteStart, RouteEnd).Course);
            var streams = Fake.Of<IStreamGetter>((m, a) => m.Name == "GetStream" ? current : null);
            // RouteStreamCalculator is not public, so its static method is found by name and
            // invoked with a null target.
            var computeAndFillEta = typeof(OptimizeRoute).Assembly.GetType("BradeZo.UserObject.RouteStreamCalculator").GetMethod("ComputeAndFillEta");
            Duration Leg(bool fromEnd)
            {
                var points = new[] { new RoutePoint(RouteStart), new RoutePoint(RouteEnd) };
                // The time constraint goes on the start point or on the end point, so the ETAs are
                // worked forward from one and backward from the other.
                points[fromEnd ? 1 : 0].EtaConstraint = Date.UtcNow;
                computeAndFillEta.Invoke(null, new object[] { points, streams, Speed.FromKnot(1.5), false });
                return points[1].EstimatedTimeOfArrival - points[0].EstimatedTimeOfArrival;
            }

            // With the same current at both ends, the leg must take the same time both ways, to
            // one decimal of a minute.
            Assert.Equal(Leg(false).TotalMinutes, Leg(true).TotalMinutes, 1);
        }

        /// <summary>
        /// Runs posts on the calling thread and, when none waits, the planning route update, as
        /// the app's idle time does.
        /// </summary>
        class IdleThread : SynchronizationContext
        {
            readonly BlockingCollection<Action> _Posts = new BlockingCollection<Action>();

            /// <summary>
            /// Posts are queued and not run, so they run only when Run pumps them on its own
            /// thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => _Posts.Add(() => d(state));

            public T Run<T>(Func<Task<T>> start, Action idle)
            {
                // With this context set, each await in start resumes through Post, back on the
                // thread that pumps the queue.
                SetSynchronizationContext(this);
                try
                {
                    var task = start();
                    for (var end = DateTime.UtcNow.AddSeconds(30); !task.IsCompleted && DateTime.UtcNow < end;)
                    {
                        // Waits up to 20 ms for a post and runs the idle action when none comes,
                        // so the route update runs only while no continuation is waiting.
                        if (_Posts.TryTake(out Action post, 20)) post(); else idle();
                    }
                    Assert.True(task.IsCompleted, "The route computation was still awaited after 30 s.");
                    return task.Result;
                }
                finally { SetSynchronizationContext(null); }
            }
        }

        static (PlanningRoute, OptimizeRoute, Action) Optimizer()
        {
            var planning = new PlanningRoute();
            // A single-leg planning route from RouteStart to RouteEnd.
            planning.SetPlanning(new Route(new[] { new RoutePoint(RouteStart), new RoutePoint(RouteEnd) }, null));
            var optimizer = new OptimizeRoute();
            optimizer.Initialize(Fake.Of<IStreamGetter>(), new UserObjectSettings(), Fake.Of<IRouteApi>((m, a) => m.Name == "get_PlanningRoute" ? planning : null));
            var updater = Activator.CreateInstance(typeof(OptimizeRoute).Assembly.GetType("BradeZo.UserObject.PlanningRouteUpdater"));
            // The idle action recomputes the planning route's detailed points at 6 kn through the
            // internal PlanningRouteUpdater, reached by reflection.
            return (planning, optimizer, () => updater.GetType().GetMethod("ComputeDetailledPoints").Invoke(updater, new object[] { Speed.FromKnot(6), planning.Points, false, false, false }));
        }

        [Fact]
        public void BestDepartureDateGivesTheDurationAtTheAskedDeparture()
        {
            var (planning, optimizer, idle) = Optimizer();

            var result = new IdleThread().Run(() => optimizer.BestDepartureDate(Date.UtcNow), idle);

            // At 6 kn the 0.1° leg of about 6 NM takes about 60 minutes, and the result's
            // OriginalTime must match distance divided by speed to one decimal of a minute.
            Assert.Equal((Calculator.EstimateDistanceAndCourse(RouteStart, RouteEnd).Distance / Speed.FromKnot(6)).TotalMinutes, result.OriginalTime.TotalMinutes, 1);
        }

        /// <summary>
        /// A departure that cannot be timed, for want of a date or a tide station, ends the call
        /// and leaves the asked departure.
        /// </summary>
        [Fact]
        public void DepartureChoicesEndWhenTheRouteCannotBeTimed()
        {
            var (planning, optimizer, idle) = Optimizer();
            // Date.Empty gives the route no departure to time from.
            new IdleThread().Run(async () => { await optimizer.DepartAtFixedDate(Date.Empty); return true; }, idle);
            var asked = Date.UtcNow;
            // No tide station is set up, so there is no high tide to arrive at.
            new IdleThread().Run(async () => { await optimizer.ArriveAtHighTide(asked); return true; }, idle);

            // After both calls the first point still holds the asked date as its constraint.
            Assert.Equal(asked, planning.Points.First().EtaConstraint);
        }

        /// <summary>
        /// Two phones of one skipper on one boat. They share this machine, so the relay plays the
        /// LAN: it hands the master's heartbeat to the other phone, as its broadcast would.
        /// </summary>
        [Fact]
        public async Task LanSyncRoundSharesCatchesAndPhotosBothWays()
        {
            int commandPort = FreePort(SocketType.Stream);
            var master = Boot(commandPort: commandPort);
            var client = Boot(commandPort: commandPort);
            foreach (var app in new[] { master, client })
            {
                // Both apps are signed in as the same user, so they count as one skipper's two
                // phones.
                app.Get<BradeZoAzureClient>().CurrentUser = new BradeZoUser("skipper");
                // LAN only: a user with no cloud account does not try the cloud.
                app.Get<UserObjectSettings>().EnableCloudSync = false;
            }
            master.StartServices();
            client.StartServices();
            var masterCatch = LogCatch(master, "Tuna");
            var clientCatch = LogCatch(client, "Bass", new byte[] { 9, 8, 7 });

            using (var relay = new UdpClient())
            using (var stop = new CancellationTokenSource())
            {
                var clientDiscovery = client.Get<WebServer>().DiscoveryPort;
                var relaying = Task.Run(async () =>
                {
                    while (!stop.IsCancellationRequested)
                    {
                        // The master's local host is null until it is ready, and the loop tries
                        // again every 300 ms until stopped.
                        var host = master.Get<RemoteHostsDiscovery>().GetLocalHost();
                        if (host != null)
                        {
                            // The heartbeat fields are taken from the master's local host, with
                            // the count of visible hosts raised by one.
                            var heartbeat = string.Join(";", "TZ Sync 1.0", host.NetworkName, host.DeviceTypeName, "", host.UserID, "", host.UniqueID,
                                int.MaxValue, host.NumberOfVisibleHosts + 1, host.SchemaVersion, host.CurrentTick, host.ActiveRouteTick,
                                host.LargeDataHash, host.FishItTick, host.AnchorWatchTick);
                            var bytes = Encoding.UTF8.GetBytes(heartbeat);
                            // Sends to the client's discovery port on loopback.
                            await relay.SendAsync(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, clientDiscovery));
                        }
                        await Task.Delay(300);
                    }
                });

                var masterApi = master.Get<IUserObjectApi>();
                var clientApi = client.Get<IUserObjectApi>();
                // Waits up to 60 s for both directions: the client holds the master's Tuna, and
                // the master holds the client's catch together with its photo bytes.
                bool synced = SpinWait.SpinUntil(() =>
                {
                    try
                    {
                        return clientApi.CatchMarks.Any(c => c.Guid == masterCatch.Guid && c.Name == "Tuna")
                            && masterApi.CatchMarks.FirstOrDefault(c => c.Guid == clientCatch.Guid) is CatchMark received
                            && masterApi.GetLargeData(received.LargeDataId)?.Data.SequenceEqual(new byte[] { 9, 8, 7 }) == true;
                    }
                    catch (InvalidOperationException)
                    {
                        return false; // the sync was adding to a list while it was read; look again
                    }
                }, TimeSpan.FromSeconds(60));
                stop.Cancel();
                // The relay loop is awaited so that it finishes before the UdpClient and the token
                // source are disposed.
                await relaying;

                Assert.True(synced);
            }
        }
    }
}
