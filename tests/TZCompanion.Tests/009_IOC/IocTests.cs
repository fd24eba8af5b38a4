/*
 * Boots a test application subclass whose assembly scan covers only this test assembly, so the
 * nested modules and services here make up the whole graph. Run checks the licence, lets the
 * application and then each module bind services, loads the modules and calls Start, and a shared
 * BootLog records that order. The facts then use the root work item's services and items to check
 * lazy singletons, rebinding, injection by constructor, property and method, optional
 * dependencies, search by type and command handler registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.IOC;
using BradeZo.IOC.Commands;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>009 BradeZo.IOC: the service graph booted by BradeZoApplication.Run, as TZCompanion uses it.</summary>
    public class IocTests
    {
        /// <summary>
        /// Bound inside CheckLicense, the first step of Run, so every later step logs into the same
        /// instance.
        /// </summary>
        public class BootLog { public List<string> Steps = new List<string>(); }

        class TestApplication : BradeZoApplication
        {
            public bool Licensed = true;
            public TestApplication() : base(false) { }
            /// <summary>
            /// Restricting the scan to this assembly makes SeaModule and HarbourModule the two
            /// modules that are found.
            /// </summary>
            protected override Assembly[] EnumerateAssemblyFiles() => new[] { typeof(IocTests).Assembly };
            protected override bool CheckLicense()
            {
                // The log is bound before the base check runs, so it exists even when the licence
                // fails.
                RootWorkItem.Services.Bind<BootLog>();
                Log.Steps.Add("licence");
                // Returning false stops Run right after this step, which is why the failed-licence
                // fact sees only "licence".
                return Licensed && base.CheckLicense();
            }
            /// <summary>
            /// Logs after the base binding, so "app binds" comes before the modules' "binds".
            /// </summary>
            protected override void BindServices() { base.BindServices(); Log.Steps.Add("app binds"); }
            protected override void Start() => Log.Steps.Add("start");
            /// <summary>
            /// Resolved on each access, and the same singleton comes back every time.
            /// </summary>
            public BootLog Log => RootWorkItem.Services.Get<BootLog>();
        }

        interface ISea { }
        interface IHarbour { }
        interface IKeel { }
        interface IEndOfWatch { }

        // Needs the harbour through its injection method, which needs the sea through a property.
        class Sea : ISea
        {
            /// <summary>
            /// Sea gets IHarbour through its injection method while Harbour gets ISea through a
            /// property; the container resolves this cycle, and each object holds the other's
            /// single instance.
            /// </summary>
            public IHarbour Harbour;
            [InjectionMethod] public void Initialize([ServiceDependency] IHarbour harbour) => Harbour = harbour;
        }
        class Harbour : IHarbour
        {
            public BootLog Log;
            /// <summary>
            /// An internal constructor marked for injection; its log line shows that Harbour is
            /// built only when it is first requested.
            /// </summary>
            [InjectionConstructor] internal Harbour([ServiceDependency] BootLog log) { Log = log; log.Steps.Add("harbour made"); }
            [ServiceDependency] public ISea Sea { get; set; }
        }
        class SeaModule : IModule
        {
            WorkItem _WorkItem;
            /// <summary>
            /// The work item arrives by method injection before BindServices and Load are called.
            /// </summary>
            [InjectionMethod] public void Initialize([ServiceDependency] WorkItem workItem) => _WorkItem = workItem;
            public void BindServices() { _WorkItem.Services.Get<BootLog>().Steps.Add("binds"); _WorkItem.Services.Bind<Sea, ISea>(); }
            /// <summary>
            /// Whichever module loads first causes Harbour to be built, either directly here or
            /// through Sea's injection method in the other module, so "harbour made" falls between
            /// the two "loads".
            /// </summary>
            public void Load() { _WorkItem.Services.Get<BootLog>().Steps.Add("loads"); Assert.NotNull(_WorkItem.Services.Get<IHarbour>()); }
        }
        class HarbourModule : IModule
        {
            WorkItem _WorkItem;
            [InjectionMethod] public void Initialize([ServiceDependency] WorkItem workItem) => _WorkItem = workItem;
            /// <summary>
            /// The three type arguments register one Harbour under both Harbour and IHarbour.
            /// </summary>
            public void BindServices() { _WorkItem.Services.Get<BootLog>().Steps.Add("binds"); _WorkItem.Services.Bind<Harbour, Harbour, IHarbour>(); }
            public void Load() { _WorkItem.Services.Get<BootLog>().Steps.Add("loads"); Assert.NotNull(_WorkItem.Services.Get<ISea>()); }
        }

        /// <summary>
        /// Needs IKeel, which is never bound, so building a Broken throws.
        /// </summary>
        class Broken { [InjectionConstructor] Broken([ServiceDependency] IKeel keel) { } }
        class Winch
        {
            /// <summary>
            /// Winch has no parameterless constructor, so it can only come from the factory given
            /// to Bind.
            /// </summary>
            public Winch(int length) { }
            public ISea Sea;
            /// <summary>
            /// NotRequired lets injection leave a property null when its service is unbound or
            /// fails to build.
            /// </summary>
            [ServiceDependency, NotRequired] public IKeel Keel { get; set; }
            [ServiceDependency, NotRequired] public Broken Broken { get; set; }
            [InjectionMethod] public void Initialize([ServiceDependency] ISea sea) => Sea = sea;
        }
        /// <summary>
        /// The 50 ms delay widens the window in which concurrent first Gets could each create an
        /// instance.
        /// </summary>
        class Slow { public Slow() => Thread.Sleep(50); }
        /// <summary>
        /// Mast throws on construction, so any step that built it would make the fact fail.
        /// </summary>
        class Mast { public Mast() => throw new InvalidOperationException("a mast must not be built"); }
        class Bell : IEndOfWatch { }
        class Lamp : IEndOfWatch { }
        /// <summary>
        /// As a Controller, Deck is injected when it is added to Items, and its handler is
        /// registered with the work item's commands.
        /// </summary>
        class Deck : Controller, IEndOfWatch
        {
            [ServiceDependency] public IHarbour Harbour { get; set; }
            [CommandHandler("Anchor")] public void OnAnchor(object sender, EventArgs e) { }
        }
        class Windlass
        {
            /// <summary>
            /// Two attributes on one method register it under both command names.
            /// </summary>
            [CommandHandler("Hoist"), CommandHandler("Lower")] public void OnChain(object sender, EventArgs e) { }
        }

        static TestApplication Boot(bool licensed = true)
        {
            var app = new TestApplication { Licensed = licensed };
            app.Run();
            return app;
        }

        [Fact]
        public void Run_BindsEveryModuleThenLoadsThem_WithServicesThatNeedEachOther()
        {
            var app = Boot();
            // Licence, application binding, both modules' bindings, both loads with Harbour built
            // between them, and Start last.
            Assert.Equal(new[] { "licence", "app binds", "binds", "binds", "loads", "harbour made", "loads", "start" }, app.Log.Steps);
            var services = app.RootWorkItem.Services;
            // The root work item can itself be resolved as a service.
            Assert.Same(app.RootWorkItem, services.Get<WorkItem>());
            Assert.Same(services.Get<ISea>(), ((Harbour)services.Get<IHarbour>()).Sea);
            Assert.Same(services.Get<IHarbour>(), ((Sea)services.Get<ISea>()).Harbour);
            Assert.Same(services.Get<Harbour>(), services.Get<IHarbour>());
        }

        [Fact]
        public void Run_StopsWhenTheLicenceCheckFails()
        {
            var app = Boot(licensed: false);
            Assert.Equal(new[] { "licence" }, app.Log.Steps);
            // Nothing was bound after the failed check, so ISea resolves to null rather than
            // throwing.
            Assert.Null(app.RootWorkItem.Services.Get<ISea>());
        }

        [Fact]
        public async Task Services_AreLazySingletons_NullWhenUnbound_ReplacedByABindAfterRun()
        {
            var services = Boot().RootWorkItem.Services;
            // An unbound service resolves to null.
            Assert.Null(services.Get<IKeel>());
            services.Bind<Slow>();
            // Eight parallel first Gets of a lazily created service all receive the same instance.
            var got = await Task.WhenAll(Enumerable.Range(0, 8).Select(_ => Task.Run(() => services.Get<Slow>())));
            Assert.All(got, s => Assert.Same(got[0], s));
            services.Bind<Bell, IEndOfWatch>();
            var first = services.Get<IEndOfWatch>();
            // Rebinding after Run changes what later Gets return; the instance that was already
            // handed out stays a Bell.
            services.Bind<Lamp, IEndOfWatch>();
            Assert.IsType<Bell>(first);
            Assert.IsType<Lamp>(services.Get<IEndOfWatch>());
        }

        [Fact]
        public void Injection_BuildsUpFactoryMadeServices_NotRequiredGivesNull_MissingRequiredThrows()
        {
            var services = Boot().RootWorkItem.Services;
            // The factory builds the object, and the container then injects into it as usual.
            services.Bind<Winch>(() => new Winch(30));
            services.Bind<Broken>();
            var winch = services.Get<Winch>();
            Assert.Same(services.Get<ISea>(), winch.Sea);
            Assert.Null(winch.Keel);
            // Broken is bound but cannot be built, and because the property is NotRequired it is
            // left null rather than throwing.
            Assert.Null(winch.Broken);
            // A direct Get of Broken throws, and the message names both the type and its missing
            // dependency.
            var ex = Assert.Throws<InvalidOperationException>(() => services.Get<Broken>());
            Assert.Contains(typeof(Broken).FullName, ex.Message);
            Assert.Contains(typeof(IKeel).FullName, ex.Message);
        }

        [Fact]
        public void FindByType_CreatesOnlyMatchingServices_AndItemsAreInjected()
        {
            var workItem = Boot().RootWorkItem;
            // Bell is registered under Bell and IEndOfWatch; Lamp is registered only under Lamp,
            // yet it is found by type because it implements IEndOfWatch.
            workItem.Services.Bind<Bell, Bell, IEndOfWatch>();
            workItem.Services.Bind<Lamp>(() => new Lamp());
            // Getting Lamp here creates it, so the search must return this same instance.
            var lamp = workItem.Services.Get<Lamp>();
            // Mast is bound but never built, because FindByType creates only services that match
            // the type.
            workItem.Services.Bind<Mast>();
            // AddNew builds and injects a Deck under the key "deck", while Add injects a Deck that
            // already exists.
            var deck = workItem.Items.AddNew<Deck>("deck");
            var added = (Deck)workItem.Items.Add(new Deck());

            // Services come before items in the result, and Union drops duplicates while keeping
            // that order.
            var found = workItem.Services.FindByType<IEndOfWatch>().Union(workItem.Items.FindByType<IEndOfWatch>()).ToList();

            Assert.Equal(new object[] { workItem.Services.Get<Bell>(), lamp, deck, added }, found);
            Assert.Same(workItem.Services.Get<IHarbour>(), added.Harbour);
            Assert.Same(deck, workItem.Items.Get<Deck>("deck"));
            // An unknown key returns null.
            Assert.Null(workItem.Items.Get<Deck>("bridge"));
        }

        [Fact]
        public void Inject_BuildsUpAnExistingObject_AndLoadsItsCommands()
        {
            var workItem = Boot().RootWorkItem;
            var deck = new Deck();
            // The Injector resolves as a service and builds up an object that was created outside
            // the container.
            workItem.Services.Get<Injector>().Inject(deck);
            Assert.Same(workItem.Services.Get<IHarbour>(), deck.Harbour);
            // As a Controller, Deck receives the work item that injected it.
            Assert.Same(workItem, deck.WorkItem);
            Assert.True(workItem.Commands["Anchor"].IsHandlerRegistered(deck, typeof(Deck).GetMethod(nameof(Deck.OnAnchor))));
        }

        [Fact]
        public void Inject_RegistersAMethodUnderEachOfItsCommands()
        {
            var workItem = Boot().RootWorkItem;
            var windlass = new Windlass();
            workItem.Services.Get<Injector>().Inject(windlass);
            var onChain = typeof(Windlass).GetMethod(nameof(Windlass.OnChain));
            Assert.True(workItem.Commands["Hoist"].IsHandlerRegistered(windlass, onChain));
            Assert.True(workItem.Commands["Lower"].IsHandlerRegistered(windlass, onChain));
        }
    }
}
