/*
 * Acts as the front end for user objects. Read-only views of marks, catches, boundaries, routes
 * and trip items come straight from the repository. Adds and modifies first pass limit and
 * constraint checks, then the repository writes them. Large binary payloads are stored under a new
 * Guid and read back as raw data or images. Repository and synchronizer events are re-raised from
 * this class, and a failed limit check raises UserObjectLimitExceeded before its exception goes
 * on. Initialize must run first, because it wires the repository, synchronizer and idle service
 * that the other members use; after that, idle callbacks keep the active net catch's track up to
 * date.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.DataRecorder;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.DataSynchronization;
using BradeZo.UserObject.Repository;
using BradeZo.UserObject.UserObjectActions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace BradeZo.UserObject
{
    /// <summary>
    /// Implements two interfaces. The undoable API's factories return actions that hold this
    /// instance. The no-undo API's methods write at once and log failures instead of throwing them.
    /// </summary>
    internal class UserObjectApi : IUserObjectApi, IUserObjectNoUndoApi
    {
        #region Fields
        /// <summary>
        /// Assigned in Initialize and used by every collection, large-data and write member below,
        /// so none of them work before injection has run.
        /// </summary>
        private UserObjectRepository _UserObjectRepository;
        private IUserLayerApi _UserLayerApi;
        private UserObjectSynchronizer _UserObjectSynchronizer;
        private IIdleService _IdleService;
        /// <summary>
        /// Optional dependency that may stay null; UpdateActiveNetCatch then builds a track from
        /// only the first stored position and the live own-ship position.
        /// </summary>
        private IOwnShipRecorderApi _OwnShipRecorderApi;
        private IOwnShipView _OwnShipView;

        /// <summary>
        /// CheckModifyConstraints cuts longer names and comments to these lengths, counting the
        /// trailing "...".
        /// </summary>
        private static readonly int NAME_MAX_LENGTH = 32;
        private static readonly int COMMENT_MAX_LENGTH = 64;

        /// <summary>
        /// True while an idle-triggered update of the active net catch runs on the thread pool, so
        /// the next idle tick skips it and does not start a second update.
        /// </summary>
        private bool _ActiveNetCatchUpdating;
        #endregion

        #region Public Events
        /// <summary>
        /// Re-raised from the repository's Changed event with this API as sender.
        /// </summary>
        public event EventHandler<ChangedEventArgs> Changed;
        public event Action<Guid> LargeDataChanged;
        /// <summary>
        /// Raised before a UserObjectLimitExceededException leaves AddUserObjects or
        /// ModifyUserObjects, carrying the reason and whether a user action caused it.
        /// </summary>
        public event EventHandler<UserObjectLimitExceededEventArgs> UserObjectLimitExceeded;
        public event Action<float> ReportLanSyncProgress;
        #endregion


        #region IUserObjectApi Implementation

        /// <summary>
        /// Plain settable property. While it is non-null, each idle callback rebuilds its Positions
        /// track, and setting it to null stops the updates.
        /// </summary>
        public NetCatch ActiveNetCatch { get; set; }

        /// <summary>
        /// Like the other collection properties, returns the repository's sequence as is, with no
        /// filtering here.
        /// </summary>
        public IEnumerable<Mark> Marks
        {
            get
            {
                return _UserObjectRepository.Marks;
            }
        }

        public IEnumerable<AnnotationMark> AnnotationMarks
        {
            get
            {
                return _UserObjectRepository.AnnotationMarks;
            }
        }

        public IEnumerable<PhotoMark> PhotoMarks
        {
            get
            {
                return _UserObjectRepository.PhotoMarks;
            }
        }

        public IEnumerable<CatchMark> CatchMarks
        {
            get
            {
                return _UserObjectRepository.CatchMarks;
            }
        }

        public IEnumerable<NetCatch> NetCatches
        {
            get
            {
                return _UserObjectRepository.NetCatches;
            }
        }

        public IEnumerable<CircleBoundary> CircleBoundaries
        {
            get
            {
                return _UserObjectRepository.CircleBoundaries;
            }
        }

        public IEnumerable<PolylineBoundary> PolylineBoundaries
        {
            get
            {
                return _UserObjectRepository.PolylineBoundaries;
            }
        }

        public IEnumerable<Route> Routes
        {
            get
            {
                return _UserObjectRepository.Routes;
            }
        }

        public IEnumerable<TripItem> TripItems
        {
            get
            {
                return _UserObjectRepository.TripItems;
            }
        }

        #endregion IUserObjectApi Implementation

        #region Injected Methods

        /// <summary>
        /// Called by the IOC container. The subscriptions made here are what make the Changed,
        /// LargeDataChanged and ReportLanSyncProgress events of this API fire at all.
        /// </summary>
        [InjectionMethod]
        public void Initialize([ServiceDependency] IUserLayerApi userLayerApi,
            [ServiceDependency] UserObjectRepository userObjectRepository,
            [ServiceDependency] UserObjectSynchronizer userObjectSynchronizer,
            [ServiceDependency] IIdleService idleService,
            [ServiceDependency] IOwnShipView ownShipView,
            [NotRequired, ServiceDependency] IOwnShipRecorderApi ownShipRecorderApi)
        {
            _UserLayerApi = userLayerApi;
            _UserObjectRepository = userObjectRepository;
            _UserObjectRepository.Changed += new global::System.EventHandler<global::BradeZo.Model.UserObject.ChangedEventArgs>(UserObjectRepository_Changed);
            _UserObjectRepository.LargeDataChanged += UserObjectRepository_LargeDataChanged;
            _UserObjectSynchronizer = userObjectSynchronizer;
            _UserObjectSynchronizer.UserObjectSyncProgressed += UserObjectSynchronizer_UserObjectSyncProgressed;

            _OwnShipRecorderApi = ownShipRecorderApi;
            _OwnShipView = ownShipView;
            _IdleService = idleService;
            // Registers the net catch refresh with the idle service under this class's name, so it
            // runs as part of idle processing.
            _IdleService.AddTimeStampedIdleAsyncClient(OnTimeStampedIdleAsync, 1000, "UserObjectApi");
        }

        /// <summary>
        /// Starts at most one background update of the active net catch at a time, and only while
        /// one is set.
        /// </summary>
        private async Task OnTimeStampedIdleAsync()
        {
            // cache it as it can change
            NetCatch active = this.ActiveNetCatch;
            if (active != null && !_ActiveNetCatchUpdating)
            {
                _ActiveNetCatchUpdating = true;
                // The track rebuild runs on the thread pool, which keeps the idle caller free
                // while the recorder is queried.
                await Task.Run(() =>
                {
                    try
                    {
                        UpdateActiveNetCatch(active);
                    }
                    finally
                    {
                        // The flag is reset whether UpdateActiveNetCatch returns or throws.
                        _ActiveNetCatchUpdating = false;
                    }
                });
            }
        }

        /// <summary>
        /// Rebuilds the net catch's track from its first stored position, the recorded positions
        /// since its start, and the live own-ship position. Consecutive equal positions are dropped
        /// along the way.
        /// </summary>
        public void UpdateActiveNetCatch(NetCatch netCatch)
        {
            // Locks on the net catch object itself, so any other code that locks the same object
            // cannot see a half-built track.
            lock (netCatch)
            {
                Date startDate = netCatch.CatchStartDate;
                Date endDate = Date.UtcNow;
                Duration duration = endDate - startDate;
                int positionCount = 0;
                IEnumerable<DatedPosition> positions = null;

                if (duration.TotalSeconds > 0)
                {
                    // About one sample per 200 seconds of catch time, with at least one: 1000 s
                    // gives 1000/200 + 1 = 6 samples, and 150 s gives 0 + 1 = 1.
                    int sampleCount = (int)(duration.TotalSeconds / 200) + 1;
                    if (_OwnShipRecorderApi != null)
                    {
                        positions = _OwnShipRecorderApi.IteratePositions(startDate, endDate, sampleCount);
                    }
                    if (positions != null)
                    {
                        // Keeps only positions strictly after the start, since the position at the
                        // start is already taken from Positions[0]. The query is deferred, so it
                        // is evaluated here by Count and again by the loop below.
                        positions = positions.Where(p => p.Date > startDate);
                        positionCount = positions.Count();
                    }
                }

                List<Position> trackPositions = new List<Position>();
                // Requires Positions to hold at least one entry. Only this first point is kept
                // from the old track; the rest is replaced by recorded data.
                trackPositions.Add(netCatch.Positions[0]);

                if (positions != null)
                {
                    foreach (DatedPosition position in positions)
                    {
                        // Compares with the last point added, so only runs of equal consecutive
                        // positions collapse. A later return to an earlier position is still kept.
                        if (position.Position != trackPositions.Last())
                        {
                            trackPositions.Add(position.Position);
                        }
                    }
                }

                // Ends the track at the ship's current position. With no recorder data, or when
                // the duration is not positive, the track is just the start point plus this point.
                if (this._OwnShipView.RealOwnShip.Position != trackPositions.Last())
                {
                    trackPositions.Add(this._OwnShipView.RealOwnShip.Position);
                }

                // Assigns a new array rather than editing the old one.
                netCatch.Positions = trackPositions.ToArray();
            }
        }

        #region LargeData

        public bool IsLargeDataAvailable(LargeDataId largeDataId)
        {
            return _UserObjectRepository.IsLargeDataAvailable(largeDataId.Guid);
        }

        /// <summary>
        /// Returns null for an empty id or when nothing is stored under it, and CoreImage.Empty
        /// when the stored payload is empty. Otherwise it decodes the bytes as an image.
        /// </summary>
        public CoreImage GetLargeDataAsImage(LargeDataId largeDataId)
        {
            // Checked here because GetLargeData throws on an empty id instead of returning null.
            if (!largeDataId.IsEmpty)
            {
                var largeData = this.GetLargeData(largeDataId);
                if (largeData != null)
                {
                    //If the local file is empty, return an empty image
                    if (largeData.IsEmpty)
                    {
                        return CoreImage.Empty;
                    }

                    return CoreImage.FromByteArray(largeData.Data);
                }
            }

            return null;
        }

        public Task<bool> TryForceDownloadLargeDataAsync(LargeDataId largeDataId)
        {
            return _UserObjectSynchronizer.TryForceDownloadLargeDataAsync(largeDataId);
        }

        /// <summary>
        /// Throws ArgumentNullException for an empty id. Otherwise it returns whatever the
        /// repository reads for that Guid.
        /// </summary>
        public LargeData GetLargeData(LargeDataId largeDataId)
        {
            if (largeDataId.IsEmpty)
            {
                throw new ArgumentNullException(nameof(largeDataId));
            }

            LargeData largeData = _UserObjectRepository.ReadLargeData(largeDataId.Guid);
            return largeData;
        }

        /// <summary>
        /// Copies the whole stream into memory from its current position, sized by Length. The
        /// stream must be seekable and no larger than int.MaxValue bytes. Reads until the end of
        /// the stream, and only the bytes actually read are stored.
        /// </summary>
        public LargeDataId AddLargeData(string source, Stream data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // Read Data
            byte[] buffer = new byte[data.Length];
            // total counts bytes copied so far. Example: Length 10, with reads returning 6 and
            // then 0, leaves total at 6, and the buffer is cut to 6 bytes.
            int total = 0;
            int read;
            while (total < buffer.Length && (read = data.Read(buffer, total, buffer.Length - total)) > 0)
            {
                total += read;
            }
            if (total < buffer.Length)
            {
                Array.Resize(ref buffer, total);
            }

            return AddLargeData(source, buffer);
        }

        public LargeDataId AddLargeData(string source, CoreImage image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            return AddLargeData(source, image.GetRawData());
        }

        /// <summary>
        /// Stores the given record under its own Guid, replacing any existing one. Any failure is
        /// logged and swallowed, so the caller cannot tell that it failed.
        /// </summary>
        public void AddLargeData(LargeData largeData)
        {
            try
            {
                // add in table
                _UserObjectRepository.CreateOrReplaceLargeData(largeData);
            }
            catch (Exception ex)
            {
                Logger.Error("Problem adding LargeData", ex);
            }
        }

        /// <summary>
        /// Every call stores under a fresh Guid, so the same bytes added twice give two entries. On
        /// failure it logs and returns LargeDataId.Empty, which GetLargeData rejects.
        /// </summary>
        private LargeDataId AddLargeData(string source, byte[] data)
        {
            try
            {
                // the guid
                Guid guid = System.Guid.NewGuid();
                LargeData largeData = new LargeData(guid, source, data);

                // add in table
                _UserObjectRepository.CreateOrReplaceLargeData(largeData);

                return new LargeDataId(guid);
            }
            catch (Exception ex)
            {
                Logger.Error("Problem adding LargeData using a byte[]", ex);
                return LargeDataId.Empty;
            }
        }

        /// <summary>
        /// Replaces the record for an existing Guid. Unlike the Add overloads, it does not catch,
        /// so repository errors reach the caller.
        /// </summary>
        public void UpdateLargeData(Guid guid, string source, byte[] data)
        {
            LargeData largeData = new LargeData(guid, source, data);
            // add in table
            _UserObjectRepository.CreateOrReplaceLargeData(largeData);
        }

        #endregion

        #region Action Factories

        /// <summary>
        /// The action factories only build actions bound to this API; nothing is written until an
        /// action is run.
        /// </summary>
        public IAction CreateAddUserObjectAction(IUserObject userObject)
        {
            UserObjectAddAction action = UserObjectAddAction.Create(userObject, this);
            return action;
        }

        public IAction CreateAddUserObjectAction(IEnumerable<IUserObject> userObjectList)
        {
            UserObjectAddAction action = UserObjectAddAction.Create(userObjectList, this);
            return action;
        }

        public IAction CreateDeleteUserObjectAction(IUserObject userObject)
        {
            UserObjectDeleteAction action = UserObjectDeleteAction.Create(userObject, this);
            return action;
        }

        public IAction CreateDeleteUserObjectAction(IEnumerable<IUserObject> userObjectList)
        {
            UserObjectDeleteAction action = UserObjectDeleteAction.Create(userObjectList, this);
            return action;
        }

        public IAction CreateModifyUserObjectAction(IUserObject userObject)
        {
            UserObjectModifyAction action = new UserObjectModifyAction(new List<IUserObject>() { userObject }, this);
            return action;
        }

        public IAction CreateModifyUserObjectAction(IEnumerable<IUserObject> userObjects)
        {
            UserObjectModifyAction action = new UserObjectModifyAction(userObjects, this);
            return action;
        }
        #endregion

        #region IUserObjectNoUndoApi Implementation

        /// <summary>
        /// Errors, including limit failures, are logged and not rethrown. Limit failures are still
        /// reported through UserObjectLimitExceeded with isUserAction false. Passing true for the
        /// wait flag blocks until the repository has finished its database work.
        /// </summary>
        public void AddUserObjectsNoUndo(IEnumerable<IUserObject> userObjects, bool waitDatabaseOperationsCompleted = false)
        {
            try
            {
                this.AddUserObjects(userObjects, isUserAction: false);
                if (waitDatabaseOperationsCompleted)
                {
                    this._UserObjectRepository.WaitUntilAllDatabaseOperationsCompleted();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectApi.AddUserObjectsNoUndo", ex);
            }
        }

        public void ModifyUserObjectsNoUndo(IEnumerable<IUserObject> userObjects, bool waitDatabaseOperationsCompleted = false)
        {
            try
            {
                CoreApi.EnsureIsOnIdleThread();

                this.ModifyUserObjects(userObjects, isUserAction: true);
                if (waitDatabaseOperationsCompleted)
                {
                    this._UserObjectRepository.WaitUntilAllDatabaseOperationsCompleted();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectApi.ModifyUserObjectsNoUndo", ex);
            }
        }

        /// <summary>
        /// Deletes go straight to the repository without limit or constraint checks. Like the other
        /// no-undo writes, it must run on the idle thread.
        /// </summary>
        public void DeleteUserObjectsNoUndo(IEnumerable<IUserObject> userObjects, bool waitDatabaseOperationsCompleted = false)
        {
            try
            {
                CoreApi.EnsureIsOnIdleThread();

                this._UserObjectRepository.DeleteUserObjects(userObjects);
                if (waitDatabaseOperationsCompleted)
                {
                    this._UserObjectRepository.WaitUntilAllDatabaseOperationsCompleted();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectApi.DeleteUserObjectsNoUndo", ex);
            }
        }

        public void DeleteAllUserObjectsNoUndo()
        {
            try
            {
                CoreApi.EnsureIsOnIdleThread();

                this._UserObjectRepository.DeleteAllUserObjects();
            }
            catch (Exception ex)
            {
                Logger.Error("UserObjectApi.DeleteAllUserObjectsNoUndo", ex);
            }
        }

        /// <summary>
        /// Looks the Guid up in the repository's master collection. The result is false when
        /// nothing is found.
        /// </summary>
        public bool TryGetUserObject(Guid userObjectGuid, out IUserObject existingUserObject)
        {
            return this._UserObjectRepository.TryGetUserObjectFromMasterCollection(userObjectGuid, out existingUserObject);
        }
        #endregion

        /// <summary>
        /// Checks all objects before writing any, so a failed check leaves the repository
        /// untouched. The name and comment truncation in CheckModifyConstraints may still have
        /// changed objects that come before the one that failed.
        /// </summary>
        internal void AddUserObjects(IEnumerable<IUserObject> userObjects, bool isUserAction = true)
        {
            CoreApi.EnsureIsOnIdleThread();

            try
            {
                CheckAddLimits(userObjects);
                CheckModifyConstraints(userObjects);
            }
            catch (UserObjectLimitExceededException ex)
            {
                // because we are adding, we need to raise the UserLimitException 
                // in the case are adding objects using drag&drop. Statistical
                // data have to be updated
                this.OnUserObjectLimitExceeded(ex.Reason, isUserAction);
                // Rethrows after the event so that the caller still sees the failure. The no-undo
                // callers catch it and log it.
                throw;
            }

            this._UserObjectRepository.CreateUserObjects(userObjects);
        }

        /// <summary>
        /// Unlike AddUserObjects, this method does not check the thread itself;
        /// ModifyUserObjectsNoUndo does that before calling it.
        /// </summary>
        internal void ModifyUserObjects(IEnumerable<IUserObject> userObjects, bool isUserAction = true)
        {
            try
            {
                // Passes an empty list rather than the modified objects, so those objects are not
                // offered to the limit checker as new additions.
                CheckAddLimits(new List<IUserObject>());
                CheckModifyConstraints(userObjects);
            }
            catch (UserObjectLimitExceededException ex)
            {
                // because we are modifying, we need to raise the UserLimitException 
                // in the case are modifying objects using drag&drop. Statistical
                // data have to be updated
                this.OnUserObjectLimitExceeded(ex.Reason, isUserAction);
                throw;
            }


            this._UserObjectRepository.UpdateUserObjects(userObjects);
        }

        /// <summary>
        /// Converts any reason other than NoError from UserObjectLimitChecker into an exception
        /// that carries that reason.
        /// </summary>
        private void CheckAddLimits(IEnumerable<IUserObject> userObjects)
        {
            (List<IUserObject> validUserObject, UserObjectLimitExceededReason reason) = UserObjectLimitChecker.CheckLimits(this, userObjects);
            if (reason != UserObjectLimitExceededReason.NoError)
            {
                throw new UserObjectLimitExceededException(reason);
            }
        }

        /// <summary>
        /// Applies the per-object point limits for the default layer and truncates over-long names
        /// and comments in place. The first object that breaks a point limit throws and stops the
        /// loop.
        /// </summary>
        private void CheckModifyConstraints(IEnumerable<IUserObject> userObjects)
        {
            UserLayer defaultLayer = this.GetDefaultLayer();
            foreach (IUserObject userObject in userObjects)
            {
                if (userObject is PolylineBoundary)
                {
                    PolylineBoundary polylineBoundary = (userObject as PolylineBoundary);
                    bool isValid = polylineBoundary.ValidateGeometry();
                    if (!isValid)
                    {
                        try
                        {
                            throw new InvalidOperationException("Trying to create an invalid object. Fix the caller!");
                        }
                        catch
                        { }
                    }

                    // The point limit applies only to objects whose layer equals the default
                    // layer. Objects on other layers may have any number of points.
                    if (userObject.UserLayer == defaultLayer)
                    {
                        // With the default limit of 50, a boundary with 51 positions throws and
                        // one with 50 passes.
                        if (polylineBoundary.Positions.Length > UserObjectApplicationData.Instance.MaximumPointsPerPolylineUserObjectInDefaultLayer)
                        {
                            throw new UserObjectLimitExceededException(UserObjectLimitExceededReason.NumberOfPointsInPolylineBoundaryObject);
                        }
                    }
                }
                else if (userObject is Route)
                {
                    Route route = (userObject as Route);
                    bool isValid = route.ValidateGeometry();
                    if (!isValid)
                    {
                        try
                        {
                            throw new InvalidOperationException("Trying to create an invalid object. Fix the caller!");
                        }
                        catch
                        { }
                    }

                    if (userObject.UserLayer == defaultLayer)
                    {
                        // With the default limit of 500, a route with 501 points throws.
                        if (route.Points.Count > UserObjectApplicationData.Instance.MaximumPointsPerRouteUserObjectInDefaultLayer)
                        {
                            throw new UserObjectLimitExceededException(UserObjectLimitExceededReason.NumberOfPointsInRouteObject);
                        }
                    }
                }


                // name
                if (!String.IsNullOrEmpty(userObject.Name) && userObject.Name.Length > NAME_MAX_LENGTH)
                {
                    // Example: a 40-character name becomes its first 29 characters plus "...",
                    // which is exactly 32 characters.
                    userObject.Name = string.Format(CultureInfo.CurrentCulture, "{0}...", userObject.Name.Substring(0, NAME_MAX_LENGTH - 3));
                }

                // comment
                if (!String.IsNullOrEmpty(userObject.Comment) && userObject.Comment.Length > COMMENT_MAX_LENGTH)
                {
                    // Example: a 70-character comment becomes its first 61 characters plus "...",
                    // which is exactly 64 characters.
                    userObject.Comment = string.Format(CultureInfo.CurrentCulture, "{0}...", userObject.Comment.Substring(0, COMMENT_MAX_LENGTH - 3));
                }
            }
        }

        /// <summary>
        /// return default layer
        /// </summary>
        public UserLayer GetDefaultLayer()
        {
            // Used by CheckModifyConstraints to decide which objects the per-object point limits
            // apply to.
            return this._UserLayerApi.GetDefaultLayer();
        }

        public UserLayer GetActiveUserLayerForMarks()
        {
            return this._UserLayerApi.GetActiveUserLayerForMarks();
        }

        public UserLayer GetActiveUserLayerForEvents()
        {
            return this._UserLayerApi.GetActiveUserLayerForEvents();
        }

        #endregion Public Methods

        #region POSTED EVENTS

        // use an event handler to forward event through the api
        void UserObjectRepository_Changed(object sender, ChangedEventArgs e)
        {
            // Does nothing when no one has subscribed. The event arguments are passed on
            // unchanged.
            if (Changed != null)
            {
                Changed(this, e);
            }
        }

        // internal API to to raise the event
        void OnUserObjectLimitExceeded(UserObjectLimitExceededReason reason, bool isUserAction)
        {
            // The reason comes from the exception, and isUserAction comes from the caller, so
            // subscribers can tell user actions from other writes.
            if (UserObjectLimitExceeded != null)
            {
                UserObjectLimitExceeded(this, new UserObjectLimitExceededEventArgs(reason, isUserAction));
            }
        }

        //use an event handler to forward event through the api
        private void UserObjectRepository_LargeDataChanged(Guid guid)
        {
            // Passes on the Guid of the large data the repository reported as changed.
            LargeDataChanged?.Invoke(guid);
        }

        private void UserObjectSynchronizer_UserObjectSyncProgressed(float progressValue)
        {
            // Passes the synchronizer's progress value on unchanged.
            if (ReportLanSyncProgress != null)
            {
                ReportLanSyncProgress(progressValue);
            }
        }

        /// <summary>
        /// Returns the repository's read-only list as is.
        /// </summary>
        public IReadOnlyList<IUserObject> GetAllUserObjects()
        {
            return _UserObjectRepository.GetAllUserObjects();
        }


        #endregion POSTED EVENTS
    }
}
