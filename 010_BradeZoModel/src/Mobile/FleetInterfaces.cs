using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Geo;
using BradeZo.Model.UserObject;
using BradeZo.Model.Tablet;
using System.Threading.Tasks;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Contract for fleet targets: live collection, selection, replay targets, tracks and the
    /// database they are read from.
    /// </summary>
    public interface IFleetTargetApi
    {
        /// <summary>
        /// Raised on main thread when replay fleet targets are replaced by newer ones. If the previously
        /// selected target still exists in the new list, the selected target will be automatically reassigned on the new instance.
        /// </summary>
        event Action ReplayFleetTargetsUpdated;
        /// <summary>
        /// Raised when the selected fleet target changes, including through SetSelectedFleetTarget.
        /// </summary>
        event Action SelectedFleetTargetChanged;

        /// <summary>
        /// Sets the selected fleet target instance.
        /// </summary>
        void SetSelectedFleetTarget(FleetTarget selectedTarget);

        /// <summary>
        /// Selected fleet target instance.
        /// </summary>
        FleetTarget SelectedFleetTarget { get; }

        /// <summary>
        /// Fleet targets master collection.
        /// </summary>
        IMasterCollection<FleetTarget> FleetTargets { get; }

        /// <summary>
        /// Fleet targets found in replay database, grouped by trail.
        /// Must be refreshed after every history search call.
        /// Always available, except for METS (then must _never_ be used).
        /// </summary>
        IReadOnlyList<ReplayFleetTarget> ReplayFleetTargets { get; }

        /// <summary>
        /// Gets a fleet target from it is id.
        /// Returns null if a fleet target with this id cannot be found.
        /// </summary>
        FleetTarget GetFleetTarget(string id);

        /// <summary>
        /// Add a list of Fleet Targets for tracking
        /// </summary>
        void AddFleetTargets(IEnumerable<FleetTarget> buoys);

        /// <summary>
        /// Add a list of Fleet Target tracks
        /// </summary>
        void AddFleetTargetsTracks(FleetTargetsTracks tracks);

        /// <summary>
        /// Returns the track point of a Fleet Target corresponding to the given date.
        /// If the date is the same as the last point of the track, we return the Fleet Target position
        /// maintained by the IFleetTargetApi-instance.
        /// </summary>
        /// <param name="target"> Fleet target with the track that contains the date. </param>
        /// <param name="date"> Track point have been reached by the target at this date. </param>
        /// <returns> Fleet target track point for the correspoing date. </returns>
        FleetTargetTrackPoint GetTrackPoint(FleetTarget target, Date date);

        /// <summary>
        /// In case no specific networking solution is used for fleet targets, this function can be used
        /// to update the FleetTargets-collection.
        /// </summary>
        /// <param name="posReportElements"> Different pos-report elements to be implemented in FleetTargets. </param>
        void UpdateFromPosReports(IEnumerable<PositionReportElement> posReportElements);

        /// <summary>
        /// Creates a new instance of modify the given fleet target action.
        /// This action can used to undo/redo fleet target modifications.
        /// </summary>
        /// <param name="fleetTargetBeforeModification">
        /// <see cref="FleetTarget"/> before its modification.
        /// This instance will be cloned and wrapped in the returned action.
        /// </param>
        /// <returns> A new action that allows to remodify the given the fleet target. </returns>
        IAction CreateModifyFleetTargetAction(FleetTarget fleetTargetBeforeModification);

        /// <summary>
        /// the given collection of fleet targets to modify on each of them.
        /// The changes are not stored in the history and so doesn't support undo/redo actions.
        /// </summary>
        /// <param name="fleetTargets"> Collection of fleet targets to modified. </param>
        void ModifyFleetTargetsNoUndo(IEnumerable<FleetTarget> fleetTargets);

        /// <summary>
        /// Switches IFleetTargetApi and ITrackingApi to replay or real-time mode.
        /// </summary>
        void PushStates(Date date, bool isRealTime);

        /// <summary>
        /// Filename of the database containing the fleet targets information.
        /// </summary>
        string DatabaseFilename { get; }

        /// <summary>
        /// After open database, we are able to change the number of trailing fleet target
        /// </summary>
        int MaxTrailPoints { get; set; }

        /// <summary>
        /// Opens database.
        /// </summary>
        void OpenDatabase();

        /// <summary>
        /// Closes database.
        /// </summary>
        void CloseDatabase();
    }

    /// <summary>
    /// Contract for sending user objects to friends and fleet groups, with readiness, permission
    /// and log events.
    /// </summary>
    public interface IPositionTrackingApi
    {
        /// <summary>
        /// Group of friends.
        /// </summary>
        FleetGroup FriendsGroup { get; }

        /// <summary>
        /// Fleet groups.
        /// </summary>
        FleetGroup[] FleetGroups { get; }

        /// <summary>
        /// Ready and allowed are separate states, so a caller can check each one before sending.
        /// </summary>
        bool IsReady { get; }

        bool IsAllowed { get; }

        /// <summary>
        /// The string argument names the sender the user objects came from.
        /// </summary>
        event Action<string> UserObjectsReceivedFrom;
        event Action UserObjectsSendingError;
        /// <summary>
        /// Each logged event is raised here and also kept in LogEvents.
        /// </summary>
        event Action<string> LogEventHappened;

        IReadOnlyList<string> LogEvents { get; }

        /// <summary>
        /// Check this before sending, since not every user object can be sent.
        /// </summary>
        bool CanSendUserObject(IUserObject userObject);

        /// <summary>
        /// Returns a task; errors while sending are reported through UserObjectsSendingError.
        /// </summary>
        Task SendUserObjectsToFleetGroup(FleetGroup group, List<IUserObject> userObjects);

        Task SendUserObjectsToFleetTarget(FleetTarget target, List<IUserObject> userObjects);

        /// <summary>
        /// Send to a single target only when this returns true for it.
        /// </summary>
        bool CanSendUserObjectsToFleetTarget(FleetTarget target);
    }

    /// <summary>
    /// Contract for intercepting one target from the interceptor; only one interception runs at a
    /// time, and Result covers only that pair.
    /// </summary>
    public interface IInterceptionApi
    {
        /// <summary>
        /// Occurs when computed interception result has changed.
        /// Called whenever computed data have changed.
        /// Can be called also if interceptor or target have changed.
        /// </summary>
        event EventHandler InterceptionResultChanged;

        /// <summary>
        /// Occurs when new interception has started.
        /// Event occurs after target is notified.
        /// </summary>
        event EventHandler InterceptionStarted;

        /// <summary>
        /// Occurs when interception has ended (interception is lost).
        /// Event occurs after target is notified.
        /// </summary>
        event EventHandler<StopReason> InterceptionStopped;

        /// <summary>
        /// Returns if USCG needed info is available to start interception.
        /// </summary>
        bool USCGInterceptAvailable { get; }

        /// <summary>
        /// Returns if this target has to be consider as an AIS target for interception.
        /// </summary>
        bool TargetIsAisTarget { get; }

        /// <summary>
        /// Returns if this target has to be consider as an Arpa target for interception.
        /// </summary>
        bool TargetIsArpaTarget { get; }

        /// <summary>
        /// Returns if this target has to be consider as an DSC target for interception.
        /// </summary>
        bool TargetIsDscTarget { get; }

        /// <summary>
        /// Gets target instance as an ais target.
        /// Returns null if target is not an AisTarget.
        /// </summary>
        AisTarget TargetAsAisTarget { get; }

        /// <summary>
        /// Gets target instance as an arpa target.
        /// Returns null if target is not an ArpaTarget.
        /// </summary>
        ArpaTarget TargetAsArpaTarget { get; }

        /// <summary>
        /// Gets target instance as an dsc target.
        /// Returns null if target is not an DscTarget.
        /// </summary>
        DscTarget TargetAsDscTarget { get; }

        /// <summary>
        /// Returns if interception tool is currently running.
        /// </summary>
        bool IsIntercepting { get; }

        /// <summary>
        /// Returns if you are currently intercepting the given target.
        /// </summary>
        /// <param name="target">Target mobile instance</param>
        bool IsInterceptingTarget(Object target);

        /// <summary>
        /// Gets last computed interception result.
        /// Returned result is computed only between OwnShip and selected target.
        /// Other targets are not used in computation.
        /// </summary>
        InterceptionResult Result { get; }

        /// <summary>
        /// Start interception between given mobile instances.
        /// Computation of interception result starts.
        /// InterceptionStarted event occurs.
        /// Interceptee and target are notified (their method Start is called).
        /// InterceptionResultChanged event occurs with new computed values.
        /// </summary>
        /// <param name="interceptor">Interceptor mobile</param>
        /// <param name="target">Target mobile</param>
        void Start(object interceptor, object target);

        /// <summary>
        /// Stop interception.
        /// Computation of interception result is stopped.
        /// InterceptionStopped event occurs.
        /// Interceptee and target are notified (their method Stop is called).
        /// InterceptionResultChanged event occurs with invalid result.
        /// </summary>
        void Stop();
    }
}
