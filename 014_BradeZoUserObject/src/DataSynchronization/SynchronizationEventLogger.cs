/*
 * Keeps two capped in-memory lists of LAN and cloud synchronization events, and exposes
 * "synchronizing" flags and formatted last-sync dates for display. A request to show a flag as
 * true is published at once and restarts a stopwatch. A request for false is only stored, and
 * OnIdle publishes it once more than two seconds have passed since that restart, so the busy state
 * stays visible for at least that long. Initialize must run before GetRecentEvents or any settings
 * change, since both read _UserObjectSettings. Both lists are guarded by _Lock, and
 * RecentEventsChanged is raised after every add or clear.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.IOC;
using BradeZo.Model.UserObject;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace BradeZo.UserObject.DataSynchronization
{
    public class SynchronizationEventLogger
    {
        #region static fields
        /// <summary>
        /// Shortest time, in milliseconds, that a raised synchronizing flag stays true; the static
        /// constructor sets it to 2000.
        /// </summary>
        static readonly int _SyncStatusMinimumTime;
        #endregion

        #region public properties
        #region LanSynchronizing
        public bool LanSynchronizing { get; private set; }
        #endregion

        #region LastLanSync
        public string LastLanSync { get; private set; }
        #endregion

        #region CloudSynchronizing
        public bool CloudSynchronizing { get; private set; }
        #endregion

        #region LastCloudSyncDate
        public string LastCloudSyncDate { get; private set; }
        #endregion

        #region CloudSyncError
        private string _CloudSyncError;

        public string CloudSyncError
        {
            get => _CloudSyncError;

            set => _CloudSyncError = value;
        }
        #endregion
        #endregion

        #region private fields
        private Stopwatch _LanStopwatch;
        /// <summary>
        /// Latest requested LAN state, which can be false while the public LanSynchronizing is
        /// still true until OnIdle catches up.
        /// </summary>
        private bool _LanSynchronizing;
        private Stopwatch _CloudStopwatch;
        private bool _CloudSynchronizing;
        /// <summary>
        /// Ordered oldest first, because AddEvent appends and TrimExcessEvents removes from the
        /// front.
        /// </summary>
        private List<SynchronizationEvent> _RecentLanEvents;
        private List<SynchronizationEvent> _RecentCloudEvents;
        /// <summary>
        /// Per-list cap, fixed by the constructor: 1000 on Android and 100 on any other platform.
        /// </summary>
        private readonly int RECENT_EVENTS_LIMIT;

        /// <summary>
        /// Guards both event lists; the verbose-logging setting and the event invocation are read
        /// outside it.
        /// </summary>
        private object _Lock;

        private UserObjectSettings _UserObjectSettings;
        #endregion

        #region events
        public event EventHandler RecentEventsChanged;
        #endregion

        #region constructor/destructor
        static SynchronizationEventLogger()
        {
            _SyncStatusMinimumTime = 2000;
        }

        public SynchronizationEventLogger()
        {
            if(CoreApi.Platform == CoreApi.PlatformAlternatives.Android)

                RECENT_EVENTS_LIMIT = 1000;
            else
                RECENT_EVENTS_LIMIT = 100;

            _RecentLanEvents = new List<SynchronizationEvent>();

            _RecentCloudEvents = new List<SynchronizationEvent>();

            _Lock = new object();

            // Placeholder shown until Initialize reads the stored dates from settings.
            LastLanSync = "---";

            LastCloudSyncDate = "---";

            // Both stopwatches start stopped at zero, so OnIdle does nothing until a
            // Set*Synchronizing(true) call restarts one.
            _LanStopwatch = new Stopwatch();
            _CloudStopwatch = new Stopwatch();
        }
        #endregion
        
        #region public methods
        /// <summary>
        /// Runs through dependency injection after construction; until then _UserObjectSettings is
        /// null, and any member that reads it would throw.
        /// </summary>
        [InjectionMethod]
        public void Initialize(
            [ServiceDependency] UserObjectSettings userObjectSettings,
            [ServiceDependency] IIdleService idleService)
        {
            _UserObjectSettings = userObjectSettings;

            _UserObjectSettings.PropertyChanged += UserSettingsChanged;

            SetLastCloudSyncDate();

            SetLastLanSyncDate();

            // OnIdle is the only path by which a false synchronizing state reaches the public
            // properties, so it relies on this registration.
            idleService.AddSuperIdleClient(OnIdle, "SynchronizationEventLoggerIdle");
        }

        /// <summary>
        /// Example: SetCloudSynchronizing(true) at 0 ms and false at 500 ms leave
        /// CloudSynchronizing true until the first idle call after 2000 ms. If the synchronization
        /// ends at 3000 ms instead, the next idle call publishes false at once.
        /// </summary>
        private void OnIdle(object sender, EventArgs e)
        {
            if (!_CloudSynchronizing
                && _CloudStopwatch.ElapsedMilliseconds > _SyncStatusMinimumTime)
            {
                CloudSynchronizing = _CloudSynchronizing;

                _CloudStopwatch.Stop();

                // Resetting to zero keeps the elapsed check false on later idle calls until the
                // next restart, so a finished state is published only once.
                _CloudStopwatch.Reset();
            }

            if (!_LanSynchronizing
                && _LanStopwatch.ElapsedMilliseconds > _SyncStatusMinimumTime)
            {
                LanSynchronizing = _LanSynchronizing;

                _LanStopwatch.Stop();

                _LanStopwatch.Reset();
            }
        }

        private void UserSettingsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Property names are matched as literal strings, so renaming those settings properties
            // would stop the date strings from refreshing.
            if (e.PropertyName == "LastCloudSync")
            {
                SetLastCloudSyncDate();
            }

            if (e.PropertyName == "LastLanSync")
            {
                SetLastLanSyncDate();
            }
        }

        /// <summary>
        /// Repeated true calls restart the timer each time, so the two-second minimum counts from
        /// the most recent start.
        /// </summary>
        public void SetLanSynchronizing(bool synchronizing)
        {

            if (synchronizing)
            {
                LanSynchronizing = synchronizing;

                _LanStopwatch.Restart();
            }

            _LanSynchronizing = synchronizing;
        }

        public void SetCloudSynchronizing(bool synchronizing)
        {

            if (synchronizing)
            {
                CloudSynchronizing = synchronizing;

                _CloudStopwatch.Restart();
            }

            _CloudSynchronizing = synchronizing;
        }

        #region convert lastcloudsyncdate & lastlansyncdate to display accurate sync view
        private void SetLastCloudSyncDate()
        {
            // An empty date gives the same "---" placeholder that the constructor sets.
            if (_UserObjectSettings.LastCloudSync.IsEmpty)
            {
                LastCloudSyncDate = "---";
                return;
            }

            LastCloudSyncDate = ShortDateTimeDynamicFormatTypeConverter.Instance.
                ConvertToString(_UserObjectSettings.LastCloudSync);
        }

        private void SetLastLanSyncDate()
        {
            if (_UserObjectSettings.LastLanSync.IsEmpty)
            {
                LastLanSync = "---";
                return;
            }

            LastLanSync = ShortDateTimeDynamicFormatTypeConverter.Instance.
                ConvertToString(_UserObjectSettings.LastLanSync);
        }
        #endregion

        /// <summary>
        /// Null, or any value other than Cloud or Local, returns both lists merged, newest first.
        /// The lists are copied under the lock, so the caller gets a snapshot. The verbose filter
        /// is applied afterwards using the setting's current value, so turning the setting on or
        /// off hides or reveals stored verbose events without dropping them.
        /// </summary>
        public IReadOnlyList<SynchronizationEvent> GetRecentEvents(SynchronizationType? synchronizationType)
        {
            List<SynchronizationEvent> recentEvents;

            lock (_Lock)
            {
                if (synchronizationType == SynchronizationType.Cloud)
                {
                    recentEvents = _RecentCloudEvents.OrderByDescending(e => e.TimeStamp).ToList();
                }

                else if (synchronizationType == SynchronizationType.Local)
                {
                    recentEvents = _RecentLanEvents.OrderByDescending(e => e.TimeStamp).ToList();
                }

                else
                {
                    recentEvents = _RecentCloudEvents.Concat(_RecentLanEvents).
                        OrderByDescending(e => e.TimeStamp).ToList();
                }
            }


            if (_UserObjectSettings.EnableVerboseCloudAndLanSyncLogging)
            {
                return recentEvents;
            }

            return recentEvents.Where(e => !e.IsVerboseEvent).ToList();
        }

        /// <summary>
        /// Every event is written to the debug log, verbose ones included and whatever the setting
        /// is. Trimming before the add keeps each list at or below RECENT_EVENTS_LIMIT. Any type
        /// other than Local or Cloud stores nothing, but the change event still fires.
        /// </summary>
        public void AddEvent(SynchronizationType synchronizationType, string description, bool isVerboseEvent = false)
        {
            Logger.Debug("Sync: " + description, LoggerFilter.Synchronization);

            lock (_Lock)
            {
                TrimExcessEvents(synchronizationType);

                switch (synchronizationType)
                {
                    case SynchronizationType.Local:

                        _RecentLanEvents.Add(
                            new SynchronizationEvent(
                                Date.UtcNow,
                                description,
                                isVerboseEvent,
                                SynchronizationType.Local));
                        break;


                    case SynchronizationType.Cloud:

                        _RecentCloudEvents.Add(
                            new SynchronizationEvent(
                                Date.UtcNow,
                                description,
                                isVerboseEvent,
                                SynchronizationType.Cloud));
                        break;
                }

            }

            // Raised with null args after the lock is released, so handlers never run while
            // holding _Lock.
            RecentEventsChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Error events are always stored as non-verbose, so GetRecentEvents shows them whatever
        /// the verbose setting is. The full exception text goes to the debug log, and Logger.Error
        /// runs only after handlers have been notified.
        /// </summary>
        public void AddErrorEvent(SynchronizationType synchronizationType, string description, Exception exception)
        {
            Logger.Debug("Sync error: " + description + Environment.NewLine + exception.ToString(), LoggerFilter.Synchronization);

            lock (_Lock)
            {
                TrimExcessEvents(synchronizationType);

                switch (synchronizationType)
                {
                    case SynchronizationType.Local:

                        _RecentLanEvents.Add(
                            new SynchronizationEvent(
                                Date.UtcNow,
                                description,
                                false,
                                SynchronizationType.Local,
                                exception));
                        break;

                    case SynchronizationType.Cloud:

                        _RecentCloudEvents.Add(
                            new SynchronizationEvent(
                                Date.UtcNow,
                                description,
                                false,
                                SynchronizationType.Cloud,
                                exception));
                        break;
                }

            }

            RecentEventsChanged?.Invoke(this, null);

            // log it...
            Logger.Error(description, exception);
        }

        /// <summary>
        /// Listeners are notified even when the list was already empty.
        /// </summary>
        public void ClearLanEvents()
        {
            lock (_Lock)
            {
                _RecentLanEvents.Clear();
            }

            RecentEventsChanged?.Invoke(this, null);
        }

        public void ClearCloudEvents()
        {
            lock (_Lock)
            {
                _RecentCloudEvents.Clear();
            }

            RecentEventsChanged?.Invoke(this, null);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Leaves room for exactly one more event. Example: with a limit of 100 and a count of 100,
        /// it removes 100 - 99 = 1 entry from the front, and the following add brings the count
        /// back to 100. A count below the limit is left alone.
        /// </summary>
        private void TrimExcessEvents(SynchronizationType synchronizationType)
        {
            switch (synchronizationType)
            {
                case SynchronizationType.Local:
                    if (_RecentLanEvents.Count >= RECENT_EVENTS_LIMIT)

                        _RecentLanEvents.RemoveRange(0, _RecentLanEvents.Count - (RECENT_EVENTS_LIMIT - 1));
                    break;

                case SynchronizationType.Cloud:
                    if (_RecentCloudEvents.Count >= RECENT_EVENTS_LIMIT)
                        _RecentCloudEvents.RemoveRange(0, _RecentCloudEvents.Count - (RECENT_EVENTS_LIMIT - 1));
                    break;
            }
        }
        #endregion
    }

    #region class SynchronizationEvent
    /// <summary>
    /// Mutable record of one logged event; Exception stays null except for events added through
    /// AddErrorEvent.
    /// </summary>
    public class SynchronizationEvent
    {
        public SynchronizationType SynchronizationType { get; set; }

        public Date TimeStamp { get; set; }

        public string Description { get; set; }

        public bool IsVerboseEvent { get; set; }

        public Exception Exception { get; set; }

        public SynchronizationEvent(Date timeStamp, string description, bool isVerboseEvent, SynchronizationType synchronizationType, Exception exception = null)
        {
            this.TimeStamp = timeStamp;
            this.Description = description;
            this.IsVerboseEvent = isVerboseEvent;
            this.Exception = exception;
            this.SynchronizationType = synchronizationType;
        }
    }
    #endregion
}
