/*
 * Keeps the user's marks, annotations, photos, catches, boundaries, routes and trip items in
 * memory, one Guid-keyed dictionary per runtime type, and stores them in a SQLite file together
 * with user layers, active-route state, a fish-it spot and anchor-watch settings. Opening the
 * database creates or upgrades the schema, cleans up stale LargeData and loads everything into
 * memory; if that fails, the file is renamed aside and a fresh one is built. Public mutators first
 * update in-memory state and raise events, then queue a DatabaseOperationBatch. A worker task
 * drains the queue in one transaction whenever an item is queued or the idle service fires, and
 * WaitUntilAllDatabaseOperationsCompleted drains it synchronously before a close, reload or bulk
 * delete. Every written object or layer row gets a ChangeTick taken from Info.CurrentTick, and the
 * synchronization methods read rows with newer ticks back into memory.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Core.Sqlite;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model.MarineDevices;
using BradeZo.Model.UserObject;
using BradeZo.Security;

namespace BradeZo.UserObject.Repository
{
    /// <summary>
    /// Implements IEndBoot because on the Mac platform the data path is resolved late, so the
    /// database is opened in EndBoot there instead of in Initialize.
    /// </summary>
    internal class UserObjectRepository : IUserObjectDatabaseAccess, IDisposable, IEndBoot
    {
        /// <summary>
        /// One queued unit of database work. Each constructor sets Operation and exactly one
        /// payload and leaves the others null. ExecuteAllDatabaseOperations checks every payload
        /// for null and runs the matching writer, so one batch never mixes kinds of data.
        /// </summary>
        private class DatabaseOperationBatch
        {
            public RawSqliteTable.Operation Operation { get; private set; }
            public List<IUserObject> UserObjects { get; private set; }
            public List<UserLayer> UserLayers { get; private set; }
            public ActiveRouteInformation ActiveRouteInfo { get; private set; }
            public FishItSpot FishItInformation { get; private set; }
            public AnchorWatchInformation AnchorWatchInformation { get; private set; }

            public DatabaseOperationBatch(RawSqliteTable.Operation operation, IEnumerable<IUserObject> userObjects)
            {
                Operation = operation;
                // ToList builds a new list when the batch is queued, so later changes to the
                // caller's own collection do not change which objects get written. The elements
                // are the same objects the caller passed, and their DTO is built from whatever
                // state they hold when the batch is executed.
                UserObjects = userObjects.ToList();
            }
            
            public DatabaseOperationBatch(RawSqliteTable.Operation operation, IEnumerable<UserLayer> userLayers)
            {
                Operation = operation;
                UserLayers = userLayers.ToList();
            }

            public DatabaseOperationBatch(RawSqliteTable.Operation operation, ActiveRouteInformation activeRouteInfo)
            {
                Operation = operation;
                ActiveRouteInfo = activeRouteInfo;
            }

            public DatabaseOperationBatch(RawSqliteTable.Operation operation, FishItSpot fishItInformation)
            {
                Operation = operation;
                FishItInformation = fishItInformation;
            }

            public DatabaseOperationBatch(RawSqliteTable.Operation operation, AnchorWatchInformation anchorWatchInfo)
            {
                Operation = operation;
                AnchorWatchInformation = anchorWatchInfo;
            }
        }

        /// <summary>
        /// Name of the layer with Guid.Empty that CreateSchema inserts into every new database.
        /// MigrateLayerlessObjectsToEvbeNexLayer finds that layer by its Guid, not by this name.
        /// </summary>
        internal static readonly string EvbeNexUserLayerName = "EvbeNex";
        /// <summary>
        /// Blob literal pasted straight into SQL to overwrite LargeData.Data for rows that
        /// CleanupDatabase finds unreferenced. The statistics and quota queries treat any Data of
        /// length 2 or less as a marker rather than content, so these markers have to stay within
        /// that length.
        /// </summary>
        internal static readonly string DELETED_MARKER = "X'DEAD'";
        /// <summary>
        /// Written by UnloadLargeDataExceedingQuota over the oldest rows that still hold content.
        /// The row and its Guid stay in the table and only the content is replaced.
        /// </summary>
        internal static readonly string UNLOADED_MARKER = "X'D0D0'";

        /// <summary>
        /// Table wrappers built by PopulateTables over the open Database and set to null by
        /// CloseDatabase. Every reader and writer below goes through them, so they can only be used
        /// between OpenDatabase and CloseDatabase.
        /// </summary>
        private RawSqliteTable _UserObjectTable;
        private RawSqliteTable _UserLayerTable;
        private RawSqliteTable _InfoTable;
        private RawSqliteTable _PlanningRoutePointTable;
        private RawSqliteTable _ActiveRouteTable;
        private RawSqliteTable _LargeDataTable;
        private RawSqliteTable _FishItTable;
        private RawSqliteTable _AnchorWatchTable;
        private IMarineDeviceView _MarineDeviceView;
        private IIdleService _IdleService;
        /// <summary>
        /// Told by HandleUserObjectsDatabaseCorruption each time the database file is renamed
        /// aside.
        /// </summary>
        private DatabaseRecoveryReporter _DatabaseRecoveryReporter;
        private IConfigurationPolicy _ConfigurationPolicy;
        
        /// <summary>
        /// FIFO queue of pending writes, filled by EnqueueDatabaseOperation and emptied by
        /// ExecuteAllDatabaseOperations. Dispose disposes it and sets it to null, after which
        /// nothing more can be queued or waited on.
        /// </summary>
        private BlockingCollection<DatabaseOperationBatch> _DatabaseOperations;

        /// <summary>
        /// Guids of every LargeData row read during load, including rows whose Data holds a marker,
        /// plus the Guids that AddLargeDataId adds after each write. IsLargeDataAvailable answers
        /// from this list without a query, and its Count drives the quota check in
        /// CreateOrReplaceLargeData.
        /// </summary>
        internal LargeDataGuidList LargeDataIds { get; private set; }

    #region UserObjectRepository: Events

        /// <summary>
        /// Raised with Add, Delete, Modify, GeometryChanged or Reset. For local changes it fires on
        /// the caller's thread before the write is queued, so handlers see the new in-memory state
        /// while the database may still hold the old rows.
        /// </summary>
        public event EventHandler<ChangedEventArgs> Changed;
        /// <summary>
        /// Raised at the end of OpenDatabase, with null EventArgs, after the tables are rebound and
        /// all objects have been reloaded.
        /// </summary>
        public event EventHandler DatabaseChanged;
        public event EventHandler ActiveRouteInfoChanged;
        public event EventHandler FishItSpotChanged;
        /// <summary>
        /// Carries the source of the change: LocalOther when values are loaded from the database,
        /// Synchronization after a sync. UpdateAnchorWatch does not raise it.
        /// </summary>
        public event Action<ChangedEventSource> AnchorWatchChanged;
        /// <summary>
        /// Raised by AddLargeDataId, which CreateOrReplaceLargeData posts to the idle thread, so it
        /// fires after the row has been written.
        /// </summary>
        public event Action<Guid> LargeDataChanged;

    #endregion

    #region UserObjectRepository: Properties

        /// <summary>
        /// Live list, sorted by Rank through LayersComparer after every layer change. It is null
        /// from CloseDatabase until the next load.
        /// </summary>
        public IReadOnlyList<UserLayer> UserLayers { get { return _UserLayers; } }
        /// <summary>
        /// Each of these returns the live Values view of its dictionary. Enumerating one while an
        /// object of that type is added or removed throws, so callers that change the collection
        /// while iterating need a copy, such as GetAllUserObjects returns.
        /// </summary>
        public IEnumerable<Model.UserObject.Mark> Marks { get { return _Marks.Values; } }
        public IEnumerable<AnnotationMark> AnnotationMarks { get { return _AnnotationMarks.Values; } }
        public IEnumerable<PhotoMark> PhotoMarks { get { return _PhotoMarks.Values; } }
        public IEnumerable<CatchMark> CatchMarks { get { return _CatchMarks.Values; } }
        public IEnumerable<NetCatch> NetCatches { get { return _NetCatches.Values; } }
        public IEnumerable<CircleBoundary> CircleBoundaries { get { return _CircleBoundaries.Values; } }
        public IEnumerable<PolylineBoundary> PolylineBoundaries { get { return _PolylineBoundaries.Values; } }
        public IEnumerable<Route> Routes { get { return _Routes.Values; } }
        public IEnumerable<TripItem> TripItems { get { return _TripItems.Values; } }

        /// <summary>
        /// Set in the constructor on every platform except Mac, where EndBoot sets it just before
        /// opening. OpenDatabase relies on it being set first.
        /// </summary>
        public string DatabaseFilename { get; private set; }
        /// <summary>
        /// In-memory copy of the single Info row. Its CurrentTick is advanced for every user object
        /// or layer written, and WriteDatabaseInfo saves it back at the end of each such batch.
        /// </summary>
        public DatabaseInformation Info { get; private set; }

        /// <summary>
        /// Replaced by a new instance on load and after synchronization, whereas FishItSpot and
        /// AnchorWatchInformation are get-only and refreshed in place with CopyFrom. Code that kept
        /// the old ActiveRouteInfo reference keeps the old values.
        /// </summary>
        public ActiveRouteInformation ActiveRouteInfo { get; private set; }
        public FishItSpot FishItSpot { get; }
        public AnchorWatchInformation AnchorWatchInformation { get; }

        internal RawSqliteDatabase Database { get; private set; }

        /// <summary>
        /// The setter writes the Info row at once on the calling thread, bypassing the operation
        /// queue and the database semaphore.
        /// </summary>
        public string DataMigration
        {
            get
            {
                return Info.DataMigration;
            }
            set
            {
                Info.DataMigration = value;
                WriteDatabaseInfo(Info);
            }
        }
        /// <summary>
        /// On this machine this is normally the machine name, a slash and a Guid, as BuildUniqueID
        /// builds it. It is only a bare Guid when the Info table had no row.
        /// </summary>
        public string UniqueID { get { return Info.UniqueID; } }

        /// <summary>
        /// Upper bound on LargeData rows that hold real content. One product type gets the
        /// small-platform limit and every other type the big-platform limit. The value is read on
        /// each check, so a configuration change takes effect at once.
        /// </summary>
        private int LargeDataQuota
        {
            get
            {
                if (_ConfigurationPolicy.ProductDefinition.ProductType == Security.Product.IPad)
                {
                    return UserObjectApplicationData.Instance.MaximumLargeDataSmallPlatform;
                }

                return UserObjectApplicationData.Instance.MaximumLargeDataBigPlatform;
            }
        }
        #endregion

        #region UserObjectRepository: Update Schema
        public object UpdateSchema { get; set; }

        #endregion

        /// <summary>
        /// Builds the empty per-type dictionaries, each registered in _MasterCollections under its
        /// element type, and the shared state objects, without touching any database. On every
        /// platform except Mac the file name is fixed here so that Initialize can open the
        /// database.
        /// </summary>
        public UserObjectRepository()
        {
            if (CoreApi.Platform != BradeZo.Core.CoreApi.PlatformAlternatives.Mac)
            {
                DatabaseFilename = Path.Combine(CoreApi.PathManagerDataPath, "UserObjects.tzdb");
            }
            _MasterCollections = new Dictionary<Type, IDictionary>();

            _Marks = CreateMasterCollection<Model.UserObject.Mark>();
            _AnnotationMarks = CreateMasterCollection<AnnotationMark>();
            _PhotoMarks = CreateMasterCollection<PhotoMark>();
            _CatchMarks = CreateMasterCollection<CatchMark>();
            _NetCatches = CreateMasterCollection<NetCatch>();
            _CircleBoundaries = CreateMasterCollection<CircleBoundary>();
            _PolylineBoundaries = CreateMasterCollection<PolylineBoundary>();
            _Routes = CreateMasterCollection<Route>();
            _TripItems = CreateMasterCollection<TripItem>();

            ActiveRouteInfo = new ActiveRouteInformation();
            FishItSpot = new FishItSpot();
            AnchorWatchInformation = new AnchorWatchInformation();
            LargeDataIds = new LargeDataGuidList();

            _DatabaseOperations = new BlockingCollection<DatabaseOperationBatch>();
        }

        /// <summary>
        /// On Mac only, sets the file name and opens the database here at the end of boot, then
        /// logs statistics. On other platforms it does nothing, because Initialize has already
        /// opened the database.
        /// </summary>
        public void EndBoot()
        {
            if (CoreApi.Platform == CoreApi.PlatformAlternatives.Mac)
            {
                DatabaseFilename = Path.Combine(CoreApi.PathManagerDataPath, "UserObjects.tzdb");
                OpenDatabase();

                LogUserObjectStatistics();
            }
        }

    #region UserObjectRepository: Initialization and Disposal
        /// <summary>
        /// Dependency-injection entry point. It registers OnIdle so that queued writes get flushed
        /// when the application is idle, and stores the services. The configuration policy must be
        /// stored before OpenDatabase, because CanLoad and LargeDataQuota read it while objects are
        /// loaded.
        /// </summary>
        [InjectionMethod]
        public void Initialize([ServiceDependency]IMarineDeviceView marineDeviceView,
                              [ServiceDependency]IIdleService idleService,
                              [ServiceDependency]DatabaseRecoveryReporter databaseRecoveryReporter,
                              [ServiceDependency]IConfigurationPolicy configurationPolicy,
                              [NotRequired] [ServiceDependency]IPublicIdentityIdProvider publicIdentityIdProvider)
        {
            _IdleService = idleService;
            _IdleService.AddSuperIdleClient(OnIdle, "UserObjectRepository");
            
            _MarineDeviceView = marineDeviceView;
            _DatabaseRecoveryReporter = databaseRecoveryReporter;

            // Hands the user reference device to RangeBearingHelper before any object is loaded.
            RangeBearingHelper.SetMarineDevice(_MarineDeviceView.GetUserReferenceDevice(false));

            _ConfigurationPolicy = configurationPolicy;
            // Without the provider the key stays null. LoadAllObjects then deletes every layer
            // whose ProtectedWith is non-empty, since none can match.
            if (publicIdentityIdProvider != null)
            {
                _ProtectedLayerKey = publicIdentityIdProvider.GetPublicIdentityId();
            }

            if (CoreApi.Platform != CoreApi.PlatformAlternatives.Mac)
            {
                OpenDatabase();
                LogUserObjectStatistics();
            }
        }

        /// <summary>
        /// Flushes every queued write first, because the drainer needs Database and the table
        /// wrappers that are released next. Setting _UserLayers to null makes the next load build a
        /// new list. The per-type dictionaries are not cleared here and keep their objects until
        /// LoadAllObjects runs again.
        /// </summary>
        public void CloseDatabase()
        {
            WaitUntilAllDatabaseOperationsCompleted();
            _UserLayers = null;

            Database.Dispose();

            _UserObjectTable = null;
            _UserLayerTable = null;
            _InfoTable = null;
            _PlanningRoutePointTable = null;
            _ActiveRouteTable = null;
            _FishItTable = null;
            _AnchorWatchTable = null;
            _LargeDataTable = null;
        }

        /// <summary>
        /// Each failure renames the current file aside before the next attempt. A null from
        /// OpenOrCreateDatabase leads to one rename and reopen inside the try. Any exception in the
        /// try leads to another rename, reopen and load in the catch, and an exception there
        /// reaches the caller. DatabaseChanged is raised only after a load has succeeded.
        /// </summary>
        public void OpenDatabase()
        {
            try
            {
                Database = OpenOrCreateDatabase(DatabaseFilename);
                if (Database == null)
                {
                    // Something went wrong. We probably have a corrupt database.
                    // Rename it so that we get a new database next time.
                    HandleUserObjectsDatabaseCorruption();
                    Database = OpenOrCreateDatabase(DatabaseFilename);
                }
                PopulateTables();
                LoadAllObjects();
            }
            catch
            {
                // Dispose of database connection if it succeeded in creating it
                if (Database != null)
                {
                    Database.Dispose();
                }
                // Something went wrong. We probably have a corrupt database.
                // Rename it so that we get a new database next time.
                HandleUserObjectsDatabaseCorruption();
                Database = OpenOrCreateDatabase(DatabaseFilename);
                PopulateTables();
                LoadAllObjects();
            }

            if (DatabaseChanged != null)
            {
                DatabaseChanged(this, null);
            }
        }

        /// <summary>
        /// Binds a wrapper to each table with its column list. These names must match the schema
        /// from CreateSchema and UpgradeSchema and the names used with SetValue and the Get
        /// methods. Only UserObject and UserLayer are keyed by Guid; the others use
        /// PrimaryKeyField.None, including the single-row Info, ActiveRoute, FishIt and AnchorWatch
        /// tables.
        /// </summary>
        private void PopulateTables()
        {
            _UserObjectTable = new RawSqliteTable(Database, "UserObject", DtoTools.GetFieldNames(typeof(UserObjectDto)), RawSqliteTable.PrimaryKeyField.Guid);
            _UserLayerTable = new RawSqliteTable(Database, "UserLayer", new[] { "Guid", "ChangeTick", "Name", "Locked", "Rank", "Deleted", "CreationDate", "LastModificationDate", "Disabled", "ProtectedWith" }, RawSqliteTable.PrimaryKeyField.Guid);
            _InfoTable = new RawSqliteTable(Database, "Info", new[] { "UniqueID", "SchemaVersion", "CurrentTick", "LastSyncTicks", "DataMigration" }, RawSqliteTable.PrimaryKeyField.None);
            _PlanningRoutePointTable = new RawSqliteTable(Database, "PlanningRoutePoint", DtoTools.GetFieldNames(typeof(PlanningRoutePointDto)), RawSqliteTable.PrimaryKeyField.None);
            _ActiveRouteTable = new RawSqliteTable(Database, "ActiveRoute", new[] { "OriginPoint", "TemporaryDestinationPoint", "NextDestinationPointIndex", "DestinationPointIndex", "IsManOverBoard", "RouteGuid", "LastModificationDate", "CurrentTick" }, RawSqliteTable.PrimaryKeyField.None);
            _FishItTable = new RawSqliteTable(Database, "FishIt", new[] { "Geometry", "DriftPosition", "DriftTime", "DriftStartDate", "DriftSpeed", "DriftDirection", "LastModificationDate", "ChangeTick" }, RawSqliteTable.PrimaryKeyField.None);
            _AnchorWatchTable = new RawSqliteTable(Database, "AnchorWatch", new[] { "Geometry", "WarningDelay", "LastModificationDate", "ChangeTick", "ActivationDate" }, RawSqliteTable.PrimaryKeyField.None);
            _LargeDataTable = new RawSqliteTable(Database, "LargeData", new string[] { "Guid", "Source", "Data" }, RawSqliteTable.PrimaryKeyField.None);
        }

        /// <summary>
        /// Moves the database file into the backup folder. The new name is the base name plus
        /// _CORRUPT_ and the local time in yyyyMMdd_HHmmss form, followed by the old extension. The
        /// next OpenOrCreateDatabase then finds no file and creates a fresh schema.
        /// </summary>
        private void HandleUserObjectsDatabaseCorruption()
        {
            string backupFilename = Path.Combine(CoreApi.PathManagerBackupPath, Path.GetFileNameWithoutExtension(DatabaseFilename));
            backupFilename += string.Format("_CORRUPT_{0:yyyyMMdd_HHmmss}{1}", DateTime.Now, Path.GetExtension(DatabaseFilename));

            File.Move(DatabaseFilename, backupFilename);
            _DatabaseRecoveryReporter.AddDatabaseStatusMessage(Path.GetFileName(DatabaseFilename), ErrorLoggerMessageStatus.Renamed);
        }

        /// <summary>
        /// Rebuilds all in-memory state from the database in a fixed order. Cleanup runs first so
        /// that LargeData of deleted objects is marked before the ids are read. Then come Info, the
        /// three single-row records and the layers, and only then the objects, because building an
        /// object needs the layer lookup. Any exception is logged and rethrown so that OpenDatabase
        /// can fall back to a fresh file.
        /// </summary>
        private void LoadAllObjects()
        {
            try
            {
                CleanupDatabase();

                Info = ReadDatabaseInfo();

                ActiveRouteInfo = ReadActiveRouteInfo();

                var fishItInformation = ReadFishItInformation();
                // FishItSpot is get-only, so the loaded values are copied into the instance others
                // may already hold, and the event tells them to read it again.
                FishItSpot.CopyFrom(fishItInformation);
                FishItSpotChanged?.Invoke(this, EventArgs.Empty);

                var anchorWatchInfo = ReadAnchorWatchInformation();
                AnchorWatchInformation.CopyFrom(anchorWatchInfo);
                AnchorWatchChanged?.Invoke(ChangedEventSource.LocalOther);

                // Cleared in place rather than replaced, so code holding the list returned by
                // UserLayers sees the reloaded layers.
                if (_UserLayers == null)
                {
                    _UserLayers = new List<UserLayer>();
                }
                else
                {
                    _UserLayers.Clear();
                }

                // Exists only in memory and is named after the current local time. CreateUserLayer
                // below persists it only if at least one loaded object ends up in it, so a load
                // without orphans leaves no such layer.
                UserLayer orphanLayer = new UserLayer() { Name = DateTime.Now + "_Orphan_UserObjects_Layer" };
                List<IUserObject> orphanUserObjects = new List<IUserObject>();

                var layersFromDatabase = GetUserLayers();
                foreach (UserLayer userLayer in layersFromDatabase)
                {
                    // An empty ProtectedWith is always kept, and so is a value equal to the key.
                    // Any other value, for example a layer protected with a different identity, is
                    // removed from the database together with its objects and left out of memory.
                    if (!string.IsNullOrEmpty(userLayer.ProtectedWith) && userLayer.ProtectedWith != _ProtectedLayerKey)
                    {
                        DeleteIllegalUserLayer(userLayer);
                        continue;
                    }

                    _UserLayers.Add(userLayer);
                }

                // Rank order is the order layers are listed in, and CreateUserLayers counts on it
                // when picking the next rank.
                _UserLayers.Sort(LayersComparer);

                // Recreation of Dictionary to avoid issues when some layers are protected with another key (planner or official users)
                var userLayersLookup = _UserLayers.ToDictionary(userLayer => userLayer.Id);

                // Cleared before reading so that a reload replaces the objects instead of merging
                // them. No Changed event is raised here; callers that reload raise Reset
                // themselves.
                _Marks.Clear();
                _AnnotationMarks.Clear();
                _PhotoMarks.Clear();
                _CatchMarks.Clear();
                _NetCatches.Clear();
                _CircleBoundaries.Clear();
                _PolylineBoundaries.Clear();
                _Routes.Clear();
                _TripItems.Clear();

                // Deleted < 1 keeps only rows that are not tombstones. GetUserObjects is lazy and
                // reads from this reader, so the loop must finish inside the using block.
                using (var reader = _UserObjectTable.BuildReader("WHERE Deleted <", 1))
                {
                    var oRealUserObjects = GetUserObjects(reader, userLayersLookup, orphanLayer);
                    foreach (var userObject in oRealUserObjects)
                    {
                        // TryBuildUserObject returns objects whose layer Guid is not in the lookup
                        // in the orphan layer, so comparing references is enough to find them.
                        if (userObject.UserLayer == orphanLayer)
                        {
                            orphanUserObjects.Add(userObject);
                        }

                        AddUserObjectToMasterCollection(userObject);
                    }
                }

                // The layer is queued before the object updates. Because the queue is FIFO, the
                // layer row is written in the same drain as the objects that name it, or an
                // earlier one. UpdateUserObjects also stamps their modification date and raises
                // Modify.
                if (orphanUserObjects.Any())
                {
                    CreateUserLayer(orphanLayer);
                    UpdateUserObjects(orphanUserObjects);
                }

                // Needs the same lookup as the load, so that the EvbeNex layer instance matches
                // the one objects were built with.
                MigrateLayerlessObjectsToEvbeNexLayer(userLayersLookup);

                // Replaced completely on every load, so Guids of rows removed outside this class
                // disappear from the list.
                LargeDataIds.Clear();
                LargeDataIds.AddRange(ReadAllLargeDataId());
            }
            catch (Exception ex)
            {
                Logger.Error("Could not load user objects database!", ex);
                throw;
            }
        }

        /// <summary>
        /// Writes one information log entry with one line per statistics entry, in the form name,
        /// live count and deleted count, with the trailing newline trimmed.
        /// </summary>
        private void LogUserObjectStatistics()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("User Object Statistics:");

            var allStats = GetAllDatabaseStats();

            foreach (var stat in allStats.Values)
            {
                stringBuilder.AppendLine($"{stat.Name}: {stat.LiveCount} (live) | {stat.DeletedCount} (Deleted)");
            }

            Logger.Information(stringBuilder.ToString().TrimEnd('\r', '\n'));
        }

        /// <summary>
        /// Caps routes, catch marks, photo marks and net catches in the layer with Guid.Empty;
        /// other object types are not checked here. If no such layer was loaded, evbeNexLayer is
        /// null and the checks compare against null.
        /// </summary>
        private void MigrateLayerlessObjectsToEvbeNexLayer(Dictionary<Guid, UserLayer> userLayersLookup)
        {
            // Migrate layerless objects to the EvbeNex layer.
            userLayersLookup.TryGetValue(Guid.Empty, out var evbeNexLayer);

            CheckAndMoveObjectsToEvbeNexLayer(Routes, evbeNexLayer, UserObjectApplicationData.Instance.MaximumRouteUserObjectsInDefaultLayer);

            // We need to retire routes with too many points, since this causes an app crash (and a restart loop).
            int maximumNumberOfRoutePoints = UserObjectApplicationData.Instance.MaximumPointsPerRouteUserObjectInDefaultLayer;
            // ToList fixes the set before any point is removed. For example, with a limit of 500 a
            // route with 520 points gets RemovePoints(500, 20), which keeps the first 500. The
            // trimmed routes are then written through UpdateUserObjects.
            var routesWithTooManyRoutePoints = Routes.Where(r => r.PointCount > maximumNumberOfRoutePoints).ToList();
            if (routesWithTooManyRoutePoints.Any())
            {
                foreach (var route in routesWithTooManyRoutePoints)
                {
                    route.RemovePoints(maximumNumberOfRoutePoints, route.PointCount - maximumNumberOfRoutePoints);
                }

                UpdateUserObjects(routesWithTooManyRoutePoints);
            }

            CheckAndMoveObjectsToEvbeNexLayer(CatchMarks, evbeNexLayer, UserObjectApplicationData.Instance.MaximumCatchUserObjectsInDefaultLayer);
            CheckAndMoveObjectsToEvbeNexLayer(PhotoMarks, evbeNexLayer, UserObjectApplicationData.Instance.MaximumPhotoUserObjectsInDefaultLayer);
            CheckAndMoveObjectsToEvbeNexLayer(NetCatches, evbeNexLayer, UserObjectApplicationData.Instance.MaximumNetCatchUserObjectsInDefaultLayer);
        }

        /// <summary>
        /// Every object of the given kind whose layer differs from the EvbeNex layer is a
        /// candidate. The newest are moved into that layer until it reaches maxNumberOfObjects, and
        /// the older rest are deleted. Objects already in the layer are never touched.
        /// </summary>
        private void CheckAndMoveObjectsToEvbeNexLayer(IEnumerable<IUserObject> objects, UserLayer evbeNexLayer, int maxNumberOfObjects)
        {
            // Sorted newest first by LastModificationDate, so GetRange from index 0 takes the most
            // recently changed objects and the tail holds the oldest.
            var layerlessUserObjects = objects.Where(o => o.UserLayer != evbeNexLayer).OrderByDescending(m => m.LastModificationDate).ToList();

            if (layerlessUserObjects.Any())
            {
                var numberOfObjectsInEvbeNex = objects.Count(o => o.UserLayer == evbeNexLayer);
                // Worked example: with a maximum of 100, 90 objects already in the layer and 15
                // candidates, there is room for 10, so the 10 newest are moved and the 5 oldest
                // are deleted.
                int numberOfObjectsToMove = maxNumberOfObjects - numberOfObjectsInEvbeNex;
                numberOfObjectsToMove = Math.Min(layerlessUserObjects.Count, numberOfObjectsToMove);

                // If the layer is already full or over, the number is zero or negative. Then
                // nothing is moved and nothing is deleted, so every candidate stays where it is.
                if (numberOfObjectsToMove > 0)
                {
                    List<IUserObject> objectsToMove = layerlessUserObjects.GetRange(0, numberOfObjectsToMove);

                    var objectType = objectsToMove.FirstOrDefault()?.GetType();

                    // Routes are expected here and migrate silently. For any other type a suspect
                    // entry lists the type, the count and each object's current layer Guid.
                    if (objectType != typeof(Route) && objectsToMove.Count > 0)
                    {
                        Logger.Suspect("UserObjectRepository - layerless objects are being migrated to the EvbeNex layer. This may be a bug that's allowing them to be assigned to a different layer",
                            null,
                            $"Object type: {objectType}; Number of object being migrated: {objectsToMove.Count}; layers: [{string.Join(",", objectsToMove.Select((o) => o.UserLayer.Id))}]");
                    }

                    if (objectsToMove.Any())
                    {
                        objectsToMove.ForEach(o => MigrateObjectToEvbeNexLayer(o, evbeNexLayer));
                        UpdateUserObjects(objectsToMove);
                    }

                    // Whatever did not fit is deleted through DeleteUserObjects, which removes it
                    // from memory, raises Delete and queues tombstone rows.
                    List<IUserObject> objectsToDelete = layerlessUserObjects.GetRange(numberOfObjectsToMove, layerlessUserObjects.Count - numberOfObjectsToMove);
                    if (objectsToDelete.Any())
                    {
                        DeleteUserObjects(objectsToDelete);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches to the migration method of the concrete type. An object of any other type is
        /// left unchanged here, although the caller still writes it through UpdateUserObjects.
        /// </summary>
        private void MigrateObjectToEvbeNexLayer(IUserObject userObject, UserLayer evbeNexLayer)
        {
            if (userObject is Route route)
            {
                route.MigrateLegacyRouteToEvbeNexLayer(evbeNexLayer);
            }
            else if (userObject is PhotoMark photo)
            {
                photo.MigrateLegacyPhotoToEvbeNexLayer(evbeNexLayer);
            }
            else if (userObject is CatchMark catchMark)
            {
                catchMark.MigrateLegacyCatchToEvbeNexLayer(evbeNexLayer);
            }
            else if (userObject is NetCatch netCatch)
            {
                netCatch.MigrateLegacyNetCatchToEvbeNexLayer(evbeNexLayer);
            }
        }

        /// <summary>
        /// Runs three maintenance updates in one transaction. On failure it rolls back and logs,
        /// and the load carries on with the data as it was. LargeData rows are only overwritten
        /// with DELETED_MARKER, never removed, so their Guids still come back from
        /// ReadAllLargeDataId.
        /// </summary>
        private void CleanupDatabase()
        {
            // The LargeDataGuid NOT NULL filter in the second update matters: in SQL, NOT IN
            // against a list that contains NULL is never true. One object without LargeData would
            // otherwise stop every unreferenced row from being marked.
            Database.BeginTransaction();
            try
            {
                // make sure every active route data is not going to be sent again
                Database.Execute("UPDATE ActiveRoute SET CurrentTick = 1 WHERE CurrentTick>1");

                // Force deletion of all LargeData that has no UserObject using it.
                Database.Execute("UPDATE LargeData SET Data=" + DELETED_MARKER + " WHERE Guid NOT IN (SELECT LargeDataGuid FROM UserObject WHERE LargeDataGuid NOT NULL)");

                // Force deletion of all LargeData if UserObject is deleted.
                Database.Execute("UPDATE LargeData SET Data=" + DELETED_MARKER + " WHERE Guid IN (SELECT LargeDataGuid FROM UserObject WHERE Deleted>0)");
                Database.CommitTransaction();
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.CleanupDatabase", ex);
                Database.RollbackTransaction();
            }
        }

        /// <summary>
        /// Removes a layer with a foreign protection key, and every object in it, by comparing
        /// SQLite hex() of the stored blob with the Guid's bytes. BitConverter.ToString gives pairs
        /// such as 0A-1B; removing the dashes gives 0A1B, the same uppercase form hex() returns.
        /// The rows are removed outright, not tombstoned, so no deletion tick is recorded. Errors
        /// are only logged, and the layer is left out of memory either way.
        /// </summary>
        private void DeleteIllegalUserLayer(UserLayer userLayer)
        {
            try
            {
                var userLayerGuidHex = BitConverter.ToString(userLayer.Id.ToByteArray())
                    .Replace("-", "").ToUpperInvariant();

                // Since we didn't synced, we can delete them safely
                Database.Execute("DELETE FROM UserObject WHERE hex(UserLayerGuid) = '" + userLayerGuidHex + "'");
                Database.Execute("DELETE FROM UserLayer WHERE hex(Guid) = '" + userLayerGuidHex + "'");
                Logger.Debug("Illegal layer " + userLayer.Name + " deleted.");
            }
            catch (Exception ex)
            {
                Logger.Error("Error deleting illegal layer: " + ex.Message);
            }
        }

    #endregion

    #region UserObjectRepository: Memory management

        /// <summary>
        /// Maps an exact runtime type to its Guid-keyed dictionary. Lookups use GetType(), so an
        /// object whose concrete type is a subclass of a registered type is rejected as unknown.
        /// </summary>
        private Dictionary<Type, IDictionary> _MasterCollections;

        private List<UserLayer> _UserLayers;
        /// <summary>
        /// Public identity id that a layer's ProtectedWith must equal for the layer to be loaded.
        /// It is null when no identity provider was injected.
        /// </summary>
        private string _ProtectedLayerKey;

        private Dictionary<Guid, Model.UserObject.Mark> _Marks;
        private Dictionary<Guid, AnnotationMark> _AnnotationMarks;
        private Dictionary<Guid, PhotoMark> _PhotoMarks;
        private Dictionary<Guid, CatchMark> _CatchMarks;
        private Dictionary<Guid, NetCatch> _NetCatches;
        private Dictionary<Guid, CircleBoundary> _CircleBoundaries;
        private Dictionary<Guid, PolylineBoundary> _PolylineBoundaries;
        private Dictionary<Guid, Route> _Routes;
        private Dictionary<Guid, TripItem> _TripItems;

        /// <summary>
        /// Registers the new dictionary under typeof(T). Calling it a second time for the same T
        /// throws from Dictionary.Add, so each type gets one dictionary for the lifetime of the
        /// repository.
        /// </summary>
        private Dictionary<Guid, T> CreateMasterCollection<T>() where T : IUserObject
        {
            var collection = new Dictionary<Guid, T>();
            _MasterCollections.Add(typeof(T), collection);

            UserObjectLimitChecker.GetLimit(typeof(T)); // This is done for debugging purposes

            return collection;
        }

        /// <summary>
        /// Source defaults to LocalOther. Synchronization passes Synchronization and geometry edits
        /// pass MoveTool, so handlers can tell where a change came from.
        /// </summary>
        private void OnChanged(ChangedEventType changedEventType, IEnumerable<IUserObject> changedUserObjects, ChangedEventSource changedEventSource = ChangedEventSource.LocalOther)
        {
            if (Changed != null)
            {
                Changed(this, new ChangedEventArgs(changedEventType, changedUserObjects, changedEventSource));
            }
        }

        /// <summary>
        /// Raises Changed with Reset and no object list, the same event that the reload paths raise
        /// inline.
        /// </summary>
        private void OnMasterCollectionsReset()
        {
            if (Changed != null)
            {
                Changed(this, new ChangedEventArgs(ChangedEventType.Reset));
            }
        }

        /// <summary>
        /// Iterator over an open reader that reuses one UserObjectDto for every row, so
        /// FillDtoFromReader must overwrite every field. Rows refused by CanLoad, and rows for
        /// which TryBuildUserObject returns null, are skipped without notice. Nothing is read until
        /// the result is enumerated, and it must be enumerated before the reader is disposed.
        /// </summary>
        private IEnumerable<IUserObject> GetUserObjects(RawSqliteTable.Reader reader, Dictionary<Guid, UserLayer> userLayersLookup, UserLayer orphanLayer)
        {
            UserObjectDto dto = new UserObjectDto();
            while (reader.Read())
            {
                FillDtoFromReader(reader, dto);
                if (!CanLoad(dto))
                {
                    continue;
                }

                IUserObject userObject = dto.TryBuildUserObject(userLayersLookup, orphanLayer);
                if (userObject != null)
                {
                    yield return userObject;
                }
            }
        }

        /// <summary>
        /// Unspecified rows are always skipped. One product type accepts only photo and annotation
        /// rows. The product types listed next accept every type, and an unlisted product type
        /// throws, which makes LoadAllObjects fail and OpenDatabase fall back to a fresh file.
        /// </summary>
        private bool CanLoad(UserObjectDto dto)
        {
            if ((UserObjectDtoType)dto.ObjectType == UserObjectDtoType.Unspecified)
            {
                return false;
            }

            var productDefinition = _ConfigurationPolicy.ProductDefinition;
            switch (productDefinition.ProductType)
            {
                case Product.StationKeepingBridge:
                    return (UserObjectDtoType)dto.ObjectType == UserObjectDtoType.Photo || ((UserObjectDtoType)dto.ObjectType == UserObjectDtoType.Annotation);

                case Security.Product.EvbeNex:
                case Security.Product.NavImpact:
                case Security.Product.NavDock:
                case Security.Product.StationKeepingMasterDisplay:
                case Security.Product.NavPacker:
                case Security.Product.IPad:
                case Security.Product.TZCompanion:
                    return true;

                default:
                    throw new InvalidOperationException("Unknown product type. Add it to the switch.");
            }
        }

        /// <summary>
        /// Column names must match the UserObject schema. ChangeTick is not read into the DTO,
        /// because loading does not need it; synchronization filters on it in SQL instead.
        /// </summary>
        private void FillDtoFromReader(RawSqliteTable.Reader reader, UserObjectDto dto)
        {
            dto.Guid = reader.GetBlob("Guid");
            dto.ObjectType = reader.GetInt("ObjectType");
            dto.Geometry = reader.GetBlob("Geometry");
            dto.CreationDate = reader.GetInt("CreationDate");
            dto.LastModificationDate = reader.GetInt("LastModificationDate");
            dto.Icon = reader.GetInt("Icon");
            dto.Color = reader.GetInt("Color");
            dto.Name = reader.GetString("Name");
            dto.Comment = reader.GetString("Comment");
            dto.LargeDataGuid = reader.GetBlob("LargeDataGuid");
            dto.ChartLevel = reader.GetInt("ChartLevel");
            dto.Locked = reader.GetInt("Locked");
            dto.UserLayerGuid = reader.GetBlob("UserLayerGuid");
            dto.Deleted = reader.GetInt("Deleted");
            dto.PhotoThumbnail = reader.GetBlob("PhotoThumbnail");
            dto.Shared = reader.GetInt("Shared");
            dto.Value1 = reader.GetString("Value1");
            dto.Value2 = reader.GetString("Value2");
            dto.Value3 = reader.GetString("Value3");
            dto.Value4 = reader.GetString("Value4");
            dto.Value5 = reader.GetString("Value5");
            dto.Value6 = reader.GetString("Value6");
        }

        /// <summary>
        /// Lazy iterator over non-deleted layer rows, reusing one DTO. The reader is disposed when
        /// the enumeration finishes or is abandoned. ChangeTick and Deleted are filtered in SQL and
        /// not copied.
        /// </summary>
        private IEnumerable<UserLayer> GetUserLayers()
        {
            using (var reader = _UserLayerTable.BuildReader("WHERE Deleted <", 1))
            {
                var dto = new UserLayerDto();
                while (reader.Read())
                {
                    dto.Guid = reader.GetBlob("Guid");
                    dto.Name = reader.GetString("Name");
                    dto.Locked = reader.GetInt("Locked");
                    dto.Rank = reader.GetInt("Rank");
                    dto.CreationDate = reader.GetInt("CreationDate");
                    dto.LastModificationDate = reader.GetInt("LastModificationDate");
                    dto.Disabled = reader.GetInt("Disabled");
                    dto.ProtectedWith = reader.GetString("ProtectedWith");

                    var userLayer = dto.BuildUserLayer();

                    yield return userLayer;
                }
            }
        }

        /// <summary>
        /// Fills editable per-point data for one route from its PlanningRoutePoint rows, placing
        /// each at its IndexInRoute in planningRoute.Points; points without a row keep what they
        /// had. It runs on demand, when the route raises LoadRoutePointsDataRequested, not during
        /// the bulk load. Any failure is logged, and the remaining rows are not read.
        /// </summary>
        private void PopulatePlanningRouteData(Route planningRoute)
        {
            try
            {
                using (var reader = _PlanningRoutePointTable.BuildReader("WHERE RouteGuid =", planningRoute.Guid.ToByteArray()))
                {
                    var dto = new PlanningRoutePointDto();

                    while (reader.Read())
                    {
                        dto.IndexInRoute = reader.GetInt("IndexInRoute");
                        dto.Name = reader.GetString("Name");
                        dto.Comment = reader.GetString("Comment");
                        dto.Xtd = reader.GetInt("Xtd");
                        dto.CircleRadius = reader.GetInt("CircleRadius");
                        dto.Stw = reader.GetInt("Stw");
                        dto.Eta = reader.GetInt("Eta");
                        dto.ParallelLineOffset = reader.GetInt("ParallelLineOffset");
                        dto.TidalCurrentId = reader.GetInt("TidalCurrentId");
                        dto.Layover = reader.GetInt("Layover");
                        dto.RoutingFlags = reader.GetInt("RoutingFlags");
                        dto.UpdateRoutePointEditableData(planningRoute.Points[dto.IndexInRoute]);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.BuildPlanningRoute", ex);
            }
        }

        /// <summary>
        /// Answers from memory only. Because marked rows keep their Guid, it can return true for a
        /// row whose Data is now a marker.
        /// </summary>
        internal bool IsLargeDataAvailable(Guid largeDataGuid)
        {
            return LargeDataIds.Contains(largeDataGuid);
        }

        /// <summary>
        /// Returns null when no row has the Guid or reading fails. A returned LargeData may carry
        /// marker bytes instead of content if the row was unloaded or marked deleted.
        /// </summary>
        internal LargeData ReadLargeData(Guid largeDataGuid)
        {
            LargeData largeData = null;
            try
            {
                using (var reader = _LargeDataTable.BuildReader("WHERE Guid =", largeDataGuid.ToByteArray()))
                {
                    if (reader.Read())
                    {
                        largeData = new LargeData(largeDataGuid, reader.GetString("Source"), reader.GetBlob("Data"));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.ReadImage", ex);
            }

            return largeData;
        }

        /// <summary>
        /// Guids of every LargeData row, whatever its Data holds, rebuilt from the raw blobs. Lazy,
        /// so the statement stays open until the caller finishes enumerating.
        /// </summary>
        private IEnumerable<Guid> ReadAllLargeDataId()
        {
            using (var statement = Database.Prepare("SELECT Guid FROM LargeData"))
            {
                while (statement.Step())
                {
                    yield return new Guid(statement.GetBlob(0));
                }
            }
        }

        /// <summary>
        /// Writes directly on the calling thread, outside the operation queue and the database
        /// semaphore. Data larger than MaximumLargeDataSize throws before anything is written. The
        /// quota check uses the in-memory id count, which does not yet include this Guid because
        /// AddLargeDataId is posted to the idle thread, and UnloadLargeDataExceedingQuota then
        /// recounts the rows in the database itself.
        /// </summary>
        internal void CreateOrReplaceLargeData(LargeData largeData)
        {
            if (largeData.Data.Length > UserObjectApplicationData.Instance.MaximumLargeDataSize)
            {
                throw new InvalidOperationException("largeData too big");
            }

            using (var writer = _LargeDataTable.BuildWriter())
            {
                writer.SetValue("Guid", largeData.Guid.ToByteArray());
                writer.SetValue("Source", largeData.Source);
                writer.SetValue("Data", largeData.Data);
                writer.Write();
            }

            if (LargeDataIds.Count >= LargeDataQuota)
            {
                UnloadLargeDataExceedingQuota();
            }

            CoreApi.PostOnIdleThread(() => AddLargeDataId(largeData.Guid));
        }

        /// <summary>
        /// Counts rows whose Data is longer than a marker and, if the count is above the quota,
        /// replaces the 50 lowest-rowid ones with UNLOADED_MARKER. For example, with a quota of 300
        /// and 320 live rows, 50 are unloaded and 270 remain. A count equal to the quota unloads
        /// nothing, and one call never unloads more than 50 rows. Errors are logged and swallowed.
        /// </summary>
        internal void UnloadLargeDataExceedingQuota()
        {
            try
            {
                long largeDataCount;
                if (Database.ExecuteScalar("SELECT COUNT(*) FROM LargeData WHERE length(Data) > 2", out largeDataCount))
                {
                    if (largeDataCount > LargeDataQuota)
                    {
                        Database.Execute("UPDATE LargeData SET Data=" + UNLOADED_MARKER +
                                         " WHERE rowid IN (SELECT rowid FROM LargeData WHERE length(Data) > 2 ORDER BY rowid LIMIT 50)");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Error in DeleteLargeDataExceedingQuota", ex);
            }
        }

        /// <summary>
        /// Reads the single Info row. If the table is empty, it returns a new DatabaseInformation
        /// with a fresh Guid string and default fields. Nothing is written back here; corrections
        /// reach the file on the next WriteDatabaseInfo.
        /// </summary>
        private DatabaseInformation ReadDatabaseInfo()
        {
            DatabaseInformation databaseInfo = null;

            using (var reader = _InfoTable.BuildReader())
            {
                if (reader.Read())
                {
                    string uniqueId = reader.GetString("UniqueID");
                    string lastSyncTicks = reader.GetString("LastSyncTicks");

                    // For example, an ID stored as HOST-A/guid and read on HOST-B fails the prefix
                    // test. A new ID is built, and LastSyncTicks is emptied so that the stored
                    // sync state is not used for a different identity.
                    if (!IsUniqueIDFromMyMachine(uniqueId))
                    {
                        // MachineName may have changed so force update of unique id.
                        uniqueId = BuildUniqueID();
                        lastSyncTicks = string.Empty;
                    }

                    databaseInfo = new DatabaseInformation(uniqueId);
                    databaseInfo.LastSyncTicks = TickVector.Deserialize(lastSyncTicks);
                    databaseInfo.SchemaVersion = reader.GetInt("SchemaVersion");
                    databaseInfo.CurrentTick = reader.GetLong("CurrentTick");
                    databaseInfo.DataMigration = reader.GetString("DataMigration");
                }
                else
                {
                    databaseInfo = new DatabaseInformation(Guid.NewGuid().ToString("D"));
                }
            }

            return databaseInfo;
        }

        /// <summary>
        /// Edit on a table without a primary key, writing all five columns of its single row. It is
        /// called after every batch of objects or layers so that the saved CurrentTick stays ahead
        /// of every ChangeTick written.
        /// </summary>
        internal void WriteDatabaseInfo(DatabaseInformation info)
        {
            using (var writer = _InfoTable.BuildWriter(RawSqliteTable.Operation.Edit))
            {
                writer.SetValue("UniqueID", info.UniqueID);
                writer.SetValue("SchemaVersion", info.SchemaVersion);
                writer.SetValue("CurrentTick", info.CurrentTick);
                writer.SetValue("LastSyncTicks", info.LastSyncTicks.Serialize());
                writer.SetValue("DataMigration", info.DataMigration);
                writer.Write();
            }
        }

    #endregion

        #region IUserObjectRepository: UserObject

        /// <summary>
        /// Adds to memory first. A duplicate Guid or an unknown type throws partway through,
        /// leaving the earlier objects added with no event raised and nothing queued. Otherwise Add
        /// is raised and the rows are queued.
        /// </summary>
        public void CreateUserObjects(IEnumerable<IUserObject> userObjects)
        {
            foreach (var userObject in userObjects)
            {
                AddUserObjectToMasterCollection(userObject);
            }

            OnChanged(ChangedEventType.Add, userObjects);
            EnqueueDatabaseOperation(new DatabaseOperationBatch(RawSqliteTable.Operation.Add, userObjects));
        }

        /// <summary>
        /// Removes each object from memory and stamps its modification date before queuing. The
        /// tombstone row therefore carries the deletion time, which DeleteDeletedObjectsInExcess
        /// sorts by.
        /// </summary>
        public void DeleteUserObjects(IEnumerable<IUserObject> userObjects)
        {
            foreach (var userObject in userObjects)
            {
                RemoveUserObjectFromMasterCollection(userObject);

                userObject.LastModificationDate = Date.UtcNow;
            }

            OnChanged(ChangedEventType.Delete, userObjects);
            EnqueueDatabaseOperation(new DatabaseOperationBatch(RawSqliteTable.Operation.Delete, userObjects));
        }

        /// <summary>
        /// The caller has already changed the instances; this only stamps their modification date,
        /// raises Modify and queues the rows. The dictionaries are not touched, so the objects must
        /// already be in them.
        /// </summary>
        public void UpdateUserObjects(IEnumerable<IUserObject> userObjects)
        {
            foreach (var userObject in userObjects)
            {
                userObject.LastModificationDate = Date.UtcNow;
            }
            OnChanged(ChangedEventType.Modify, userObjects);
            EnqueueDatabaseOperation(new DatabaseOperationBatch(RawSqliteTable.Operation.Edit, userObjects));
        }

        /// <summary>
        /// Flushes pending writes first. Then every object of every type is collected into one list
        /// and deleted through the normal path, each as a tombstone row.
        /// </summary>
        public void DeleteAllUserObjects()
        {
            WaitUntilAllDatabaseOperationsCompleted();
            var allUserObjects = new List<IUserObject>();
            foreach (IDictionary userObjectDictionary in _MasterCollections.Values)
            {
                // allUserObjects is filled completely before DeleteUserObjects starts removing
                // from these same dictionaries, so no dictionary is changed while it is being
                // enumerated.
                allUserObjects.AddRange(userObjectDictionary.Values.Cast<IUserObject>().ToList());
            }
            DeleteUserObjects(allUserObjects);
        }

        /// <summary>
        /// Returns a new list, so later adds or removes do not affect it. The objects inside are
        /// the live instances.
        /// </summary>
        public IReadOnlyList<IUserObject> GetAllUserObjects()
        {
            var allUserObjects = new List<IUserObject>();
            foreach (IDictionary userObjectDictionary in _MasterCollections.Values)
            {
                allUserObjects.AddRange(userObjectDictionary.Values.Cast<IUserObject>());
            }
            return allUserObjects;
        }

        /// <summary>
        /// Throws for a type with no dictionary and, through Dictionary.Add, for a Guid already
        /// present. Subscribes to GeometryChanged, and for routes to the lazy point-data request,
        /// so both must be undone in RemoveUserObjectFromMasterCollection.
        /// </summary>
        private void AddUserObjectToMasterCollection(IUserObject userObject)
        {
            IDictionary masterCollection;
            if (_MasterCollections.TryGetValue(userObject.GetType(), out masterCollection))
            {
                masterCollection.Add(userObject.Guid, userObject);
                userObject.GeometryChanged += UserObject_GeometryChanged;

                var route = userObject as Route;
                if (route != null)
                {
                    route.LoadRoutePointsDataRequested += Route_LoadRoutePointsDataRequested;
                }
            }
            else
            {
                throw new InvalidOperationException("Unknown type of IUserObject");
            }
        }

        private void Route_LoadRoutePointsDataRequested(object sender, EventArgs e)
        {
            PopulatePlanningRouteData(sender as Route);
        }

        /// <summary>
        /// Copies the given object's values into the instance already held under the same Guid,
        /// keeping the held reference. It throws if the type is unknown or the Guid is absent.
        /// </summary>
        private void UpdateUserObjectInMasterCollection(IUserObject userObject)
        {
            IDictionary masterCollection;
            if (_MasterCollections.TryGetValue(userObject.GetType(), out masterCollection))
            {
                if (masterCollection.Contains(userObject.Guid))
                {
                    var masterUserObject = masterCollection[userObject.Guid] as IUserObject;
                    masterUserObject.CopyFrom(userObject, true);
                }
                else
                {
                    throw new InvalidOperationException("IUserObject to update is not present in the collection");
                }
            }
            else
            {
                throw new InvalidOperationException("Unknown type of IUserObject");
            }
        }

        /// <summary>
        /// Removing a Guid that is not present does nothing, but the handlers are still detached
        /// from the given instance.
        /// </summary>
        private void RemoveUserObjectFromMasterCollection(IUserObject userObject)
        {
            IDictionary masterCollection;
            if (_MasterCollections.TryGetValue(userObject.GetType(), out masterCollection))
            {
                masterCollection.Remove(userObject.Guid);
                userObject.GeometryChanged -= UserObject_GeometryChanged;

                var route = userObject as Route;
                if (route != null)
                {
                    route.LoadRoutePointsDataRequested -= Route_LoadRoutePointsDataRequested;
                }
            }
            else
            {
                throw new InvalidOperationException("Unknown type of IUserObject");
            }
        }

        /// <summary>
        /// Checks every type's dictionary in turn and returns the first match. Guids are assumed to
        /// be unique across types, since only one hit is ever returned.
        /// </summary>
        internal bool TryGetUserObjectFromMasterCollection(Guid userObjectGuid, out IUserObject existingUserObject)
        {
            existingUserObject = null;
            
            foreach (IDictionary collection in _MasterCollections.Values)
            {
                if (collection.Contains(userObjectGuid))
                {
                    existingUserObject = collection[userObjectGuid] as IUserObject;
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region IUserObjectRepository: Collection Management

        /// <summary>
        /// Forwards a geometry change on any tracked object as a GeometryChanged event from
        /// MoveTool. It is not queued for writing here; the caller still has to call
        /// UpdateUserObjects to persist the move.
        /// </summary>
        private void UserObject_GeometryChanged(object sender, EventArgs e)
        {
            OnChanged(ChangedEventType.GeometryChanged, new IUserObject[] { sender as IUserObject }, ChangedEventSource.MoveTool);
        }
        /// <summary>
        /// Writes the planning route points first, then one UserObject row per object. Each row
        /// increments Info.CurrentTick and takes the new value as its ChangeTick. For example, with
        /// CurrentTick 41 and three objects, the rows get ticks 42, 43 and 44, and Info is saved
        /// with 44.
        /// </summary>
        private void ExecuteModifyUserObjectsCommand(RawSqliteTable.Operation operation, IEnumerable<IUserObject> userObjects)
        {
            ExecuteModifyPlanningRoutePointsCommand(operation, userObjects.Where((o) => o is Route).Cast<Route>());
            using (var writer = _UserObjectTable.BuildWriter(operation))
            {
                var dto = new UserObjectDto();
                foreach (var userObject in userObjects)
                {
                    Info.CurrentTick++;

                    dto.UpdateFrom(userObject);

                    // LargeDataGuid is kept on the tombstone, so the Deleted>0 query in
                    // CleanupDatabase can mark that LargeData on the next load.
                    if (operation == RawSqliteTable.Operation.Delete)
                    {
                        // We don't want to preserve any info so that the Large Data can be cleaned up.
                        dto.Deleted = 1;
                        dto.Geometry = new byte[0];
                        dto.Name = null;
                        dto.Comment = null;
                        dto.Name = null;
                        dto.PhotoThumbnail = null;
                    }

                    // Set after the delete branch so that tombstones also get a fresh tick;
                    // synchronization finds deletions by this tick the same way it finds edits.
                    dto.ChangeTick = Info.CurrentTick;

                    writer.SetValue("Guid", dto.Guid);
                    writer.SetValue("ChangeTick", dto.ChangeTick);
                    writer.SetValue("ObjectType", dto.ObjectType);
                    writer.SetValue("Geometry", dto.Geometry);
                    writer.SetValue("CreationDate", dto.CreationDate);
                    writer.SetValue("LastModificationDate", dto.LastModificationDate);
                    writer.SetValue("Icon", dto.Icon);
                    writer.SetValue("Color", dto.Color);
                    writer.SetValue("Name", dto.Name);
                    writer.SetValue("Comment", dto.Comment);
                    writer.SetValue("LargeDataGuid", dto.LargeDataGuid);
                    writer.SetValue("ChartLevel", dto.ChartLevel);
                    writer.SetValue("Locked", dto.Locked);
                    writer.SetValue("UserLayerGuid", dto.UserLayerGuid);
                    writer.SetValue("Deleted", dto.Deleted);
                    writer.SetValue("PhotoThumbnail", dto.PhotoThumbnail);
                    writer.SetValue("Shared", dto.Shared);
                    writer.SetValue("Value1", dto.Value1);
                    writer.SetValue("Value2", dto.Value2);
                    writer.SetValue("Value3", dto.Value3);
                    writer.SetValue("Value4", dto.Value4);
                    writer.SetValue("Value5", dto.Value5);
                    writer.SetValue("Value6", dto.Value6);
                    writer.Write();
                }
            }
            // Saved once per batch, after all rows, so the stored CurrentTick equals the last
            // ChangeTick written.
            WriteDatabaseInfo(Info);
        }

        /// <summary>
        /// Only routes whose point data has been loaded, and only for Add or Edit, are written.
        /// Routes never loaded keep their existing rows untouched, and rows of deleted routes stay
        /// until DeleteDeletedObjectsInExcess removes them.
        /// </summary>
        private void ExecuteModifyPlanningRoutePointsCommand(RawSqliteTable.Operation operation, IEnumerable<Route> routes)
        {
            if (routes.Any())
            {
                using (var writer = _PlanningRoutePointTable.BuildWriter())
                using (var deleter = _PlanningRoutePointTable.BuildDeleter("WHERE RouteGuid="))
                {
                    foreach (var planningRoute in routes)
                    {
                        if (planningRoute.AreRoutePointsDataLoaded && operation != RawSqliteTable.Operation.Delete)
                        {
                            // For Edit, all stored rows of the route are deleted and rewritten, so
                            // a point whose edited data was cleared loses its row. For Add, rows
                            // are appended without a delete first.
                            if (operation == RawSqliteTable.Operation.Edit)
                            {
                                deleter.SetWhereValue(planningRoute.Guid.ToByteArray());
                                deleter.Delete();
                            }

                            if (operation != RawSqliteTable.Operation.Delete)
                            {
                                var dto = new PlanningRoutePointDto();
                                var routePoints = planningRoute.GetRoutePointsCopy();
                                for (int i = 0; i < routePoints.Length; i++)
                                {
                                    RoutePoint routePoint = routePoints[i];

                                    // Only points with edited data get a row, and IndexInRoute is
                                    // the array index. This is the index PopulatePlanningRouteData
                                    // uses to put the data back onto the point.
                                    if (routePoint.HasDataBeenEdited())
                                    {
                                        dto.UpdateFrom(routePoint);

                                        writer.SetValue("RouteGuid", planningRoute.Guid.ToByteArray());
                                        writer.SetValue("IndexInRoute", i);
                                        writer.SetValue("Name", dto.Name);
                                        writer.SetValue("Comment", dto.Comment);
                                        writer.SetValue("Xtd", dto.Xtd);
                                        writer.SetValue("CircleRadius", dto.CircleRadius);
                                        writer.SetValue("Stw", dto.Stw);
                                        writer.SetValue("Eta", dto.Eta);
                                        writer.SetValue("ParallelLineOffset", dto.ParallelLineOffset);
                                        writer.SetValue("TidalCurrentId", dto.TidalCurrentId);
                                        writer.SetValue("Layover", dto.Layover);
                                        writer.SetValue("RoutingFlags", dto.RoutingFlags);

                                        writer.Write();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the single ActiveRoute row. An empty position and an empty Guid are stored as
        /// NULL, which is exactly what ReadActiveRouteInfo turns back into Position.Empty and an
        /// unset Guid.
        /// </summary>
        private void ExecuteModifyActiveRouteInfoCommand(RawSqliteTable.Operation operation, ActiveRouteInformation info)
        {
            using (var writer = _ActiveRouteTable.BuildWriter(operation))
            {
                byte[] originPoint = null;
                if (!info.Origin.IsEmpty)
                {
                    originPoint = DtoTools.Position3DToGeometry(info.Origin, Distance.Empty);
                }
                writer.SetValue("OriginPoint", originPoint);

                byte[] temporaryDestination = null;
                if (!info.TemporaryDestination.IsEmpty)
                {
                    temporaryDestination = DtoTools.Position3DToGeometry(info.TemporaryDestination, Distance.Empty);
                }
                writer.SetValue("TemporaryDestinationPoint", temporaryDestination);

                writer.SetValue("NextDestinationPointIndex", info.IndexOfNextRealDestinationPoint);
                writer.SetValue("DestinationPointIndex", info.IndexOfDestinationPoint);
                // Stored as 1 or 0; the reader treats only 1 as true.
                writer.SetValue("IsManOverBoard", info.IsManOverBoard ? 1 : 0);

                byte[] routeGuid = null;
                if (info.RouteGuid != Guid.Empty)
                {
                    routeGuid = info.RouteGuid.ToByteArray();
                }
                writer.SetValue("RouteGuid", routeGuid);

                writer.SetValue("LastModificationDate", DtoTools.DateToInt(info.LastModificationDate));
                writer.SetValue("CurrentTick", info.CurrentTick);

                writer.Write();
            }
        }

        /// <summary>
        /// Writes the single FishIt row. Empty positions become NULL, and durations, dates, speeds
        /// and angles are converted to integers through DtoTools, the inverse of the conversions in
        /// ReadFishItInformation.
        /// </summary>
        private void ExecuteModifyFishItSpotCommand(RawSqliteTable.Operation operation, FishItSpot fishIt)
        {
            using (var writer = _FishItTable.BuildWriter(operation))
            {
                byte[] geometry = null;
                if (!fishIt.Position.IsEmpty)
                {
                    geometry = DtoTools.Position3DToGeometry(fishIt.Position, Distance.Empty);
                }

                writer.SetValue("Geometry", geometry);

                byte[] driftPosition = null;
                if (!fishIt.DriftPosition.IsEmpty)
                {
                    driftPosition = DtoTools.Position3DToGeometry(fishIt.DriftPosition, Distance.Empty);
                }

                writer.SetValue("DriftPosition", driftPosition);
                writer.SetValue("DriftTime", DtoTools.DurationToInt(fishIt.DriftTime));
                writer.SetValue("DriftStartDate", DtoTools.DateToInt(fishIt.DriftStartDate));
                writer.SetValue("DriftSpeed", DtoTools.SpeedToInt(fishIt.DriftSpeed));
                writer.SetValue("DriftDirection", DtoTools.AngleToInt(fishIt.DriftDirection));

                writer.SetValue("LastModificationDate", DtoTools.DateToInt(fishIt.LastModificationDate));
                writer.SetValue("ChangeTick", fishIt.ChangeTick);

                writer.Write();
            }
        }

        /// <summary>
        /// Writes the single AnchorWatch row. The circle geometry needs both position and range; if
        /// either is empty, NULL is stored and both come back empty when read.
        /// </summary>
        private void ExecuteModifyAnchorWatchCommand(RawSqliteTable.Operation operation, AnchorWatchInformation anchorWatchInfo)
        {
            using (var writer = _AnchorWatchTable.BuildWriter(operation))
            {
                byte[] geometry = null;
                if (!anchorWatchInfo.AnchorWatch.Position.IsEmpty)
                {
                    // write only if the entire information is available
                    if (!anchorWatchInfo.AnchorWatch.Range.IsEmpty)
                    {
                        geometry = DtoTools.Circle3DToGeometry(anchorWatchInfo.AnchorWatch.Position, anchorWatchInfo.AnchorWatch.Range, Distance.Empty);
                    }
                }

                writer.SetValue("Geometry", geometry);

                writer.SetValue("WarningDelay", DtoTools.DurationToInt(anchorWatchInfo.AnchorWatch.WarningDelay));

                writer.SetValue("LastModificationDate", DtoTools.DateToInt(anchorWatchInfo.LastModificationDate));
                writer.SetValue("ChangeTick", anchorWatchInfo.ChangeTick);
                writer.SetValue("ActivationDate", DtoTools.DateToInt(anchorWatchInfo.AnchorWatch.ActivationDate));

                writer.Write();
            }
        }

        //
        // *** Call in a transaction only ***
        internal void DeleteDeletedObjectsInExcess()
        {
            // Counts tombstones that have no layer and, once they pass the summed per-type
            // default-layer maximums plus a margin of 50, removes the oldest by
            // LastModificationDate for good. Their PlanningRoutePoint rows go with them.
            // quote(Guid) returns each blob as a SQL literal, so it can be pasted into the DELETE
            // statements.
            long deletedObjectsCount;
            if (Database.ExecuteScalar("SELECT COUNT(*) FROM UserObject WHERE Deleted>0 AND UserLayerGuid is NULL", out deletedObjectsCount))
            {
                // Make a safety margin of 50 objects for the objects that are in other layers than EvbeNex...
                var maxObjectsInDefaultLayer = UserObjectApplicationData.Instance.MaximumAnnotationUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumCircleUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumPhotoUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumCatchUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumNetCatchUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumMarkUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumRouteUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumPolylineUserObjectsInDefaultLayer
                    + UserObjectApplicationData.Instance.MaximumTripItemUserObjectsInDefaultLayer;
                var objectSafetyMargin = 50;

                if (deletedObjectsCount > maxObjectsInDefaultLayer + objectSafetyMargin)
                {
                    long numberOfDeletedObjectsToDelete = deletedObjectsCount - maxObjectsInDefaultLayer + objectSafetyMargin;
                    string deletedObjectGuidsQueryString = FormattableString.Invariant($"SELECT quote(Guid) FROM UserObject WHERE Deleted>0 AND UserLayerGuid is NULL ORDER BY LastModificationDate ASC LIMIT {numberOfDeletedObjectsToDelete}");
                    using (RawSqliteStatement statement = Database.Prepare(deletedObjectGuidsQueryString))
                    {
                        while (statement.Step())
                        {
                            var objectGuidString = statement.GetString(0);
                            Database.Execute("DELETE FROM PlanningRoutePoint WHERE RouteGuid=" + objectGuidString);
                            Database.Execute("DELETE FROM UserObject WHERE Guid=" + objectGuidString);
                        }
                    }

                    Logger.Information($"Sync: deleting {numberOfDeletedObjectsToDelete} deleted objects");

                }
            }
        }
        /// <summary>
        /// Builds live and deleted counts per statistics type with two grouped queries over
        /// UserObject, then adds live and marker counts for LargeData. Several DTO types share one
        /// statistics type, so their counts are added together.
        /// </summary>
        public Dictionary<UserObjectDatabaseStatsType, UserObjectDatabaseStats> GetAllDatabaseStats()
        {
            var result = new Dictionary<UserObjectDatabaseStatsType, UserObjectDatabaseStats>();

            // Query for non-deleted objects
            var nonDeletedDatabaseQuery = FormattableString.Invariant($"SELECT ObjectType, count(*) FROM UserObject WHERE Deleted=0 GROUP BY ObjectType");
            using (RawSqliteStatement statement = Database.Prepare(nonDeletedDatabaseQuery))
            {
                while (statement.Step())
                {
                    var objectTypeint = statement.GetInt(0);
                    var objectDbCount = statement.GetInt(1);

                    (var objectType, var name) = GetTypeAndNameFromDtoType(objectTypeint);

                    // Example: Route, AnnotationLine and AnnotationIcon all map to Line. If the
                    // query returns 3, 5 and 2 for them, the first creates the Line entry and the
                    // other two add to it, giving 10.
                    if (!result.ContainsKey(objectType))
                    {
                        var stats = new UserObjectDatabaseStats(name)
                        {
                            LiveCount = objectDbCount
                        };

                        result.Add(objectType, stats);
                    }
                    else
                    {
                        if (result.TryGetValue(objectType, out var value))
                        {
                            value.LiveCount += objectDbCount;
                        }
                    }
                }
            }

            // Query for deleted objects
            var deletedObjectQuery = FormattableString.Invariant($"SELECT ObjectType, count(*) FROM UserObject WHERE Deleted=1 GROUP BY ObjectType");
            using (RawSqliteStatement statement = Database.Prepare(deletedObjectQuery))
            {
                while (statement.Step())
                {
                    var objectTypeint = statement.GetInt(0);
                    var objectDbCount = statement.GetInt(1);

                    (var objectType, var name) = GetTypeAndNameFromDtoType(objectTypeint);

                    if (!result.ContainsKey(objectType))
                    {
                        var stats = new UserObjectDatabaseStats(name)
                        {
                            DeletedCount = objectDbCount
                        };
                        result.Add(objectType, stats);
                    }
                    else
                    {
                        if (result.TryGetValue(objectType, out var value))
                        {
                            value.DeletedCount += objectDbCount;
                        }
                    }
                }
            }

            // Add stats for LargeData
            UserObjectDatabaseStatsType largeDataStatId = UserObjectDatabaseStatsType.LargeData;
            // LargeData counts as live when its Data is longer than 2 and as deleted otherwise,
            // which covers both marker kinds.
            var largeDataName = "Large Data";

            var largeDataLiveQuery = FormattableString.Invariant($"SELECT count(*) FROM LargeData WHERE length(Data) > 2");
            using (RawSqliteStatement statement = Database.Prepare(largeDataLiveQuery))
            {
                if (statement.Step())
                {
                    var largeDataCount = statement.GetInt(0);

                    if (!result.ContainsKey(largeDataStatId))
                    {
                        var stats = new UserObjectDatabaseStats(largeDataName)
                        {
                            LiveCount = largeDataCount
                        };

                        result.Add(largeDataStatId, stats);
                    }
                    else
                    {
                        if (result.TryGetValue(largeDataStatId, out var value))
                        {
                            value.LiveCount += largeDataCount;
                        }
                    }
                }
            }

            // Add stats for Deleted LargeData
            var largeDataDeletedQuery = FormattableString.Invariant($"SELECT count(*) from LargeData WHERE length(Data) <= 2");
            using (RawSqliteStatement statement = Database.Prepare(largeDataDeletedQuery))
            {
                if (statement.Step())
                {
                    var largeDataCount = statement.GetInt(0);

                    if (!result.ContainsKey(largeDataStatId))
                    {
                        var stats = new UserObjectDatabaseStats(largeDataName)
                        {
                            DeletedCount = largeDataCount
                        };

                        result.Add(largeDataStatId, stats);
                    }
                    else
                    {
                        if (result.TryGetValue(largeDataStatId, out var value))
                        {
                            value.DeletedCount += largeDataCount;
                        }
                    }
                }
            }

            return result;
        }

        // Converting an int from the Database to an UserObjectDatabaseStatsType and name.
        private (UserObjectDatabaseStatsType, string) GetTypeAndNameFromDtoType(int dtoType)
        {
            // Many-to-one mapping from stored DTO type values to statistics types. Unspecified,
            // Trace and any unlisted value all count as Unknown.
            UserObjectDatabaseStatsType foundType;
            switch (dtoType)
            {
                case (int)UserObjectDtoType.Unspecified:
                case (int)UserObjectDtoType.Trace:
                    foundType = UserObjectDatabaseStatsType.Unknown;
                    break;

                case (int)UserObjectDtoType.Mark:
                    foundType = UserObjectDatabaseStatsType.Mark;
                    break;

                case (int)UserObjectDtoType.Annotation:
                    foundType = UserObjectDatabaseStatsType.Annotation;
                    break;

                case (int)UserObjectDtoType.Catch:
                    foundType = UserObjectDatabaseStatsType.Catch;
                    break;

                case (int)UserObjectDtoType.Photo:
                    foundType = UserObjectDatabaseStatsType.Photo;
                    break;

                case (int)UserObjectDtoType.Route:
                case (int)UserObjectDtoType.AnnotationLine:
                case (int)UserObjectDtoType.AnnotationIcon:
                    foundType = UserObjectDatabaseStatsType.Line;
                    break;

                case (int)UserObjectDtoType.AnnotationArea:
                    foundType = UserObjectDatabaseStatsType.Area;
                    break;

                case (int)UserObjectDtoType.Circle:
                    foundType = UserObjectDatabaseStatsType.Circle;
                    break;
                case (int)UserObjectDtoType.TripItem:
                    foundType = UserObjectDatabaseStatsType.TripItem;
                    break;

                case (int)UserObjectDtoType.PlanningRoute:
                    foundType = UserObjectDatabaseStatsType.Route;
                    break;

                default:
                    foundType = UserObjectDatabaseStatsType.Unknown;
                    break;
            }
            var name = GetNameFromObjectType(foundType);
            return (foundType, name);
        }

        /// <summary>
        /// Unknown falls through to the final return, so every statistics type gets a name.
        /// </summary>
        private string GetNameFromObjectType(UserObjectDatabaseStatsType objectType)
        {
            switch (objectType)
            {
                case UserObjectDatabaseStatsType.Unknown:
                    break;
                case UserObjectDatabaseStatsType.Mark:
                    return "Marks";
                case UserObjectDatabaseStatsType.Annotation:
                    return "Annotations";
                case UserObjectDatabaseStatsType.Photo:
                    return "Photos";
                case UserObjectDatabaseStatsType.Catch:
                    return "Catches";
                case UserObjectDatabaseStatsType.Circle:
                    return "Circles";
                case UserObjectDatabaseStatsType.Line:
                    return "Lines";
                case UserObjectDatabaseStatsType.Area:
                    return "Areas";
                case UserObjectDatabaseStatsType.Route:
                    return "Routes";
                case UserObjectDatabaseStatsType.NetCatch:
                    return "Net Catches";
                case UserObjectDatabaseStatsType.TripItem:
                    return "Trip Items";
            }

            return "Unknown";
        }

        /// <summary>
        /// True while someone holds the semaphore, whether that is the queue drainer,
        /// IncreaseTickOfAllUserObjects or an external TryLockDatabase caller.
        /// </summary>
        public bool IsDatabaseLocked
        {
            get { return _DatabaseReadWriteSemaphore.CurrentCount == 0; }
        }

        /// <summary>
        /// Calls to this method are removed by ConditionalAttribute in builds without DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        private static void CheckEvbeNexUserLayerName(IEnumerable<UserLayer> userLayers)
        {
            foreach (var userLayer in userLayers)
            {
                bool isEvbeNexLayer = userLayer.Id == Guid.Empty;
            }
        }

        public void CreateUserLayer(UserLayer userLayer)
        {
            CreateUserLayers(new List<UserLayer>() { userLayer });
        }

        /// <summary>
        /// New layers get ranks after the current highest. For example, with ranks 0, 1 and 3, two
        /// new layers get 4 and 5; with no layers, maxRank starts at -1 and the first new layer
        /// gets 0. Layers do not raise Changed; they are only added to the sorted list and queued.
        /// </summary>
        public void CreateUserLayers(IEnumerable<UserLayer> userLayers)
        {
            var maxRank = (_UserLayers.Count > 0) ? _UserLayers.Max((l) => l.Rank) : -1;

            foreach (var ul in userLayers)
            {
                ul.Rank = ++maxRank;
            }

            _UserLayers.AddRange(userLayers);
            _UserLayers.Sort(LayersComparer);

            foreach (var ul in userLayers)
            {
                ul.LastModificationDate = Date.UtcNow;
            }
            EnqueueDatabaseOperation(new DatabaseOperationBatch(RawSqliteTable.Operation.Add, userLayers));
        }

        public void DeleteUserLayer(UserLayer userLayer)
        {
            DeleteUserLayers(new List<UserLayer>() { userLayer });
        }

        /// <summary>
        /// Removes each layer from the list and queues tombstone rows with Deleted set to 1.
        /// Objects in the layer are not touched here.
        /// </summary>
        public void DeleteUserLayers(IEnumerable<UserLayer> userLayers)
        {
            foreach (var ul in userLayers)
            {
                _UserLayers.Remove(ul);
                ul.LastModificationDate = Date.UtcNow;
            }
            _UserLayers.Sort(LayersComparer);

            EnqueueDatabaseOperation(new DatabaseOperationBatch(RawSqliteTable.Operation.Delete, userLayers));
        }

      public void UpdateUserLayer(UserLayer userLayer, bool loadsUnloadsUserObjects)
        {
            UpdateUserLayers(new List<UserLayer>() { userLayer }, loadsUnloadsUserObjects);
        }

        /// <summary>
        /// Stamps and re-sorts, since ranks may have changed, then queues. When objects must be
        /// loaded or unloaded, for example when a layer is disabled, pending writes are flushed and
        /// everything is reloaded from the database, followed by a Reset event.
        /// </summary>
        public void UpdateUserLayers(IEnumerable<UserLayer> userLayers, bool loadsUnloadsUserObjects)
        {
            foreach (var ul in userLayers)
            {
                ul.LastModificationDate = Date.UtcNow;
            }
            _UserLayers.Sort(LayersComparer);

            EnqueueDatabaseOperation(new DatabaseOperationBatch(RawSqliteTable.Operation.Edit, userLayers));

            if (loadsUnloadsUserObjects)
            {
                // we may use a batch when reordering layers to improve performance.
                WaitUntilAllDatabaseOperationsCompleted();

                LoadAllObjects();

                if (Changed != null)
                {
                    Changed(this, new ChangedEventArgs(ChangedEventType.Reset));
                }
            }
        }

        /// <summary>
        /// Same tick scheme as the object writer: each layer row takes the next CurrentTick.
        /// Deleted is derived from the operation, so a Delete writes the full row with Deleted set
        /// to 1 instead of removing it.
        /// </summary>
        private void ExecuteModifyUserLayersCommand(RawSqliteTable.Operation operation, IEnumerable<UserLayer> userLayers)
        {
            using (var writer = _UserLayerTable.BuildWriter(operation))
            {
                var dto = new UserLayerDto();
                foreach (var userLayer in userLayers)
                {
                    Info.CurrentTick++;

                    writer.SetValue("ChangeTick", Info.CurrentTick);
                    writer.SetValue("Deleted", operation == RawSqliteTable.Operation.Delete ? 1 : 0);

                    dto.UpdateFrom(userLayer);

                    writer.SetValue("Guid", dto.Guid);
                    writer.SetValue("Name", dto.Name);
                    writer.SetValue("Locked", dto.Locked);
                    writer.SetValue("Rank", dto.Rank);
                    writer.SetValue("CreationDate", dto.CreationDate);
                    writer.SetValue("LastModificationDate", dto.LastModificationDate);
                    writer.SetValue("Disabled", dto.Disabled);
                    writer.SetValue("ProtectedWith", dto.ProtectedWith);
                    writer.Write();
                }
            }
            WriteDatabaseInfo(Info);
        }

        /// <summary>
        /// Ascending by Rank. List.Sort is not stable, so layers with equal Rank can come out in
        /// either order.
        /// </summary>
        private static int LayersComparer(UserLayer first, UserLayer second)
        {
            return first.Rank.CompareTo(second.Rank);
        }

        #endregion

        #region IUserObjectRepository: Active Route

        /// <summary>
        /// Does nothing unless at least one field differs, so repeated calls with the same values
        /// neither bump CurrentTick nor queue a write. On a change, the tick and date advance and a
        /// Clone is queued instead of the live instance.
        /// </summary>
        public void UpdateActiveRouteInfo(Position origin, Position temporaryDestination, int indexOfNextRealDestinationPoint, int indexOfDestinationPoint, bool isManOverBoard, Guid routeGuid)
        {
            var currentInfo = ActiveRouteInfo;
            if (currentInfo.Origin != origin
                || currentInfo.TemporaryDestination != temporaryDestination
                || currentInfo.IndexOfNextRealDestinationPoint != indexOfNextRealDestinationPoint
                || currentInfo.IndexOfDestinationPoint != indexOfDestinationPoint
                || currentInfo.IsManOverBoard != isManOverBoard
                || currentInfo.RouteGuid != routeGuid)
            {
                ActiveRouteInfo.Origin = origin;
                ActiveRouteInfo.TemporaryDestination = temporaryDestination;
                ActiveRouteInfo.IndexOfNextRealDestinationPoint = indexOfNextRealDestinationPoint;
                ActiveRouteInfo.IndexOfDestinationPoint = indexOfDestinationPoint;
                ActiveRouteInfo.IsManOverBoard = isManOverBoard;
                ActiveRouteInfo.RouteGuid = routeGuid;
                ActiveRouteInfo.CurrentTick++;

                ActiveRouteInfo.LastModificationDate = Date.UtcNow;

                var infoClone = ActiveRouteInfo.Clone();
                var batch = new DatabaseOperationBatch(RawSqliteTable.Operation.Edit, infoClone);
                EnqueueDatabaseOperation(batch);
            }
        }

        /// <summary>
        /// Returns a default instance if the table is empty or reading fails. ResetIfMalformed gets
        /// the chance to correct values loaded from the row before they are used.
        /// </summary>
        private ActiveRouteInformation ReadActiveRouteInfo()
        {
            ActiveRouteInformation activeRouteInfo = new ActiveRouteInformation();
            try
            {
                using (var reader = _ActiveRouteTable.BuildReader())
                {
                    if (reader.Read())
                    {
                        activeRouteInfo = new ActiveRouteInformation();

                        Position originPosition = Position.Empty;
                        var buffer = reader.GetBlob("OriginPoint");
                        if (buffer != null)
                        {
                            Distance precision;
                            DtoTools.GeometryToPosition3D(buffer, out originPosition, out precision);
                        }
                        activeRouteInfo.Origin = originPosition;

                        Position temporaryPosition = Position.Empty;
                        buffer = reader.GetBlob("TemporaryDestinationPoint");
                        if (buffer != null)
                        {
                            Distance precision;
                            DtoTools.GeometryToPosition3D(buffer, out temporaryPosition, out precision);
                        }
                        activeRouteInfo.TemporaryDestination = temporaryPosition;

                        activeRouteInfo.IndexOfNextRealDestinationPoint = reader.GetInt("NextDestinationPointIndex");
                        activeRouteInfo.IndexOfDestinationPoint = reader.GetInt("DestinationPointIndex");
                        activeRouteInfo.IsManOverBoard = reader.GetInt("IsManOverBoard") == 1;
                        buffer = reader.GetBlob("RouteGuid");
                        if (buffer != null)
                        {
                            activeRouteInfo.RouteGuid = new Guid(buffer);
                        }
                        activeRouteInfo.LastModificationDate = DtoTools.IntToDate(reader.GetInt("LastModificationDate"));
                        activeRouteInfo.CurrentTick = reader.GetLong("CurrentTick");

                        activeRouteInfo.ResetIfMalformed();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.ReadActiveRouteInfo", ex);
            }

            return activeRouteInfo;
        }

        #endregion

        #region IUserObjectRepository: Anchor Watch

        /// <summary>
        /// Copies the four fields into the repository's own instance, advances ChangeTick and
        /// queues a clone. AnchorWatchChanged is not raised here.
        /// </summary>
        public void UpdateAnchorWatch(AnchorWatch anchorWatch)
        {
            AnchorWatchInformation.AnchorWatch.Position = anchorWatch.Position;
            AnchorWatchInformation.AnchorWatch.Range = anchorWatch.Range;
            AnchorWatchInformation.AnchorWatch.WarningDelay = anchorWatch.WarningDelay;
            AnchorWatchInformation.AnchorWatch.ActivationDate = anchorWatch.ActivationDate;
            AnchorWatchInformation.LastModificationDate = Date.UtcNow;
            AnchorWatchInformation.ChangeTick++;
            var infoClone = AnchorWatchInformation.Clone();
            var batch = new DatabaseOperationBatch(RawSqliteTable.Operation.Edit, infoClone);
            EnqueueDatabaseOperation(batch);
        }

        /// <summary>
        /// Reads the single AnchorWatch row into a new instance. A NULL geometry leaves position
        /// and range empty, and read errors are logged and return defaults.
        /// </summary>
        private AnchorWatchInformation ReadAnchorWatchInformation()
        {
            AnchorWatchInformation databaseInfo = new AnchorWatchInformation();

            try
            {
                using (var reader = _AnchorWatchTable.BuildReader())
                {
                    if (reader.Read())
                    {
                        // there is only one entry in this table.
                        Position position = Position.Empty;
                        Distance range = Distance.Empty;
                        var buffer = reader.GetBlob("Geometry");
                        if (buffer != null)
                        {
                            Distance precision;
                            DtoTools.GeometryToCircle3D(buffer, out position, out range, out precision);
                            databaseInfo.AnchorWatch.Position = position;
                            databaseInfo.AnchorWatch.Range = range;
                        }
                        databaseInfo.AnchorWatch.WarningDelay = DtoTools.IntToDuration(reader.GetInt("WarningDelay"));
                        databaseInfo.AnchorWatch.ActivationDate = DtoTools.IntToDate(reader.GetInt("ActivationDate"));
                        databaseInfo.LastModificationDate = DtoTools.IntToDate(reader.GetInt("LastModificationDate"));
                        databaseInfo.ChangeTick = reader.GetLong("ChangeTick");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.ReadFishItInformation", ex);
            }

            return databaseInfo;
        }

        #endregion

        #region IUserObjectRepository: FishIt

        /// <summary>
        /// Stamps and advances the tick on the instance passed in, which need not be the
        /// repository's FishItSpot, then queues a clone. FishItSpotChanged is not raised here.
        /// </summary>
        public void UpdateFishItSpot(FishItSpot fishItSpot)
        {
            fishItSpot.LastModificationDate = Date.UtcNow;
            fishItSpot.ChangeTick++;
            var infoClone = fishItSpot.Clone();
            var batch = new DatabaseOperationBatch(RawSqliteTable.Operation.Edit, infoClone);
            EnqueueDatabaseOperation(batch);
        }

        /// <summary>
        /// Reads the single FishIt row into a new instance. NULL geometries leave positions empty,
        /// and read errors are logged and return defaults.
        /// </summary>
        private FishItSpot ReadFishItInformation()
        {
            FishItSpot databaseInfo = new FishItSpot();

            try
            {
                using (var reader = _FishItTable.BuildReader())
                {
                    if (reader.Read())
                    {
                        // there is only one entry in this table.
                        Position position = Position.Empty;
                        var buffer = reader.GetBlob("Geometry");
                        if (buffer != null)
                        {
                            Distance precision;
                            DtoTools.GeometryToPosition3D(buffer, out position, out precision);
                        }
                        databaseInfo.Position = position;

                        Position driftPosition = Position.Empty;
                        buffer = reader.GetBlob("DriftPosition");
                        if (buffer != null)
                        {
                            Distance precision;
                            DtoTools.GeometryToPosition3D(buffer, out driftPosition, out precision);
                        }
                        databaseInfo.DriftPosition = driftPosition;
                        databaseInfo.DriftTime = DtoTools.IntToDuration(reader.GetInt("DriftTime"));
                        databaseInfo.DriftStartDate = DtoTools.IntToDate(reader.GetInt("DriftStartDate"));
                        databaseInfo.DriftSpeed = DtoTools.IntToSpeed(reader.GetInt("DriftSpeed"));
                        databaseInfo.DriftDirection = DtoTools.IntToAngle(reader.GetInt("DriftDirection"));

                        databaseInfo.LastModificationDate = DtoTools.IntToDate(reader.GetInt("LastModificationDate"));
                        databaseInfo.ChangeTick = reader.GetLong("ChangeTick");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.ReadFishItInformation", ex);
            }

            return databaseInfo;
        }

        #endregion

        #region IUserObjectDatabaseAccess: Implementation

        /// <summary>
        /// Creates the full schema for a new file, or runs the column renames on an existing one,
        /// and then always runs UpgradeSchema. Any failure is logged, the connection is disposed
        /// and null is returned, which OpenDatabase treats as a corrupt file.
        /// </summary>
        private static RawSqliteDatabase OpenOrCreateDatabase(string fileName)
        {
            bool databaseExisted = File.Exists(fileName);

            RawSqliteDatabase newDatabase = null;
            try
            {
                newDatabase = new RawSqliteDatabase(fileName);
                if (!databaseExisted)
                {
                    CreateSchema(newDatabase);
                }
                else
                {
                    // The order of these is important to be consistent and keep databases from being corrupted
                    // Migrate if nessary
                    RenameColumnsFromBetaVersion(newDatabase);
                }

                UpgradeSchema(newDatabase);
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.OpenOrCreateDatabase", ex);
                newDatabase?.Dispose();
                return null;
            }
            
            return newDatabase;
        }

        /// <summary>
        /// Adds the FishIt and AnchorWatch tables and their later columns if they are missing.
        /// CreateSchema does not create these tables, so every new file gets them here. Each new
        /// table receives its one row, which the single-row readers and writers rely on.
        /// </summary>
        private static void UpgradeSchema(RawSqliteDatabase database)
        {
            var fishItSchemaInfo = RawSqliteSchemaInfo.Build(database, "FishIt");
            if (fishItSchemaInfo.IsEmpty)
            {
                database.Execute(@"CREATE TABLE [FishIt] (
						[Geometry] BLOB,
						[DriftPosition] BLOB,
						[DriftStartDate] INTEGER,
						[DriftSpeed] INTEGER,
						[DriftDirection] INTEGER,
						[LastModificationDate] INTEGER NOT NULL,
						[ChangeTick] INTEGER NOT NULL
					);");
                database.Execute("INSERT INTO FishIt (Geometry, DriftPosition, DriftStartDate, DriftSpeed, DriftDirection, LastModificationDate, ChangeTick) VALUES (NULL,NULL,NULL,NULL,NULL,0,0)");
            }

            // fishItSchemaInfo was built before the table could be created, so a freshly created
            // FishIt also reports no DriftTime and gets the column here, set to five minutes.
            if (!fishItSchemaInfo.ContainsColumn("DriftTime"))
            {
                var fiveMinutesDuration = DtoTools.DurationToInt(Duration.FromHourMinuteSecond(0, 5, 0));
                database.Execute(string.Format(@"
					BEGIN TRANSACTION;
						ALTER TABLE FishIt ADD DriftTime INTEGER;
						UPDATE FishIt SET DriftTime = {0};
					COMMIT TRANSACTION;", fiveMinutesDuration));
            }

            var anchorWatchSchemaInfo = RawSqliteSchemaInfo.Build(database, "AnchorWatch");
            if (anchorWatchSchemaInfo.IsEmpty)
            {
                database.Execute(@"CREATE TABLE [AnchorWatch] (
						[Geometry] BLOB,
						[WarningDelay] INTEGER,
						[LastModificationDate] INTEGER NOT NULL,
						[ChangeTick] INTEGER NOT NULL
					);");
                var oneSecond = DtoTools.DurationToInt(Duration.FromHourMinuteSecond(0, 0, 1));
                database.Execute(string.Format("INSERT INTO AnchorWatch (Geometry, WarningDelay, LastModificationDate, ChangeTick) VALUES (NULL,{0},0,0)", oneSecond));
            }

            // As with DriftTime, this also runs right after the table is created, leaving
            // ActivationDate NULL on the single row.
            if (!anchorWatchSchemaInfo.ContainsColumn("ActivationDate"))
            {
                database.Execute("ALTER TABLE AnchorWatch ADD ActivationDate INTEGER;");
            }
        }

        /// <summary>
        /// The presence of FontSize marks an old layout, and all seven columns are renamed in one
        /// transaction. After that FontSize no longer exists, so the renames run at most once per
        /// file.
        /// </summary>
        private static void RenameColumnsFromBetaVersion(RawSqliteDatabase database)
        {
            // Notes: Need to be careful when renaming things due to Beta customers having old db's that were never fully upgraded
            // On first reboot after the upgrade of BradeZo, upgrade the db if we find these columns
            var userObjSchemaInfo = RawSqliteSchemaInfo.Build(database, "UserObject");
            if (userObjSchemaInfo.ContainsColumn("FontSize"))
            {
                    database.Execute(@"
						BEGIN TRANSACTION;
						ALTER TABLE [UserObject] RENAME COLUMN FontSize TO Shared;
						ALTER TABLE [UserObject] RENAME COLUMN BoundaryLinePattern TO Value1;
						ALTER TABLE [UserObject] RENAME COLUMN BoundaryTransparency TO Value2;
						ALTER TABLE [UserObject] RENAME COLUMN BoundaryFlags TO Value3;
						ALTER TABLE [UserObject] RENAME COLUMN RouteLastActivationDate TO Value4;
						ALTER TABLE [UserObject] RENAME COLUMN RouteFrom TO Value5;
						ALTER TABLE [UserObject] RENAME COLUMN RouteTo TO Value6;
						COMMIT TRANSACTION;");
            }
        }

        /// <summary>
        /// Creates the core tables, debug views, the single Info and ActiveRoute rows and the
        /// default layer. Info starts at schema version 1 with CurrentTick 0, and ActiveRoute
        /// starts with both point indexes at -1.
        /// </summary>
        private static void CreateSchema(RawSqliteDatabase database)
        {
            // The DATETIME fields are seconds since 1-jan-2000 converted to UTC
            string createCommand = @"
					CREATE TABLE [UserObject]
					(
						[Guid] BLOB UNIQUE NOT NULL,
						[ChangeTick] INTEGER NOT NULL,
						[ObjectType] INTEGER NOT NULL,
						[Geometry] BLOB NOT NULL,
						[CreationDate] INTEGER NOT NULL,
						[LastModificationDate] INTEGER NOT NULL,
						[Icon] INTEGER NULL,
						[Color] INTEGER NULL,
						[Name] TEXT NULL,
						[Comment] TEXT NULL,
						[LargeDataGuid] BLOB NULL,
						[ChartLevel] INTEGER NOT NULL,
						[Deleted] INTEGER NOT NULL,
						[Locked] INTEGER NOT NULL,
						[UserLayerGuid] BLOB NULL,
						[Shared] INTEGER NULL,
						[Value1] TEXT NULL,
						[Value2] TEXT NULL,
						[Value3] TEXT NULL,
						[Value4] TEXT NULL,
						[Value5] TEXT NULL,
						[Value6] TEXT NULL,
						[PhotoThumbnail] BLOB NULL
					);

					CREATE UNIQUE INDEX [UserObject_Guid_Index] ON [UserObject]
					(
						[Guid] ASC
					);

					CREATE TABLE [UserLayer]
					(
						[Guid] BLOB UNIQUE NOT NULL,
						[ChangeTick] INTEGER NOT NULL,
						[Name] TEXT NOT NULL,
						[Locked] INTEGER NOT NULL,
						[Rank] INTEGER NOT NULL,
						[Deleted] INTEGER NOT NULL,
						[CreationDate] INTEGER NOT NULL,
						[LastModificationDate] INTEGER NOT NULL,
						[Disabled] INTEGER NOT NULL,
						[ProtectedWith] TEXT NULL
					);

					CREATE TABLE [PlanningRoutePoint]
					(
						[RouteGuid] BLOB NOT NULL,
						[IndexInRoute] INTEGER NOT NULL,
						[Name] TEXT NULL,
						[Comment] TEXT NULL,
						[Xtd] INTEGER NULL,
						[CircleRadius] INTEGER NULL,
						[Stw] INTEGER NULL,
						[Eta] INTEGER NULL,
						[ParallelLineOffset] INTEGER NULL,
						[TidalCurrentId] INTEGER NULL,
						[Layover] INTEGER NULL,
						[RoutingFlags] INTEGER NULL
					);

					CREATE INDEX [PlanningRoutePoint_RouteGuid_Index] ON [PlanningRoutePoint]
					(
						[RouteGuid] ASC
					);

					CREATE TABLE [LargeData]
					(
						[Guid] BLOB UNIQUE NOT NULL,
						[Source] TEXT NOT NULL,
						[Data] BLOB NOT NULL
					);

					CREATE INDEX [LargeData_Guid_Index] ON [LargeData]
					(
						[Guid] ASC
					);

					CREATE TABLE [Info]
					(
						[UniqueID] TEXT NOT NULL,
						[SchemaVersion] INTEGER NOT NULL,
						[CurrentTick] INTEGER NOT NULL,
						[LastSyncTicks] TEXT NOT NULL,
						[DataMigration] TEXT NOT NULL
					);

					CREATE TABLE [ActiveRoute]
					(
						[OriginPoint] BLOB,
						[TemporaryDestinationPoint] BLOB,
						[NextDestinationPointIndex] INTEGER,
						[DestinationPointIndex] INTEGER,
						[IsManOverBoard] INTEGER,
						[RouteGuid] BLOB,
						[LastModificationDate] INTEGER,
						[CurrentTick] INTEGER NOT NULL
					);
				";

            database.Execute(createCommand);

            // Sql View to facilitate debugging
            database.Execute(BuildViewCreationSql(database, "UserObject"));
            database.Execute(BuildViewCreationSql(database, "UserLayer"));
            database.Execute(BuildViewCreationSql(database, "PlanningRoutePoint"));
            database.Execute(BuildViewCreationSql(database, "LargeData"));
            database.Execute(BuildViewCreationSql(database, "ActiveRoute"));

            var uniqueId = BuildUniqueID();
            database.Execute(string.Format(@"INSERT INTO Info (UniqueID, SchemaVersion, CurrentTick, LastSyncTicks, DataMigration) VALUES (""{0}"",1,0,"""","""");", uniqueId));

            database.Execute(string.Format(@"INSERT INTO ActiveRoute (OriginPoint, TemporaryDestinationPoint, NextDestinationPointIndex, DestinationPointIndex, IsManOverBoard, RouteGuid, LastModificationDate, CurrentTick) VALUES (NULL, NULL, -1, -1, 0, NULL, 0, 0);", uniqueId));

            // The default layer uses Guid.Empty at rank 0. MigrateLayerlessObjectsToEvbeNexLayer
            // and DeleteDeletedObjectsInExcess both depend on this layer. The name is wrapped in
            // single quotes because it is spliced into the SQL.
            var evbeNexUserLayerGuid = DtoTools.GuidToString (Guid.Empty);
            var changeTick = 0;
            var name = "'" + EvbeNexUserLayerName + "'";
            var hLocked = 0;
            var rank = 0;
            var deleted = 0;
            var dateCreated = DtoTools.DateToInt(Date.UtcNow);
            var disabled = 0;

            var userLayerEvbeNexInfo = string.Format(CultureInfo.InvariantCulture, 
                @"INSERT INTO UserLayer (Guid, ChangeTick, Name, Locked, Rank, Deleted, CreationDate, LastModificationDate, Disabled) VALUES ({0},{1},{2},{3},{4},{5},{6},{7},{8});", evbeNexUserLayerGuid, changeTick, name, hLocked, rank, deleted, dateCreated, dateCreated, disabled);
            database.Execute(userLayerEvbeNexInfo);
        }

        /// <summary>
        /// Builds a CREATE VIEW named after the table plus Debug. Blob columns are shown as hex,
        /// and columns whose name contains Date are shown as readable datetimes. For example,
        /// CreationDate becomes datetime(offset plus CreationDate, 'unixepoch') as CreationDate,
        /// and every other column passes through unchanged.
        /// </summary>
        private static string BuildViewCreationSql(RawSqliteDatabase database, string tableName)
        {
            string viewName = tableName + "Debug";
            string viewQuery = "CREATE VIEW " + viewName + " AS SELECT ";

            var schema = RawSqliteSchemaInfo.Build(database, tableName);
            List<string> schemaInInternalSqlForm = new List<string>();
            foreach (var columnInfo in schema)
            {
                // Could support more types if we wanted to
                if (columnInfo.Type == SchemaFieldType.Blob)
                {
                    schemaInInternalSqlForm.Add(string.Format(CultureInfo.InvariantCulture, "hex({0}) as {0}", columnInfo.Name));
                }
                else if (columnInfo.Name.Contains("Date"))
                {
                    // 946684800 is number of seconds from 1-Jan-1970 to 1-Jan-2000, when our epoch starts.
                    schemaInInternalSqlForm.Add(string.Format(CultureInfo.InvariantCulture, "datetime(strftime('%s','2000-01-01 00:00:00')-strftime('%s','1970-01-01 00:00:00')+{0},'unixepoch') as {0}", columnInfo.Name));
                }
                else
                {
                    schemaInInternalSqlForm.Add(columnInfo.Name);
                }
            }

            viewQuery += string.Join(",", schemaInInternalSqlForm);
            viewQuery += " FROM " + tableName;
            return viewQuery;
        }

        /// <summary>
        /// The machine-name prefix is what IsUniqueIDFromMyMachine tests, and the Guid makes each
        /// database unique.
        /// </summary>
        private static string BuildUniqueID()
        {
            return SafeGetMachineName() + "/" + Guid.NewGuid().ToString("D");
        }

        /// <summary>
        /// A plain prefix test against the current machine name; null never matches.
        /// </summary>
        private static bool IsUniqueIDFromMyMachine(string uniqueID)
        {
            return uniqueID != null && uniqueID.StartsWith(SafeGetMachineName());
        }

        private static string SafeGetMachineName()
        {
            // Returned if Environment.MachineName throws, so IDs keep a stable prefix on that
            // machine.
            string defaultMachineName = "TZ";
            try
            {
                defaultMachineName = Environment.MachineName;
            }
            // This call can fail nondeterminalisticaly with 'Value cannot be null. Parameter name: p0'
            catch { }

            return defaultMachineName;
        }

        #endregion

        #region IUserObjectRepository: Synchronization

        /// <summary>
        /// Applies rows whose ChangeTick is above tickOfNewObjects to memory. Live rows either
        /// update the existing instance in place or are added as new objects, and tombstones remove
        /// the matching object. Orphans get a new layer, and Add, Modify and Delete events are
        /// raised once each, with Synchronization as the source. Errors are logged and swallowed.
        /// </summary>
        internal void UpdateMasterCollectionsAfterSynchronization(long tickOfNewObjects)
        {
            try
            {
                var userLayerDictionary = _UserLayers.ToDictionary(userLayer => userLayer.Id);

                UserLayer orphanLayer = new UserLayer() { Name = DateTime.Now + "_Orphan_UserObjects_Layer" };

                List<IUserObject> orphanUserObjects = new List<IUserObject>();
                List<IUserObject> userObjectsAdded = new List<IUserObject>();
                List<IUserObject> userObjectsUpdated = new List<IUserObject>();
                List<IUserObject> userObjectsDeleted = new List<IUserObject>();

                using (var reader = _UserObjectTable.BuildReader("WHERE ChangeTick >", tickOfNewObjects))
                {
                    UserObjectDto dto = new UserObjectDto();

                    while (reader.Read())
                    {
                        FillDtoFromReader(reader, dto);
                        if (!CanLoad(dto))
                        {
                            continue;
                        }

                        // A tombstone for an object not in memory is ignored, and so is a live row
                        // that cannot be built.
                        if (dto.Deleted == 0)
                        {
                            IUserObject newUserObject = dto.TryBuildUserObject(userLayerDictionary, orphanLayer);
                            if (newUserObject != null)
                            {
                                IUserObject existingUserObject;
                                if (TryGetUserObjectFromMasterCollection(new Guid(dto.Guid), out existingUserObject))
                                {
                                    // we already have that object id so updpate existing instance
                                    existingUserObject.CopyFrom(newUserObject, true);
                                    userObjectsUpdated.Add(existingUserObject);

                                    if (existingUserObject.UserLayer == orphanLayer)
                                    {
                                        orphanUserObjects.Add(existingUserObject);
                                    }
                                }
                                else
                                {
                                    // New routes are trimmed to the point limit before they join
                                    // the collection and are announced.
                                    AdjustUserObjectIfNeeded(newUserObject);
                                    AddUserObjectToMasterCollection(newUserObject);
                                    userObjectsAdded.Add(newUserObject);

                                    if (newUserObject.UserLayer == orphanLayer)
                                    {
                                        orphanUserObjects.Add(newUserObject);
                                    }
                                }
                            }
                        }
                        else
                        {
                            IUserObject userObjectToRemove;
                            if (TryGetUserObjectFromMasterCollection(new Guid(dto.Guid), out userObjectToRemove))
                            {
                                RemoveUserObjectFromMasterCollection(userObjectToRemove);
                                userObjectsDeleted.Add(userObjectToRemove);
                            }
                        }
                    }
                }

                if (orphanUserObjects.Any())
                {
                    CreateUserLayer(orphanLayer);
                    UpdateUserObjects(orphanUserObjects);
                }

                if (userObjectsAdded.Count > 0)
                {
                    OnChanged(ChangedEventType.Add, userObjectsAdded, ChangedEventSource.Synchronization);
                }

                if (userObjectsUpdated.Count > 0)
                {
                    OnChanged(ChangedEventType.Modify, userObjectsUpdated, ChangedEventSource.Synchronization);
                }

                if (userObjectsDeleted.Count > 0)
                {
                    OnChanged(ChangedEventType.Delete, userObjectsDeleted, ChangedEventSource.Synchronization);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.UpdateMasterCollectionsAfterSynchronization", ex);
            }
        }

        /// <summary>
        /// For each type over its limit, only objects in the default layer are candidates. The
        /// oldest are deleted until that layer is at the limit. For example, with a limit of 200
        /// and 230 default-layer marks, the 30 with the earliest modification date are deleted.
        /// Objects in other layers are never removed here.
        /// </summary>
        internal void ManageLimitsAfterSynchronization()
        {
            List<IUserObject> userObjectsToRemove = new List<IUserObject>();
            foreach (var kv in _MasterCollections)
            {
                IDictionary userObjects = kv.Value;
                if (userObjects.Count == 0) continue;

                int max = UserObjectLimitChecker.GetLimit(kv.Key);
                if (userObjects.Values.Count > max)
                {
                    // Compact the layer excess FIFO back to tick zero
                    List<IUserObject> evbeNexLayerUserObjects = new List<IUserObject>(userObjects.Values.Count);
                    foreach (var value in userObjects.Values)
                    {
                        var userObject = value as IUserObject;
                        if (userObject.UserLayer.IsDefault)
                        {
                            evbeNexLayerUserObjects.Add(userObject);
                        }
                    }

                    if (evbeNexLayerUserObjects.Count > max)
                    {
                        evbeNexLayerUserObjects.Sort((x, y) => x.LastModificationDate.CompareTo(y.LastModificationDate));
                        userObjectsToRemove.AddRange(evbeNexLayerUserObjects.Take(evbeNexLayerUserObjects.Count - max));
                    }
                }
            }

            if (userObjectsToRemove.Count > 0)
            {
                DeleteUserObjects(userObjectsToRemove);
            }
        }

        /// <summary>
        /// Trims a synchronized route to the per-route point limit, keeping its first points, so
        /// that an oversized incoming route is never added whole.
        /// </summary>
        private void AdjustUserObjectIfNeeded(IUserObject newUserObject)
        {
            Route route = newUserObject as Route;
            if (route != null)
            {
                // make sure dropped routes will not crash the app.
                int maximumNumberOfRoutePoints = UserObjectApplicationData.Instance.MaximumPointsPerRouteUserObjectInDefaultLayer;

                if (route.PointCount > maximumNumberOfRoutePoints)
                {
                    route.RemovePoints(maximumNumberOfRoutePoints, route.PointCount - maximumNumberOfRoutePoints);
                }
            }
        }

        /// <summary>
        /// Replaces ActiveRouteInfo with a fresh read, which returns defaults on failure, and
        /// notifies listeners.
        /// </summary>
        internal void UpdateActiveRouteInfoAfterSynchronization()
        {
            var activeRouteInfo = ReadActiveRouteInfo();
            try
            {
                ActiveRouteInfo = activeRouteInfo;


                if (ActiveRouteInfoChanged != null)
                {
                    ActiveRouteInfoChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.UpdateActiveRouteInfoAfterSynchronization", ex);
            }
        }

        /// <summary>
        /// Copies the fresh read into the existing FishItSpot so shared references stay valid.
        /// </summary>
        internal void UpdateFishItAfterSynchronization()
        {
            var fishItInformation = ReadFishItInformation();
            try
            {
                FishItSpot.CopyFrom(fishItInformation);
                FishItSpotChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.UpdateFishItAfterSynchronization", ex);
            }
        }

        /// <summary>
        /// Copies the fresh read into the existing instance and signals the change with
        /// Synchronization as its source.
        /// </summary>
        internal void UpdateAnchorWatchAfterSynchronization()
        {
            var anchorWatchInfo = ReadAnchorWatchInformation();
            try
            {
                AnchorWatchInformation.CopyFrom(anchorWatchInfo);
                AnchorWatchChanged?.Invoke(ChangedEventSource.Synchronization);
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectRepository.UpdateAnchorWatchAfterSynchronization", ex);
            }
        }

        /// <summary>
        /// Posted to the idle thread by CreateOrReplaceLargeData, so the list is only changed and
        /// the event only raised on that thread.
        /// </summary>
        internal void AddLargeDataId(Guid largeDataId)
        {
            LargeDataIds.Add(largeDataId);
            LargeDataChanged?.Invoke(largeDataId);
        }

        /// <summary>
        /// Reloads everything from the database, then tells listeners to drop cached objects with a
        /// Reset event.
        /// </summary>
        internal void UpdateLayersAndObjectsAfterSynchronization()
        {
            LoadAllObjects();

            if (Changed != null)
            {
                Changed(this, new ChangedEventArgs(ChangedEventType.Reset));
            }
        }

        /// <summary>
        /// Forces every object to be sent again by moving all ChangeTicks above the current tick
        /// and clearing LastSyncTicks. For example, with CurrentTick 1000 and rowids 1 to 3, the
        /// ticks become 1001 to 1003 and CurrentTick becomes 1004. If the lock is not obtained
        /// within 5 seconds, nothing happens and nothing is logged.
        /// </summary>
        public void IncreaseTickOfAllUserObjects()
        {
            if (TryLockDatabase(5000))
            {
                Database.BeginTransaction();
                try
                {
                    // Increase all User Objects' Tick to something greater than what is in database.Info.LastTick
                    Database.Execute(FormattableString.Invariant($"UPDATE UserObject SET ChangeTick = ({Info.CurrentTick}+ROWID)"));

                    // Retrieve new CurrentTick.
                    long newCurrentTick;
                    Database.ExecuteScalar($"SELECT MAX(ChangeTick) FROM UserObject", out newCurrentTick);
                    newCurrentTick++;

                    //Next tick start from here
                    Database.Execute(FormattableString.Invariant($"UPDATE Info SET CurrentTick={newCurrentTick}, LastSyncTicks = ''"));
                    Info.LastSyncTicks.Clear();
                    Info.CurrentTick = newCurrentTick;

                    Database.CommitTransaction();
                }
                catch (Exception ex)
                {
                    Logger.Error("UserObjectRepository.IncreaseTickOfAllUserObjects", ex);
                    Database.RollbackTransaction();
                }
                finally
                {
                    UnlockDatabase();
                }

                Logger.Information($"Sync: Force sync (IncreaseTickOfAllUserObjects)");
            }
        }

        #endregion

        #region UserObjectRepository: IDisposable Implementation

        /// <summary>
        /// Flushes queued writes before closing the connection so that no pending change is lost on
        /// shutdown. The queue is disposed last and set to null.
        /// </summary>
        public void Dispose()
        {
            // if user closed app, make sure databases will be closed
            WaitUntilAllDatabaseOperationsCompleted();
            if (Database != null)
            {
                Database.Dispose();
            }

            Database = null;

            if (_DatabaseOperations != null)
            {
                _DatabaseOperations.Dispose();
            }

            _DatabaseOperations = null;
        }

        #endregion

        /// <summary>
        /// Idle-service callback that starts a background drain if anything is queued.
        /// </summary>
        private void OnIdle(object sender, EventArgs eventArgs)
        {
            ExecuteAllDatabaseOperationsAsync();
        }

        /// <summary>
        /// Spins while a background drain is running, then drains whatever is still queued on the
        /// calling thread. When it returns, every batch queued before the call has been written or
        /// rolled back.
        /// </summary>
        public void WaitUntilAllDatabaseOperationsCompleted()
        {
            while (_IsExecutingDatabaseOperation)
            {
                Thread.Sleep(0);
            }

            if (_DatabaseOperations.Count > 0)
            {
                ExecuteAllDatabaseOperations();
            }
        }

        /// <summary>
        /// Reports false while a drain is running or anything is queued. It never waits.
        /// </summary>
        public bool AreAllDatabaseOperationsComplete()
        {
            if (_IsExecutingDatabaseOperation)
            {
                return false;
            }

            if(_DatabaseOperations.Count > 0)
            {
                return false;
            }

            return true;
        }

        #region UserObjectRepository: Database lock mechanism

        /// <summary>
        /// Single slot guarding database access. It is shared by the queue drainer,
        /// IncreaseTickOfAllUserObjects and outside callers of TryLockDatabase.
        /// </summary>
        private readonly SemaphoreSlim _DatabaseReadWriteSemaphore = new SemaphoreSlim(1);

        /// <summary>
        /// The default timeout of 0 makes this a non-blocking attempt that returns false at once if
        /// the slot is taken.
        /// </summary>
        public bool TryLockDatabase(int timeOutMilliseconds = 0)
        {
            return _DatabaseReadWriteSemaphore.Wait(timeOutMilliseconds);
        }
        public void UnlockDatabase()
        {
            _DatabaseReadWriteSemaphore.Release();
        }

        #endregion

        #region UserObjectRepository: Async database writer

        /// <summary>
        /// Set before the worker task starts and cleared after it finishes. It lets the idle path
        /// and enqueues skip starting a second drain, and it is what
        /// WaitUntilAllDatabaseOperationsCompleted spins on.
        /// </summary>
        private bool _IsExecutingDatabaseOperation;

        /// <summary>
        /// Drains the whole queue inside one transaction, running each batch's payload writer in
        /// queue order, then purges excess tombstones if any object batch ran. Any exception rolls
        /// back every batch taken in this pass; those batches have already been removed from the
        /// queue and are not retried. If the lock is not obtained within 60 seconds, the drain goes
        /// ahead anyway and does not release the lock afterwards.
        /// </summary>
        private void ExecuteAllDatabaseOperations()
        {
            bool isLocked = true;
            if (!TryLockDatabase(60000))
            {
                isLocked = false;
                Logger.Error("UserObjectRepository: Forcing Unlock");
            }
            try
            {
                Database.BeginTransaction();

                bool shouldCleanDelete = false;
                DatabaseOperationBatch batch;
                while (_DatabaseOperations.TryTake(out batch))
                {
                    if (batch.UserLayers != null)
                    {
                        ExecuteModifyUserLayersCommand(batch.Operation, batch.UserLayers);
                    }

                    if (batch.UserObjects != null)
                    {
                        ExecuteModifyUserObjectsCommand(batch.Operation, batch.UserObjects);
                        shouldCleanDelete = true;
                    }

                    if (batch.ActiveRouteInfo != null)
                    {
                        ExecuteModifyActiveRouteInfoCommand(batch.Operation, batch.ActiveRouteInfo);
                    }

                    if (batch.FishItInformation != null)
                    {
                        ExecuteModifyFishItSpotCommand(batch.Operation, batch.FishItInformation);
                    }

                    if (batch.AnchorWatchInformation != null)
                    {
                        ExecuteModifyAnchorWatchCommand(batch.Operation, batch.AnchorWatchInformation);
                    }
                }

                if (shouldCleanDelete)
                {
                    DeleteDeletedObjectsInExcess();
                }

                Database.CommitTransaction();
            }
            catch (Exception ex)
            {
                Database.RollbackTransaction();
                Logger.Error("ExecuteAllDatabaseOperations", ex);
            }
            finally
            {
                if (isLocked)
                {
                    UnlockDatabase();
                }
            }
        }

        /// <summary>
        /// Starts at most one background drain at a time. Batches queued while a drain runs are
        /// either picked up by its TryTake loop or left for the next enqueue or idle tick.
        /// </summary>
        private void ExecuteAllDatabaseOperationsAsync()
        {
            if (_DatabaseOperations.Count > 0 && !_IsExecutingDatabaseOperation)
            {
                _IsExecutingDatabaseOperation = true;

                Task.Run(() =>
                {
                    ExecuteAllDatabaseOperations();
                    _IsExecutingDatabaseOperation = false;
                });
            }
        }

        /// <summary>
        /// Every mutator goes through here, so a write is always attempted soon after it is queued
        /// instead of waiting for idle.
        /// </summary>
        private void EnqueueDatabaseOperation(DatabaseOperationBatch batch)
        {
            _DatabaseOperations.Add(batch);
            ExecuteAllDatabaseOperationsAsync();
        }
        #endregion
    }
}
