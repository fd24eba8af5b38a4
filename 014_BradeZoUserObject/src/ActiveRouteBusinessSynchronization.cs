using System;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model.MarineDevices;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.DataSynchronization;
using BradeZo.UserObject.Repository;

namespace BradeZo.UserObject
{
    /// <summary>
    /// This class synchronizes ActiveRoute <--> ActiveRouteSettingsInformation
    /// </summary>
    class ActiveRouteBusinessSynchronization
    {
        /// <summary>
        /// Subscribes to the repository and the active route here, so both directions are live from
        /// initialization on.
        /// </summary>
        [InjectionMethod]
        public void Initialize(
            [ServiceDependency] IUserObjectApi userObjectApi,
            [ServiceDependency] UserObjectSettings userObjectSettings,
            [ServiceDependency] IRouteApi routeApi,
            [ServiceDependency] UserObjectRepository userObjectRepository,
            [ServiceDependency] RemoteHostsDiscovery remoteHostsDiscovery,
            [ServiceDependency] IMarineDeviceView marineDeviceView,
            [ServiceDependency] IIdleService idleService)
        {
            _UserObjectApi = userObjectApi;
            _UserObjectSettings = userObjectSettings;
            _RouteApi = routeApi as RouteApi;
            _UserObjectRepository = userObjectRepository;
            _UserObjectRepository.ActiveRouteInfoChanged += new EventHandler(UserObjectRepository_ActiveRouteInfoChanged);
            _RemoteHostsDiscovery = remoteHostsDiscovery;
            _IdleService = idleService;
            // All sending and activating is driven from this idle callback rather than directly
            // from events.
            _IdleService.AddTimeStampedClient(OnTimeStamped, "ActiveRouteBusinessSynchronization");

            // Initialize our user reference
            _UserReference = marineDeviceView.GetUserReferenceDevice(false);

            // Initialize our flags
            _TryToRestartActiveRoute = true;

            // Initialize our engine
            SubscribeToActiveRouteChanges();
        }

        #region Idle Service

        /// <summary>
        /// This method gets called when we are idle
        /// </summary>
        private void OnTimeStamped(object sender, TimeStampedEventEventArgs e)
        {
            // Pending work runs at most once per 100 ms of elapsed idle time. Several change
            // events in that window become a single send.
            if (e.ElapsedTimeInMs > 100)
            {
                if (_TryToRestartActiveRoute)
                {
                    if (_RemoteHostsDiscovery.IsReady)
                    {
                        // if we were alone and had an active route at least RESURRECTION_DELAY ago, try to resurrect and activate it
                        // again
                        if (_RemoteHostsDiscovery.GetSynchronizableHosts().Count == 0)
                        {
                            // Restart only if the saved info changed within RESURRECTION_DELAY.
                            // For example, info last modified 50 minutes ago is later than now
                            // minus 1 hour, so the route is requested. At 70 minutes it is left
                            // alone.
                            if (_UserObjectRepository.ActiveRouteInfo.LastModificationDate
                                > Date.UtcNow - RESURRECTION_DELAY)
                            {
                                _ActiveRouteRequested = true;
                            }
                        }

                        // Cleared only once discovery is ready, so the startup check is retried on
                        // every idle tick until then. After that it runs exactly once, whether or
                        // not a route was requested.
                        _TryToRestartActiveRoute = false;
                    }
                }

                // Do we have a user reference already? Can we activate the route?
                if (!_UserReference.Position.IsEmpty && _ActiveRouteRequested)
                {
                    // A requested activation waits until the user reference has a position. The
                    // flag stays set across ticks until then, and several requests in a row
                    // collapse into one activation.
                    ActivateRouteFromSynchronization();
                    _ActiveRouteRequested = false;
                }

                // Should we send the active route to synchronization ?
                if (_SendActiveRouteToSynchronization)
                {
                    SendActiveRouteToSynchronization();
                    _SendActiveRouteToSynchronization = false;
                }

                // We need to reset the baby, I don't want to starve it !
                e.Reset();
            }
        }
        #endregion

        /// <summary>
        /// Within this function, we activate our route based on the information we have saved in the synchro. settings.
        /// </summary>
        private void ActivateRouteFromSynchronization()
        {
            // Unsubscribing first keeps the events raised by RestoreActiveRoute or StopActiveRoute
            // from setting the send flag, which would write the just-received state straight back
            // to the repository.
            UnsubscribeToActiveRouteChanges();

            try
            {
                // Empty or absent saved info means another station stopped its route, so the local
                // one is stopped as well.
                if (_UserObjectRepository.ActiveRouteInfo == null || _UserObjectRepository.ActiveRouteInfo.IsEmpty)
                {
                    // Terminate the active route
                    _RouteApi.StopActiveRoute();
                }
                else
                {
                    // Get our route object
                    IUserObject userObject = null;
                    _UserObjectRepository.TryGetUserObjectFromMasterCollection(_UserObjectRepository.ActiveRouteInfo.RouteGuid, out userObject);
                    Route route = userObject as Route;

                    // Get our points associated to each leg
                    RoutePoint fromPoint = new RoutePoint(_UserObjectRepository.ActiveRouteInfo.Origin, RoutePointCreationMode.Standard);
                    RoutePoint toPoint = null;
                    int indexOfNextRealDestinationPoint = -1;

                    // The route lookup can fail, leaving route null. Then the saved destination
                    // position is always used, even when it is empty.
                    if (_UserObjectRepository.ActiveRouteInfo.TemporaryDestination.IsEmpty && route != null)
                    {
                        // With no temporary destination, the target is a real point of the route.
                        // It is taken by the saved index, which must be a valid index into
                        // route.Points.
                        toPoint = route.Points[_UserObjectRepository.ActiveRouteInfo.IndexOfDestinationPoint];
                        indexOfNextRealDestinationPoint = _UserObjectRepository.ActiveRouteInfo.IndexOfDestinationPoint;
                    }
                    else
                    {
                        // A temporary destination, such as a waypoint or a goto, is rebuilt as a
                        // standalone point. The saved next real index tells the route where to
                        // resume after it; it is -1 when there is no route.
                        toPoint = new RoutePoint(_UserObjectRepository.ActiveRouteInfo.TemporaryDestination, RoutePointCreationMode.Standard);
                        indexOfNextRealDestinationPoint = _UserObjectRepository.ActiveRouteInfo.IndexOfNextRealDestinationPoint;
                    }

                    _RouteApi.RestoreActiveRoute(
                        route, 
                        fromPoint, 
                        toPoint,
                        indexOfNextRealDestinationPoint,
                        _UserObjectRepository.ActiveRouteInfo.IsManOverBoard);
                }
            }
            catch (Exception ex)
            { 
                // Errors are only logged. Execution falls through to resubscribe, so a failed
                // restore never leaves change tracking off.
                Logger.Error(ex);
            }


            // Subscribe to active route changes
            SubscribeToActiveRouteChanges();
        }

        /// <summary>
        /// Within this function, we try to save our active route to our synchronization settings
        /// </summary>
        private void SendActiveRouteToSynchronization()
        {
            // Unsubscrbie to changes
            _UserObjectRepository.ActiveRouteInfoChanged -= new EventHandler(UserObjectRepository_ActiveRouteInfoChanged);

            // send stuff
            try
            {
                // If active route is not empty
                if (_RouteApi.ActiveRoute.IsEmpty == false)
                {
                    // Set our synchro settings values
                    Guid activeRouteGuid = System.Guid.Empty;
                    // Captured before branching because all three save paths store it.
                    bool isManOverBoard = _RouteApi.ActiveRoute.IsManOverBoard;

                    // get our route
                    Route activeRoute = _RouteApi.ActiveRoute.Route;
                    // A null Route with a non-empty active route is a man-over-board or goto leg.
                    // Only the two positions are saved then, with both indexes at -1 and an empty
                    // guid.
                    if (activeRoute != null)
                    {
                        // make sure the route can be seen by any known slaves
                        this.MoveActiveRouteIntoDefaultLayerEventually(activeRoute);

                        // get its guid
                        activeRouteGuid = _RouteApi.ActiveRoute.Route.Guid;

                        // If our destination point is not inside the route
                        if (_RouteApi.ActiveRoute.Route.Points.Contains(_RouteApi.ActiveRoute.ActiveLeg.Destination) == false)
                        {
                            // We are using a waypoint as destination
                            _UserObjectRepository.UpdateActiveRouteInfo(
                                _RouteApi.ActiveRoute.ActiveLeg.Origin.Position,
                                _RouteApi.ActiveRoute.ActiveLeg.Destination.Position,
                                _RouteApi.ActiveRoute.Route.IndexOf(_RouteApi.ActiveRoute.GetNextDestination()),
                                -1,
                                isManOverBoard,
                                activeRouteGuid);
                        }
                        else
                        {
                            // We are using a regular route leg
                            _UserObjectRepository.UpdateActiveRouteInfo(
                                _RouteApi.ActiveRoute.ActiveLeg.Origin.Position,
                                Position.Empty,
                                -1,
                                _RouteApi.ActiveRoute.Route.IndexOf(_RouteApi.ActiveRoute.ActiveLeg.Destination),
                                isManOverBoard,
                                activeRouteGuid);
                        }
                    }
                    else
                    {
                        // We are using a Man Over Board or GoTo all
                        _UserObjectRepository.UpdateActiveRouteInfo(
                            _RouteApi.ActiveRoute.ActiveLeg.Origin.Position, 
                            _RouteApi.ActiveRoute.ActiveLeg.Destination.Position,
                            -1,
                            -1,
                            isManOverBoard,
                            activeRouteGuid);
                    }
                }
                else
                {
                    // If we're here, active route has been terminated. 
                    // Update our stuff
                    _UserObjectRepository.UpdateActiveRouteInfo(
                        Position.Empty,
                        Position.Empty,
                        -1,
                        -1, 
                        false,
                        System.Guid.Empty);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the handler is still reattached below, so a failed save
                // does not stop incoming synchronization.
                Logger.Error(ex);
            }

            // The handler is attached again only after our own update, so that update does not
            // raise a request to reactivate the route we just saved. Removing a new delegate for
            // the same method detaches the earlier one, because delegates compare by target and
            // method.
            _UserObjectRepository.ActiveRouteInfoChanged += new EventHandler(UserObjectRepository_ActiveRouteInfoChanged);
        }

        /// <summary>
        /// this method will move the route to default layer eventually, but only if remote clients are running and request all layers.
        /// </summary>
        private void MoveActiveRouteIntoDefaultLayerEventually(Route route)
        {
            // The route is moved only when other synchronizable hosts exist and all-layers sync is
            // off. Otherwise remote stations that receive only the default layer could not see it.
            if (_RemoteHostsDiscovery.IsReady && _RemoteHostsDiscovery.GetSynchronizableHosts().Count > 0 && _UserObjectSettings.EnableAllLayersLanSync == false)
            {
                if (route.UserLayer != _UserObjectApi.GetDefaultLayer())
                {
                    // The repository is updated after the migration so the layer change itself
                    // gets synchronized.
                    route.MigrateLegacyRouteToEvbeNexLayer(_UserObjectApi.GetDefaultLayer());
                    _UserObjectRepository.UpdateUserObjects(new IUserObject[] { route });
                }
            }
        }

        /// <summary>
        /// subscribes to events related to activeroute
        /// </summary>
        private void SubscribeToActiveRouteChanges()
        {
            // These handlers only set a flag. The real work happens later in the idle callback,
            // outside the event raiser.
            _RouteApi.ActiveRoute.ActiveLegChanged += new EventHandler<LegChangedEventArgs2>(ActiveRoute_AnythingChanged);
            _RouteApi.ActiveRoute.RouteActivated += new EventHandler(ActiveRoute_AnythingChanged);
            _RouteApi.ActiveRoute.RouteTerminated += new EventHandler<RouteTerminatedEventArgs2>(ActiveRoute_AnythingChanged);
            _RouteApi.ActiveRoute.RoutePointPropertyChanged += new EventHandler<RoutePointChangedEventArgs>(ActiveRoute_RoutePointPropertyChanged);
        }

        /// <summary>
        /// this method gets called when one element of the route has changed
        /// </summary>
        private void ActiveRoute_RoutePointPropertyChanged(object sender, RoutePointChangedEventArgs e)
        {
            // Only position changes matter, and only for the two ends of the active leg. Edits to
            // other route points do not change the saved state.
            if (e.PropertyName == "Position")
            {
                if (e.RoutePoint == _RouteApi.ActiveRoute.ActiveLeg.Origin || e.RoutePoint == _RouteApi.ActiveRoute.ActiveLeg.Destination)
                {
                    _SendActiveRouteToSynchronization = true;
                }
            }
        }

        /// <summary>
        /// unsubscribes to events related to activeroute
        /// </summary>
        private void UnsubscribeToActiveRouteChanges()
        {
            // Must mirror SubscribeToActiveRouteChanges exactly. A handler left attached would be
            // added twice on the next subscribe and could echo restores back.
            _RouteApi.ActiveRoute.ActiveLegChanged -= ActiveRoute_AnythingChanged;
            _RouteApi.ActiveRoute.RouteActivated -= ActiveRoute_AnythingChanged;
            _RouteApi.ActiveRoute.RouteTerminated -= ActiveRoute_AnythingChanged;
            _RouteApi.ActiveRoute.RoutePointPropertyChanged -= ActiveRoute_RoutePointPropertyChanged;
        }

        private void ActiveRoute_AnythingChanged(object sender, EventArgs e)
        {
            _SendActiveRouteToSynchronization = true;
        }

        /// <summary>
        /// Raised when the shared info changes, locally or from another station. Activation is
        /// deferred to the idle tick.
        /// </summary>
        private void UserObjectRepository_ActiveRouteInfoChanged(object sender, EventArgs e)
        {
            _ActiveRouteRequested = true;
        }

        private BradeZo.Model.UserObject.IUserObjectApi _UserObjectApi;
        private UserObjectSettings _UserObjectSettings;
        private RouteApi _RouteApi;
        private UserObjectRepository _UserObjectRepository;
        private RemoteHostsDiscovery _RemoteHostsDiscovery;
        private MarineDevice _UserReference;
        private IIdleService _IdleService;
        /// <summary>
        /// The window in which a route saved before shutdown is still restored at startup.
        /// </summary>
        private static readonly Duration RESURRECTION_DELAY = Duration.FromSpecifiedUnit(1.0, DurationUnit.Hour);


        #region Internal Data 

        /// <summary>
        /// this flag gets set when we want to activate the route saved in the synchronization
        /// </summary>
        private bool _ActiveRouteRequested = false;

        /// <summary>
        /// this flag gets set when the active route has changed and must be sent to synchronization
        /// </summary>
        private bool _SendActiveRouteToSynchronization = false;

        /// <summary>
        /// this flag gets set when we should try to restore the active route at startup
        /// </summary>
        private bool _TryToRestartActiveRoute = false;
        #endregion
    }
}
